/*
 * Wraps a Java object that implements the com.selrodex.norsafen.core.IAndroidCamera interface so
 * managed code can call it through the managed IAndroidCamera interface. Each interface member
 * looks up its JNI method ID on first use and caches it in an instance field. It then calls that
 * method on Handle, with any arguments packed into a stack-allocated JValue array. Calls from Java
 * go the other way through static n_ methods, which find the managed IAndroidCamera for a native
 * this pointer and call the matching member; a Get…Handler method builds and caches a delegate for
 * each one in a static field. The constructor validates the handle and keeps the object's runtime
 * class as a global reference in class_ref, which every method ID lookup depends on; Dispose
 * releases that reference before the base releases the instance handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	/// <summary>
	/// Managed peer for any Java object implementing com.selrodex.norsafen.core.IAndroidCamera.
	/// DoNotGenerateAcw means no Java wrapper class is generated for it. Each member forwards to
	/// the wrapped Java object through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/IAndroidCamera", DoNotGenerateAcw=true)]
	internal class IAndroidCameraInvoker : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.IAndroidCamera {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// deleted in Dispose. Every GetMethodID call below resolves against it, so cached IDs
		/// refer to the implementing class's methods. The field is IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IAndroidCamera for a JNI handle. transfer says who owns the handle
		/// afterwards: TransferLocalRef lets the wrapper take over and release a local reference,
		/// and DoNotTransfer leaves it with the caller.
		/// </summary>
		public static new global::Com.Selrodex.Norsafen.Core.IAndroidCamera? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not an
		/// instance of the IAndroidCamera interface is rejected before Java.Lang.Object takes
		/// ownership of it. If the check passes, the handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check uses java_class_ref, the interface class held by _members, because
			// class_ref is not set yet at this point. The exception message names the object's
			// actual Java class so that a wrong handle can be identified.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.selrodex.norsafen.core.IAndroidCamera"));
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's own global class reference first, then lets the base release the
		/// instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard, together with zeroing the field afterwards, means the global reference is
			// deleted at most once even if Dispose runs twice. Once it is zero, no member that
			// looks up a method ID should be called.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, Handle holds the validated instance handle that the base
		/// constructor stored.
		/// </summary>
		public IAndroidCameraInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which becomes invalid once the current
			// native frame ends. It is promoted to a global reference that lives as long as this
			// wrapper, and the local one is deleted straight away so it does not hold a slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static, so a single delegate per callback is shared by all instances; it stays null
		/// until the handler getter first asks for it.
		/// </summary>
		static Delegate? cb_getCurrentStillResolution;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same one afterwards. The delegate
		/// type name follows the JNI shape of the callback: two pointers for env and this, then an
		/// object-reference result (L).
		/// </summary>
		static Delegate GetGetCurrentStillResolutionHandler ()
		{
			if (cb_getCurrentStillResolution == null)
				cb_getCurrentStillResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentStillResolution);
			return cb_getCurrentStillResolution;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. native__this is borrowed from the caller, so
		/// DoNotTransfer finds or creates the managed peer without deleting the reference.
		/// </summary>
		static IntPtr n_GetCurrentStillResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Resolution, which Java
			// receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.CurrentStillResolution);
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for getCurrentStillResolution; zero means not yet looked up. It is kept
		/// per instance because it comes from this object's class_ref.
		/// </summary>
		IntPtr id_getCurrentStillResolution;
		public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? CurrentStillResolution {
			get {
				if (id_getCurrentStillResolution == IntPtr.Zero)
					id_getCurrentStillResolution = JNIEnv.GetMethodID (class_ref, "getCurrentStillResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				// With TransferLocalRef, the wrapper takes over the local reference returned by
				// CallObjectMethod and releases it. A Java null comes back as null, which the
				// nullable property type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (JNIEnv.CallObjectMethod (Handle, id_getCurrentStillResolution), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFacing;
#pragma warning disable 0169
		static Delegate GetGetFacingHandler ()
		{
			if (cb_getFacing == null)
				cb_getFacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFacing);
			return cb_getFacing;
		}

		/// <summary>
		/// Same borrowed-reference lookup as the other callbacks; the Facing value is returned to
		/// Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetFacing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Facing);
		}
#pragma warning restore 0169

		IntPtr id_getFacing;
		/// <summary>
		/// Read-only on both sides: the Java interface exposes getFacing with no matching setter.
		/// </summary>
		public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing Facing {
			get {
				if (id_getFacing == IntPtr.Zero)
					id_getFacing = JNIEnv.GetMethodID (class_ref, "getFacing", "()Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;");
				// The ! only suppresses the nullable warning so the value fits the non-nullable
				// property type; there is no runtime null check.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing> (JNIEnv.CallObjectMethod (Handle, id_getFacing), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getFlashMode;
#pragma warning disable 0169
		static Delegate GetGetFlashModeHandler ()
		{
			if (cb_getFlashMode == null)
				cb_getFlashMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlashMode);
			return cb_getFlashMode;
		}

		static IntPtr n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FlashMode);
		}
#pragma warning restore 0169

		static Delegate? cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_;
#pragma warning disable 0169
		static Delegate GetSetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_Handler ()
		{
			if (cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ == null)
				cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_);
			return cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_;
		}

		/// <summary>
		/// Setter callback with a PPL_V shape: env, this, one object reference, and no result.
		/// </summary>
		static void n_SetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The flash mode argument is also borrowed from the Java caller, so it too is wrapped
			// with DoNotTransfer.
			global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode? p0 = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FlashMode = p0!;
		}
#pragma warning restore 0169

		IntPtr id_getFlashMode;
		IntPtr id_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_;
		/// <summary>
		/// FlashMode is the only object-typed property here that has a setter, so it caches two
		/// method IDs, one for each accessor.
		/// </summary>
		public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode FlashMode {
			get {
				if (id_getFlashMode == IntPtr.Zero)
					id_getFlashMode = JNIEnv.GetMethodID (class_ref, "getFlashMode", "()Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;");
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode> (JNIEnv.CallObjectMethod (Handle, id_getFlashMode), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ == IntPtr.Zero)
					id_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ = JNIEnv.GetMethodID (class_ref, "setFlashMode", "(Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;)V");
				// One JValue for the single Java parameter. It lives on the stack and is valid
				// only for this call.
				JValue* __args = stackalloc JValue [1];
				// The cast reaches the Handle of the Java peer behind the value. A null value is
				// sent as a Java null (IntPtr.Zero).
				__args [0] = new JValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_, __args);
			}
		}

		static Delegate? cb_getFreeze;
#pragma warning disable 0169
		static Delegate GetGetFreezeHandler ()
		{
			if (cb_getFreeze == null)
				cb_getFreeze = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFreeze);
			return cb_getFreeze;
		}

		/// <summary>
		/// Booleans cross JNI as primitives, so the result is returned directly with no reference
		/// handling.
		/// </summary>
		static bool n_GetFreeze (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Freeze;
		}
#pragma warning restore 0169

		IntPtr id_getFreeze;
		/// <summary>
		/// Freeze has only a getter, with descriptor "()Z". The separate SetFreeze method sends a
		/// boolean to Java.
		/// </summary>
		public unsafe bool Freeze {
			get {
				if (id_getFreeze == IntPtr.Zero)
					id_getFreeze = JNIEnv.GetMethodID (class_ref, "getFreeze", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getFreeze);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a java.lang.String local reference from the managed Id; that
			// reference is the value Java receives.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString converts the returned java.lang.String into a managed string. Because
				// of TransferLocalRef, it also deletes the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getIlluminationLevel;
#pragma warning disable 0169
		static Delegate GetGetIlluminationLevelHandler ()
		{
			if (cb_getIlluminationLevel == null)
				cb_getIlluminationLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIlluminationLevel);
			return cb_getIlluminationLevel;
		}

		static int n_GetIlluminationLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IlluminationLevel;
		}
#pragma warning restore 0169

		IntPtr id_getIlluminationLevel;
		/// <summary>
		/// Read-only with descriptor "()I". The separate SetIlluminationLevel method takes an int
		/// and returns a boolean.
		/// </summary>
		public unsafe int IlluminationLevel {
			get {
				if (id_getIlluminationLevel == IntPtr.Zero)
					id_getIlluminationLevel = JNIEnv.GetMethodID (class_ref, "getIlluminationLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getIlluminationLevel);
			}
		}

		static Delegate? cb_getIlluminationMode;
#pragma warning disable 0169
		static Delegate GetGetIlluminationModeHandler ()
		{
			if (cb_getIlluminationMode == null)
				cb_getIlluminationMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIlluminationMode);
			return cb_getIlluminationMode;
		}

		static bool n_GetIlluminationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IlluminationMode;
		}
#pragma warning restore 0169

		static Delegate? cb_setIlluminationMode_Z;
#pragma warning disable 0169
		static Delegate GetSetIlluminationMode_ZHandler ()
		{
			if (cb_setIlluminationMode_Z == null)
				cb_setIlluminationMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIlluminationMode_Z);
			return cb_setIlluminationMode_Z;
		}

		/// <summary>
		/// The incoming boolean is already a primitive and is assigned straight to the managed
		/// property.
		/// </summary>
		static void n_SetIlluminationMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IlluminationMode = p0;
		}
#pragma warning restore 0169

		IntPtr id_getIlluminationMode;
		IntPtr id_setIlluminationMode_Z;
		/// <summary>
		/// Pairs getIlluminationMode "()Z" with setIlluminationMode "(Z)V", and caches a separate
		/// method ID for each.
		/// </summary>
		public unsafe bool IlluminationMode {
			get {
				if (id_getIlluminationMode == IntPtr.Zero)
					id_getIlluminationMode = JNIEnv.GetMethodID (class_ref, "getIlluminationMode", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getIlluminationMode);
			}
			set {
				if (id_setIlluminationMode_Z == IntPtr.Zero)
					id_setIlluminationMode_Z = JNIEnv.GetMethodID (class_ref, "setIlluminationMode", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// A bool value goes into the JValue directly; primitives need no reference
				// creation or cleanup.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setIlluminationMode_Z, __args);
			}
		}

		static Delegate? cb_getMaxDigitalZoom;
#pragma warning disable 0169
		static Delegate GetGetMaxDigitalZoomHandler ()
		{
			if (cb_getMaxDigitalZoom == null)
				cb_getMaxDigitalZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxDigitalZoom);
			return cb_getMaxDigitalZoom;
		}

		static float n_GetMaxDigitalZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxDigitalZoom;
		}
#pragma warning restore 0169

		IntPtr id_getMaxDigitalZoom;
		/// <summary>
		/// Read-only with descriptor "()F"; the float result comes back by value from
		/// CallFloatMethod.
		/// </summary>
		public unsafe float MaxDigitalZoom {
			get {
				if (id_getMaxDigitalZoom == IntPtr.Zero)
					id_getMaxDigitalZoom = JNIEnv.GetMethodID (class_ref, "getMaxDigitalZoom", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getMaxDigitalZoom);
			}
		}

		static Delegate? cb_getOrientation;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrientation);
			return cb_getOrientation;
		}

		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Orientation;
		}
#pragma warning restore 0169

		static Delegate? cb_setOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		/// <summary>
		/// The int arrives as a primitive and is assigned to the managed Orientation property.
		/// </summary>
		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Orientation = p0;
		}
#pragma warning restore 0169

		IntPtr id_getOrientation;
		IntPtr id_setOrientation_I;
		/// <summary>
		/// Get and set use "()I" and "(I)V". Separately, LockOrientation takes no argument and
		/// UnlockOrientation takes an int.
		/// </summary>
		public unsafe int Orientation {
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getOrientation);
			}
			set {
				if (id_setOrientation_I == IntPtr.Zero)
					id_setOrientation_I = JNIEnv.GetMethodID (class_ref, "setOrientation", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setOrientation_I, __args);
			}
		}

		static Delegate? cb_getStillImageError;
#pragma warning disable 0169
		static Delegate GetGetStillImageErrorHandler ()
		{
			if (cb_getStillImageError == null)
				cb_getStillImageError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStillImageError);
			return cb_getStillImageError;
		}

		static int n_GetStillImageError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StillImageError;
		}
#pragma warning restore 0169

		IntPtr id_getStillImageError;
		/// <summary>
		/// Read-only with descriptor "()I". GetStillImageState below also returns an int, but takes
		/// an int argument.
		/// </summary>
		public unsafe int StillImageError {
			get {
				if (id_getStillImageError == IntPtr.Zero)
					id_getStillImageError = JNIEnv.GetMethodID (class_ref, "getStillImageError", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStillImageError);
			}
		}

		static Delegate? cb_getZoomFactor;
#pragma warning disable 0169
		static Delegate GetGetZoomFactorHandler ()
		{
			if (cb_getZoomFactor == null)
				cb_getZoomFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetZoomFactor);
			return cb_getZoomFactor;
		}

		static float n_GetZoomFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ZoomFactor;
		}
#pragma warning restore 0169

		static Delegate? cb_setZoomFactor_F;
#pragma warning disable 0169
		static Delegate GetSetZoomFactor_FHandler ()
		{
			if (cb_setZoomFactor_F == null)
				cb_setZoomFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetZoomFactor_F);
			return cb_setZoomFactor_F;
		}

		static void n_SetZoomFactor_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomFactor = p0;
		}
#pragma warning restore 0169

		IntPtr id_getZoomFactor;
		IntPtr id_setZoomFactor_F;
		/// <summary>
		/// Float get/set pair with descriptors "()F" and "(F)V". MaxDigitalZoom is read through its
		/// own separate getter.
		/// </summary>
		public unsafe float ZoomFactor {
			get {
				if (id_getZoomFactor == IntPtr.Zero)
					id_getZoomFactor = JNIEnv.GetMethodID (class_ref, "getZoomFactor", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getZoomFactor);
			}
			set {
				if (id_setZoomFactor_F == IntPtr.Zero)
					id_setZoomFactor_F = JNIEnv.GetMethodID (class_ref, "setZoomFactor", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setZoomFactor_F, __args);
			}
		}

		static Delegate? cb_captureStillImage_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape PPLI_Z: env, this, an object reference (the string), an int, and a
		/// boolean result.
		/// </summary>
		static Delegate GetCaptureStillImage_Ljava_lang_String_IHandler ()
		{
			if (cb_captureStillImage_Ljava_lang_String_I == null)
				cb_captureStillImage_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_CaptureStillImage_Ljava_lang_String_I);
			return cb_captureStillImage_Ljava_lang_String_I;
		}

		static bool n_CaptureStillImage_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is borrowed from Java. GetString with DoNotTransfer copies its text into
			// a managed string and leaves the caller's reference alone.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CaptureStillImage (p0!, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_captureStillImage_Ljava_lang_String_I;
		/// <summary>
		/// Call steps, with descriptor "(Ljava/lang/String;I)Z": look up the ID on first use; turn
		/// p0 into a local java.lang.String; put it in slot 0 and p1 in slot 1; call the method and
		/// hold the boolean result; then delete the string reference before returning.
		/// </summary>
		public unsafe bool CaptureStillImage (string? p0, int p1)
		{
			if (id_captureStillImage_Ljava_lang_String_I == IntPtr.Zero)
				id_captureStillImage_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "captureStillImage", "(Ljava/lang/String;I)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_captureStillImage_Ljava_lang_String_I, __args);
			// The local string reference is deleted after the call, once Java is done with the
			// argument. This keeps repeated calls from using up local reference slots.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_close_Z;
#pragma warning disable 0169
		static Delegate GetClose_ZHandler ()
		{
			if (cb_close_Z == null)
				cb_close_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Close_Z);
			return cb_close_Z;
		}

		static void n_Close_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (p0);
		}
#pragma warning restore 0169

		IntPtr id_close_Z;
		/// <summary>
		/// Descriptor "(Z)V": one boolean argument in a single stack JValue, and no result.
		/// </summary>
		public unsafe void Close (bool p0)
		{
			if (id_close_Z == IntPtr.Zero)
				id_close_Z = JNIEnv.GetMethodID (class_ref, "close", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_close_Z, __args);
		}

		static Delegate? cb_getStillImageResolutions_I;
#pragma warning disable 0169
		static Delegate GetGetStillImageResolutions_IHandler ()
		{
			if (cb_getStillImageResolutions_I == null)
				cb_getStillImageResolutions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetStillImageResolutions_I);
			return cb_getStillImageResolutions_I;
		}

		/// <summary>
		/// The int argument passes through unchanged, and the Resolution result is returned to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetStillImageResolutions_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetStillImageResolutions (p0));
		}
#pragma warning restore 0169

		IntPtr id_getStillImageResolutions_I;
		/// <summary>
		/// Descriptor "(I)L…$Resolution;": it takes one int and returns a single Resolution object,
		/// not an array.
		/// </summary>
		public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution GetStillImageResolutions (int p0)
		{
			if (id_getStillImageResolutions_I == IntPtr.Zero)
				id_getStillImageResolutions_I = JNIEnv.GetMethodID (class_ref, "getStillImageResolutions", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is taken over with TransferLocalRef; the ! asserts a
			// non-null result to match the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (JNIEnv.CallObjectMethod (Handle, id_getStillImageResolutions_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getStillImageState_I;
#pragma warning disable 0169
		static Delegate GetGetStillImageState_IHandler ()
		{
			if (cb_getStillImageState_I == null)
				cb_getStillImageState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStillImageState_I);
			return cb_getStillImageState_I;
		}

		static int n_GetStillImageState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetStillImageState (p0);
		}
#pragma warning restore 0169

		IntPtr id_getStillImageState_I;
		/// <summary>
		/// Descriptor "(I)I": an int goes in and an int comes back, with no references involved.
		/// </summary>
		public unsafe int GetStillImageState (int p0)
		{
			if (id_getStillImageState_I == IntPtr.Zero)
				id_getStillImageState_I = JNIEnv.GetMethodID (class_ref, "getStillImageState", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getStillImageState_I, __args);
		}

		static Delegate? cb_lockOrientation;
#pragma warning disable 0169
		static Delegate GetLockOrientationHandler ()
		{
			if (cb_lockOrientation == null)
				cb_lockOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockOrientation);
			return cb_lockOrientation;
		}

		static void n_LockOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LockOrientation ();
		}
#pragma warning restore 0169

		IntPtr id_lockOrientation;
		/// <summary>
		/// Descriptor "()V". With no parameters, CallVoidMethod is used without an argument array.
		/// </summary>
		public unsafe void LockOrientation ()
		{
			if (id_lockOrientation == IntPtr.Zero)
				id_lockOrientation = JNIEnv.GetMethodID (class_ref, "lockOrientation", "()V");
			JNIEnv.CallVoidMethod (Handle, id_lockOrientation);
		}

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Open);
			return cb_open;
		}

		static bool n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Open ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_open;
		/// <summary>
		/// The "()Z" overload of open. JNI tells overloads apart by descriptor, not by name, so
		/// each overload keeps its own method ID field.
		/// </summary>
		public unsafe bool Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_open);
		}

		static Delegate? cb_open_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_Handler ()
		{
			if (cb_open_Ljava_lang_String_ == null)
				cb_open_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Open_Ljava_lang_String_);
			return cb_open_Ljava_lang_String_;
		}

		static bool n_Open_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Open (p0!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_open_Ljava_lang_String_;
		/// <summary>
		/// The "(Ljava/lang/String;)Z" overload of open. It follows the same create-call-delete
		/// pattern for the string reference as CaptureStillImage.
		/// </summary>
		public unsafe bool Open (string? p0)
		{
			if (id_open_Ljava_lang_String_ == IntPtr.Zero)
				id_open_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "open", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_open_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_openMain;
#pragma warning disable 0169
		static Delegate GetOpenMainHandler ()
		{
			if (cb_openMain == null)
				cb_openMain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OpenMain);
			return cb_openMain;
		}

		static bool n_OpenMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OpenMain ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_openMain;
		/// <summary>
		/// Descriptor "()Z". This is a separate Java method from both open overloads and has its
		/// own cached ID.
		/// </summary>
		public unsafe bool OpenMain ()
		{
			if (id_openMain == IntPtr.Zero)
				id_openMain = JNIEnv.GetMethodID (class_ref, "openMain", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_openMain);
		}

		static Delegate? cb_restart;
#pragma warning disable 0169
		static Delegate GetRestartHandler ()
		{
			if (cb_restart == null)
				cb_restart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Restart);
			return cb_restart;
		}

		static void n_Restart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Restart ();
		}
#pragma warning restore 0169

		IntPtr id_restart;
		/// <summary>
		/// Descriptor "()V": no arguments and no result.
		/// </summary>
		public unsafe void Restart ()
		{
			if (id_restart == IntPtr.Zero)
				id_restart = JNIEnv.GetMethodID (class_ref, "restart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_restart);
		}

		static Delegate? cb_setEncodingState_Z;
#pragma warning disable 0169
		static Delegate GetSetEncodingState_ZHandler ()
		{
			if (cb_setEncodingState_Z == null)
				cb_setEncodingState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEncodingState_Z);
			return cb_setEncodingState_Z;
		}

		static void n_SetEncodingState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEncodingState (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEncodingState_Z;
		/// <summary>
		/// Descriptor "(Z)V": passes one boolean to Java and returns nothing.
		/// </summary>
		public unsafe void SetEncodingState (bool p0)
		{
			if (id_setEncodingState_Z == IntPtr.Zero)
				id_setEncodingState_Z = JNIEnv.GetMethodID (class_ref, "setEncodingState", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setEncodingState_Z, __args);
		}

		static Delegate? cb_setFlashTrackIllumMode_Z;
#pragma warning disable 0169
		static Delegate GetSetFlashTrackIllumMode_ZHandler ()
		{
			if (cb_setFlashTrackIllumMode_Z == null)
				cb_setFlashTrackIllumMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFlashTrackIllumMode_Z);
			return cb_setFlashTrackIllumMode_Z;
		}

		static void n_SetFlashTrackIllumMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFlashTrackIllumMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_setFlashTrackIllumMode_Z;
		/// <summary>
		/// Descriptor "(Z)V": passes one boolean to Java and returns nothing.
		/// </summary>
		public unsafe void SetFlashTrackIllumMode (bool p0)
		{
			if (id_setFlashTrackIllumMode_Z == IntPtr.Zero)
				id_setFlashTrackIllumMode_Z = JNIEnv.GetMethodID (class_ref, "setFlashTrackIllumMode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setFlashTrackIllumMode_Z, __args);
		}

		static Delegate? cb_setFreeze_Z;
#pragma warning disable 0169
		static Delegate GetSetFreeze_ZHandler ()
		{
			if (cb_setFreeze_Z == null)
				cb_setFreeze_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetFreeze_Z);
			return cb_setFreeze_Z;
		}

		static bool n_SetFreeze_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetFreeze (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setFreeze_Z;
		/// <summary>
		/// Descriptor "(Z)Z": unlike the void setters, this one sends a boolean and also returns a
		/// boolean from Java.
		/// </summary>
		public unsafe bool SetFreeze (bool p0)
		{
			if (id_setFreeze_Z == IntPtr.Zero)
				id_setFreeze_Z = JNIEnv.GetMethodID (class_ref, "setFreeze", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_setFreeze_Z, __args);
		}

		static Delegate? cb_setIlluminationLevel_I;
#pragma warning disable 0169
		static Delegate GetSetIlluminationLevel_IHandler ()
		{
			if (cb_setIlluminationLevel_I == null)
				cb_setIlluminationLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetIlluminationLevel_I);
			return cb_setIlluminationLevel_I;
		}

		static bool n_SetIlluminationLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetIlluminationLevel (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setIlluminationLevel_I;
		/// <summary>
		/// Descriptor "(I)Z": sends the int level and returns Java's boolean. The IlluminationLevel
		/// property is the matching read-only getter.
		/// </summary>
		public unsafe bool SetIlluminationLevel (int p0)
		{
			if (id_setIlluminationLevel_I == IntPtr.Zero)
				id_setIlluminationLevel_I = JNIEnv.GetMethodID (class_ref, "setIlluminationLevel", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_setIlluminationLevel_I, __args);
		}

		static Delegate? cb_setOverlay_ZILjava_lang_String_IZ;
#pragma warning disable 0169
		static Delegate GetSetOverlay_ZILjava_lang_String_IZHandler ()
		{
			// Delegate shape PPZILIZ_V: env and this, then boolean, int, reference, int and
			// boolean, with no result. This matches the Java descriptor in order.
			if (cb_setOverlay_ZILjava_lang_String_IZ == null)
				cb_setOverlay_ZILjava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZILIZ_V) n_SetOverlay_ZILjava_lang_String_IZ);
			return cb_setOverlay_ZILjava_lang_String_IZ;
		}

		static void n_SetOverlay_ZILjava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2, int p3, bool p4)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the third argument is a reference. It is copied to a managed string, while the
			// four primitives pass straight through.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetOverlay (p0, p1, p2!, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_setOverlay_ZILjava_lang_String_IZ;
		/// <summary>
		/// The five JValues must follow the descriptor "(ZILjava/lang/String;IZ)V" in order: p0
		/// boolean, p1 int, p2 string reference, p3 int, p4 boolean. Any other order would not
		/// match the types Java reads from each slot.
		/// </summary>
		public unsafe void SetOverlay (bool p0, int p1, string? p2, int p3, bool p4)
		{
			if (id_setOverlay_ZILjava_lang_String_IZ == IntPtr.Zero)
				id_setOverlay_ZILjava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "setOverlay", "(ZILjava/lang/String;IZ)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_setOverlay_ZILjava_lang_String_IZ, __args);
			// The java.lang.String made from p2 is deleted only after the call, because Java reads
			// it during the call.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_setStillImageAspect_F;
#pragma warning disable 0169
		static Delegate GetSetStillImageAspect_FHandler ()
		{
			if (cb_setStillImageAspect_F == null)
				cb_setStillImageAspect_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStillImageAspect_F);
			return cb_setStillImageAspect_F;
		}

		static void n_SetStillImageAspect_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStillImageAspect (p0);
		}
#pragma warning restore 0169

		IntPtr id_setStillImageAspect_F;
		/// <summary>
		/// Descriptor "(F)V": the float is passed by value in a single JValue.
		/// </summary>
		public unsafe void SetStillImageAspect (float p0)
		{
			if (id_setStillImageAspect_F == IntPtr.Zero)
				id_setStillImageAspect_F = JNIEnv.GetMethodID (class_ref, "setStillImageAspect", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setStillImageAspect_F, __args);
		}

		static Delegate? cb_setStillImageMaxHeight_F;
#pragma warning disable 0169
		static Delegate GetSetStillImageMaxHeight_FHandler ()
		{
			if (cb_setStillImageMaxHeight_F == null)
				cb_setStillImageMaxHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStillImageMaxHeight_F);
			return cb_setStillImageMaxHeight_F;
		}

		static void n_SetStillImageMaxHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStillImageMaxHeight (p0);
		}
#pragma warning restore 0169

		IntPtr id_setStillImageMaxHeight_F;
		/// <summary>
		/// Descriptor "(F)V": the float is passed by value in a single JValue.
		/// </summary>
		public unsafe void SetStillImageMaxHeight (float p0)
		{
			if (id_setStillImageMaxHeight_F == IntPtr.Zero)
				id_setStillImageMaxHeight_F = JNIEnv.GetMethodID (class_ref, "setStillImageMaxHeight", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setStillImageMaxHeight_F, __args);
		}

		static Delegate? cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
#pragma warning disable 0169
		static Delegate GetSetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
		{
			if (cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == null)
				cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
			return cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
		}

		static bool n_SetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Resolution argument is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer.
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? p0 = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetStillImageResolutionByProfile (p0!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
		public unsafe bool SetStillImageResolutionByProfile (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? p0)
		{
			if (id_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == IntPtr.Zero)
				id_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNIEnv.GetMethodID (class_ref, "setStillImageResolutionByProfile", "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null resolution is sent as IntPtr.Zero; otherwise the wrapper's Handle is passed.
			// Java's boolean result is returned as is.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_, __args);
		}

		static Delegate? cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
#pragma warning disable 0169
		static Delegate GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ == null)
				cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_);
			return cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
		}

		static void n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The android.graphics.SurfaceTexture argument is wrapped as the Android binding's
			// SurfaceTexture from a borrowed reference.
			global::Android.Graphics.SurfaceTexture? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSurfaceTexture (p0!);
		}
#pragma warning restore 0169

		IntPtr id_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
		public unsafe void SetSurfaceTexture (global::Android.Graphics.SurfaceTexture? p0)
		{
			if (id_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "setSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V");
			JValue* __args = stackalloc JValue [1];
			// A null texture is sent as a Java null; otherwise the texture's Handle is passed
			// through Java.Lang.Object.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setSurfaceTexture_Landroid_graphics_SurfaceTexture_, __args);
		}

		static Delegate? cb_unlockOrientation_I;
#pragma warning disable 0169
		static Delegate GetUnlockOrientation_IHandler ()
		{
			if (cb_unlockOrientation_I == null)
				cb_unlockOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnlockOrientation_I);
			return cb_unlockOrientation_I;
		}

		static void n_UnlockOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnlockOrientation (p0);
		}
#pragma warning restore 0169

		IntPtr id_unlockOrientation_I;
		/// <summary>
		/// Descriptor "(I)V". Unlike LockOrientation, this takes an int argument.
		/// </summary>
		public unsafe void UnlockOrientation (int p0)
		{
			if (id_unlockOrientation_I == IntPtr.Zero)
				id_unlockOrientation_I = JNIEnv.GetMethodID (class_ref, "unlockOrientation", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_unlockOrientation_I, __args);
		}

		static Delegate? cb_updateAvailability;
#pragma warning disable 0169
		static Delegate GetUpdateAvailabilityHandler ()
		{
			if (cb_updateAvailability == null)
				cb_updateAvailability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateAvailability);
			return cb_updateAvailability;
		}

		static void n_UpdateAvailability (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAvailability ();
		}
#pragma warning restore 0169

		IntPtr id_updateAvailability;
		/// <summary>
		/// Descriptor "()V": no arguments and no result.
		/// </summary>
		public unsafe void UpdateAvailability ()
		{
			if (id_updateAvailability == IntPtr.Zero)
				id_updateAvailability = JNIEnv.GetMethodID (class_ref, "updateAvailability", "()V");
			JNIEnv.CallVoidMethod (Handle, id_updateAvailability);
		}
		/// <summary>
		/// Static table of peer members that ties the Java interface name to this managed type. It
		/// is built once and shared by every instance, and java_class_ref and ThresholdType both
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/IAndroidCamera", typeof (IAndroidCameraInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this type's peer-member table instead of its own.
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface class reference held by _members. It is available before any
		/// instance exists, which is why Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
