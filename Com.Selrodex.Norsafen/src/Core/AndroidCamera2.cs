/*
 * Exposes a Java camera-control class to managed code as AndroidCamera2, a peer whose properties
 * and methods forward through JNI to Java methods of the same name and signature. For an outbound
 * call, the code looks up the Java method in the shared _members cache by a "name.signature" key.
 * It packs the arguments into a stack array of JniArgumentValue, invokes the method, and turns the
 * returned reference or primitive into a managed value. Inbound calls run the other way: when Java
 * calls an overridable method on an object whose class extends this one from managed code, the
 * runtime gets a connector delegate from a Get...Handler method. The matching static n_ method
 * then finds the managed peer and calls its virtual member, so a managed override runs. Java
 * references created for an argument are released inside the same call, and returned ones are
 * handed to the conversion that frees them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/AndroidCamera2", DoNotGenerateAcw=true)]
	public class AndroidCamera2
		: global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.IAndroidCamera {

		/// <summary>
		/// Shared lookup table for this Java class. It resolves the class once and caches each
		/// method ID under its name-plus-signature key, so repeated calls skip the JNI lookup.
		/// Every instance and static member below goes through it. The type argument ties the Java
		/// class name to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidCamera2", typeof (AndroidCamera2));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type held by _members, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Given to the runtime so that instance calls on this peer resolve against this class's
		/// method cache and Java class rather than those of Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:UnrecognizedReflectionPattern", Justification = "Unable to provide suppression reason")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper was
		/// bound to. When an instance's runtime type is a managed subclass, the runtime calls the
		/// Java method non-virtually on this class instead of virtually. A subclass override that
		/// calls base then reaches the Java body instead of looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:UnrecognizedReflectionPattern", Justification = "Unable to provide suppression reason")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. For a subclass instance it is still
		/// AndroidCamera2, not the subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2045:UnrecognizedReflectionPattern", Justification = "Unable to provide suppression reason")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and is used when a Java reference is turned into
		/// a managed peer. The transfer value decides whether this peer takes over the incoming
		/// reference or makes its own. Passing the wrong ownership either leaks a reference or
		/// frees one the caller still holds.
		/// </summary>
		protected AndroidCamera2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/constructor[@name='AndroidCamera2' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndroidCamera2 ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with a zero handle. If Java created this object first and
			// is now building its managed peer, the handle is already set, and a second Java
			// instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance chooses the Java class from GetType(), so a managed subclass
			// gets its own Java class rather than the plain one. It allocates the object without
			// running a Java constructor yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs, so any callback the
			// constructor makes into overridden members can already find this peer.
			// TransferLocalRef lets the peer swap the local reference for its own and free the
			// original.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor, matching the "()V" signature, on the object
			// bound above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the connector delegate, filled on first request. The same pattern repeats for
		/// each overridable member: a nullable static field, a Get...Handler method that builds the
		/// delegate once, and the n_ method it wraps.
		/// </summary>
		static Delegate? cb_getCurrentStillResolution;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter below. The runtime
		/// calls it when it registers native methods for a Java class that extends this one.
		/// JNINativeWrapper.CreateDelegate wraps the n_ method so that managed exceptions are
		/// handled by the runtime instead of crossing the native frame directly.
		/// </summary>
		static Delegate GetGetCurrentStillResolutionHandler ()
		{
			// The check is not locked, so two racing threads may each build a delegate. The field
			// ends up holding one of them, and both wrap the same method.
			if (cb_getCurrentStillResolution == null)
				cb_getCurrentStillResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentStillResolution);
			return cb_getCurrentStillResolution;
		}

		/// <summary>
		/// Entry point from Java. The incoming this reference belongs to the JNI caller, hence
		/// DoNotTransfer. The property's result is turned into a new local reference that Java
		/// receives as the return value, and a null result yields a zero handle, which Java reads
		/// as null.
		/// </summary>
		static IntPtr n_GetCurrentStillResolution (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentStillResolution);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getCurrentStillResolution' and count(parameter)=0]"
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? CurrentStillResolution {
			// Ties this getter to the Java method name, its JNI signature and the connector above.
			// The signature reads as no parameters, returning an object of the nested Java class
			// AndroidCaptureManager$Resolution.
			[global::Android.Runtime.Register ("getCurrentStillResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetCurrentStillResolutionHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature. It must match the
				// Java method exactly, or the lookup throws at run time.
				const string __id = "getCurrentStillResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				// A null argument pointer means the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which frees it
				// after finding or creating the managed Resolution peer. A null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Returns Facing to Java as a new local reference. The Java type is the nested
		/// IAndroidCamera$Facing, which is exposed here as AndroidCameraFacing.
		/// </summary>
		static IntPtr n_GetFacing (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Facing);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getFacing' and count(parameter)=0]"
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing? Facing {
			// The dollar sign in the signature marks a nested Java type. Only the signature needs
			// the nested form; the managed type name is flattened.
			[global::Android.Runtime.Register ("getFacing", "()Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;", "GetGetFacingHandler")]
			get {
				const string __id = "getFacing.()Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;";
				// Virtual dispatch here means a Java subclass of the bound class can change the
				// result, subject to the threshold rule described on ThresholdClass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Same shape as n_GetFacing, reading FlashMode instead.
		/// </summary>
		static IntPtr n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FlashMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector for FlashMode. Its name encodes the Java parameter type, so it stays
		/// distinct from the getter's connector even though both serve one property.
		/// </summary>
		static Delegate? cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_;
#pragma warning disable 0169
		static Delegate GetSetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_Handler ()
		{
			if (cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ == null)
				cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_);
			return cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_;
		}

		/// <summary>
		/// Java passes the mode as an object reference owned by the caller.
		/// </summary>
		static void n_SetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject with DoNotTransfer wraps the reference without taking ownership. A null
			// reference becomes a null mode, which is assigned unchanged.
			global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode? mode = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.FlashMode = mode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getFlashMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setFlashMode' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.IAndroidCamera.FlashMode']]"
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode? FlashMode {
			// The getter and setter register separately because Java has two methods, getFlashMode
			// and setFlashMode, behind the one managed property.
			[global::Android.Runtime.Register ("getFlashMode", "()Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;", "GetGetFlashModeHandler")]
			get {
				const string __id = "getFlashMode.()Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFlashMode", "(Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;)V", "GetSetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_Handler")]
			set {
				const string __id = "setFlashMode.(Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;)V";
				// The try/finally exists for GC.KeepAlive. The raw handle is read before the call,
				// and the wrapper must not be collected and its reference released while Java is
				// still using it.
				try {
					// stackalloc keeps the single argument on the stack for the length of this
					// call, with no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					// Otherwise the wrapper's own handle is passed, and no new reference is
					// created, so nothing needs deleting.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Placed in finally so the wrapper stays reachable even when the Java call
					// throws.
					global::System.GC.KeepAlive (value);
				}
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
		/// A primitive result needs no reference handling: the boolean goes back to Java directly.
		/// </summary>
		static bool n_GetFreeze (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Freeze;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getFreeze' and count(parameter)=0]"
		public virtual unsafe bool Freeze {
			[global::Android.Runtime.Register ("getFreeze", "()Z", "GetGetFreezeHandler")]
			get {
				const string __id = "getFreeze.()Z";
				// Returns the Java boolean as a managed bool. There is no setter for Freeze;
				// SetFreeze further down is a separate method with a result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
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

		/// <summary>
		/// Unlike object results, the string goes back through JNIEnv.NewString, which creates a
		/// new java.lang.String local reference for Java to receive. A null Id gives a zero handle.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a managed string and, with
				// TransferLocalRef, deletes the local reference. A null Java string comes back as
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Returns the int result of the managed IlluminationLevel getter straight to Java.
		/// </summary>
		static int n_GetIlluminationLevel (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IlluminationLevel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getIlluminationLevel' and count(parameter)=0]"
		public virtual unsafe int IlluminationLevel {
			[global::Android.Runtime.Register ("getIlluminationLevel", "()I", "GetGetIlluminationLevelHandler")]
			get {
				const string __id = "getIlluminationLevel.()I";
				// The Java int is returned as is; no range check or mapping is made on this side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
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
			// Returns the boolean result of the managed IlluminationMode getter directly to Java.
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IlluminationMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector for IlluminationMode. The _Z suffix mirrors the single boolean
		/// parameter.
		/// </summary>
		static Delegate? cb_setIlluminationMode_Z;
#pragma warning disable 0169
		static Delegate GetSetIlluminationMode_ZHandler ()
		{
			if (cb_setIlluminationMode_Z == null)
				cb_setIlluminationMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIlluminationMode_Z);
			return cb_setIlluminationMode_Z;
		}

		/// <summary>
		/// Primitive parameters arrive already converted, so the boolean is assigned straight to
		/// the virtual property, running any managed override of the setter.
		/// </summary>
		static void n_SetIlluminationMode_Z (IntPtr jnienv, IntPtr native__this, bool illumEnable)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IlluminationMode = illumEnable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getIlluminationMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setIlluminationMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool IlluminationMode {
			[global::Android.Runtime.Register ("getIlluminationMode", "()Z", "GetGetIlluminationModeHandler")]
			get {
				const string __id = "getIlluminationMode.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Registers the Java setter, signature (Z)V, separately from the getter, with its own
			// connector.
			[global::Android.Runtime.Register ("setIlluminationMode", "(Z)V", "GetSetIlluminationMode_ZHandler")]
			set {
				const string __id = "setIlluminationMode.(Z)V";
				// A primitive argument is wrapped by value. No reference is created, so no
				// try/finally or release step is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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

		/// <summary>
		/// Returns the float result of MaxDigitalZoom to Java unchanged.
		/// </summary>
		static float n_GetMaxDigitalZoom (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxDigitalZoom;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getMaxDigitalZoom' and count(parameter)=0]"
		public virtual unsafe float MaxDigitalZoom {
			[global::Android.Runtime.Register ("getMaxDigitalZoom", "()F", "GetGetMaxDigitalZoomHandler")]
			get {
				const string __id = "getMaxDigitalZoom.()F";
				// InvokeVirtualSingleMethod returns the Java float as a 32-bit managed float,
				// without conversion.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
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

		/// <summary>
		/// Returns the int result of the Orientation getter straight to Java.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Orientation;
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
		/// degrees is passed through without a range check. Any int Java sends, including negative
		/// values or values above 360, reaches the setter unchanged.
		/// </summary>
		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int degrees)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Orientation = degrees;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getOrientation' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int Orientation {
			[global::Android.Runtime.Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Setter registered for the Java method setOrientation with signature (I)V.
			[global::Android.Runtime.Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
			set {
				const string __id = "setOrientation.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is sent as a Java int. As with the callback above, no normalisation is
				// done here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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

		/// <summary>
		/// Returns the int result of StillImageError directly to Java.
		/// </summary>
		static int n_GetStillImageError (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StillImageError;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getStillImageError' and count(parameter)=0]"
		public virtual unsafe int StillImageError {
			[global::Android.Runtime.Register ("getStillImageError", "()I", "GetGetStillImageErrorHandler")]
			get {
				const string __id = "getStillImageError.()I";
				// Returned as a plain int with no mapping to managed error values.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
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

		/// <summary>
		/// Returns the float result of ZoomFactor directly to Java.
		/// </summary>
		static float n_GetZoomFactor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ZoomFactor;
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

		/// <summary>
		/// The incoming float is assigned to the virtual ZoomFactor property without a range check.
		/// </summary>
		static void n_SetZoomFactor_F (IntPtr jnienv, IntPtr native__this, float zoomFactor)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomFactor = zoomFactor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getZoomFactor' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setZoomFactor' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual unsafe float ZoomFactor {
			[global::Android.Runtime.Register ("getZoomFactor", "()F", "GetGetZoomFactorHandler")]
			get {
				const string __id = "getZoomFactor.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			// Setter registered for the Java method setZoomFactor with signature (F)V.
			[global::Android.Runtime.Register ("setZoomFactor", "(F)V", "GetSetZoomFactor_FHandler")]
			set {
				const string __id = "setZoomFactor.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No clamping against MaxDigitalZoom is done on this side; the value goes to Java
				// as given.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_captureStillImage_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCaptureStillImage_Ljava_lang_String_IHandler ()
		{
			if (cb_captureStillImage_Ljava_lang_String_I == null)
				cb_captureStillImage_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_CaptureStillImage_Ljava_lang_String_I);
			return cb_captureStillImage_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for a Java call of captureStillImage on an object whose class extends this one
		/// from managed code.
		/// </summary>
		static bool n_CaptureStillImage_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int quality)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The filename reference belongs to the Java caller, so GetString copies it with
			// DoNotTransfer and leaves the reference alone. A null Java string becomes a null
			// filename.
			string? filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CaptureStillImage (filename, quality);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='captureStillImage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("captureStillImage", "(Ljava/lang/String;I)Z", "GetCaptureStillImage_Ljava_lang_String_IHandler")]
		public virtual unsafe bool CaptureStillImage (string? filename, int quality)
		{
			const string __id = "captureStillImage.(Ljava/lang/String;I)Z";

			// Creates a local java.lang.String before the try. A null filename gives a zero
			// handle, which Java receives as null, and deleting a zero handle in the finally does
			// nothing.
			var native_filename = JNIEnv.NewString (filename);
			try {
				// Slots are filled in signature order, matching (Ljava/lang/String;I)Z: the string
				// reference first, then the int quality.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (quality);
				// Returns the Java boolean as the result. A Java exception raised by the call
				// surfaces as a managed exception, and the finally still runs.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Releases the local reference on every path. Local references come from a limited
				// per-thread table, so leaking one per call could overflow it on a long-lived
				// thread.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		static Delegate? cb_clearFocusAtPoint;
#pragma warning disable 0169
		static Delegate GetClearFocusAtPointHandler ()
		{
			if (cb_clearFocusAtPoint == null)
				cb_clearFocusAtPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearFocusAtPoint);
			return cb_clearFocusAtPoint;
		}

		/// <summary>
		/// Forwards a Java call with no arguments to the virtual ClearFocusAtPoint, so a managed
		/// override runs.
		/// </summary>
		static void n_ClearFocusAtPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearFocusAtPoint ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='clearFocusAtPoint' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearFocusAtPoint", "()V", "GetClearFocusAtPointHandler")]
		public virtual unsafe void ClearFocusAtPoint ()
		{
			const string __id = "clearFocusAtPoint.()V";
			// No arguments and no result, so the call is a single invoke with a null argument
			// pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_close_Z;
#pragma warning disable 0169
		static Delegate GetClose_ZHandler ()
		{
			if (cb_close_Z == null)
				cb_close_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Close_Z);
			return cb_close_Z;
		}

		/// <summary>
		/// resetParameters arrives as a converted boolean and is forwarded unchanged to the virtual
		/// Close.
		/// </summary>
		static void n_Close_Z (IntPtr jnienv, IntPtr native__this, bool resetParameters)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close (resetParameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='close' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("close", "(Z)V", "GetClose_ZHandler")]
		public virtual unsafe void Close (bool resetParameters)
		{
			const string __id = "close.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is sent as a Java boolean; what it resets is decided by the called method.
			__args [0] = new JniArgumentValue (resetParameters);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getAvailableIds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAvailableIds", "()[Lcom/selrodex/norsafen/core/IAndroidCamera$CameraId;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId[]? GetAvailableIds ()
		{
			// A static member is called through StaticMethods with no instance. Its Register
			// attribute has an empty connector, so it cannot be overridden and has no callback
			// path from Java.
			const string __id = "getAvailableIds.()[Lcom/selrodex/norsafen/core/IAndroidCamera$CameraId;";
			try {
				// Returns a local reference to a Java array whose element type is the nested
				// IAndroidCamera$CameraId.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of AndroidCameraCameraId wrappers from the Java
				// array, and TransferLocalRef frees the array reference afterwards. A null Java
				// array gives null.
				return (global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getMaxIlluminationLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getMaxIlluminationLevel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetMaxIlluminationLevel (string? cameraId)
		{
			// Static int method taking a camera id string. Because it needs no instance, it can be
			// called without constructing an AndroidCamera2.
			const string __id = "getMaxIlluminationLevel.(Ljava/lang/String;)I";

			// Creates the only reference this call needs; a null cameraId becomes a zero handle,
			// which Java sees as null.
			var native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				// The int result is copied out before the finally deletes the string reference, so
				// the return value does not depend on that reference.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getMinIlluminationLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getMinIlluminationLevel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetMinIlluminationLevel (string? cameraId)
		{
			// Same marshaling as GetMaxIlluminationLevel, against the Java method of the matching
			// name.
			const string __id = "getMinIlluminationLevel.(Ljava/lang/String;)I";

			var native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Releases the cameraId string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		/// <summary>
		/// Connector cache for the overridable getStillImageResolutions(int).
		/// </summary>
		static Delegate? cb_getStillImageResolutions_I;
#pragma warning disable 0169
		static Delegate GetGetStillImageResolutions_IHandler ()
		{
			if (cb_getStillImageResolutions_I == null)
				cb_getStillImageResolutions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetStillImageResolutions_I);
			return cb_getStillImageResolutions_I;
		}

		/// <summary>
		/// arrIndex is forwarded unchanged. A Resolution returned by the peer becomes a new local
		/// reference for Java, and null becomes a zero handle.
		/// </summary>
		static IntPtr n_GetStillImageResolutions_I (IntPtr jnienv, IntPtr native__this, int arrIndex)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetStillImageResolutions (arrIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getStillImageResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getStillImageResolutions", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetStillImageResolutions_IHandler")]
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? GetStillImageResolutions (int arrIndex)
		{
			const string __id = "getStillImageResolutions.(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index goes to Java as an int; bounds are not checked on this side.
			__args [0] = new JniArgumentValue (arrIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef frees the returned reference once the managed Resolution peer is
			// found or created. A null result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getStillImageState_I;
#pragma warning disable 0169
		static Delegate GetGetStillImageState_IHandler ()
		{
			if (cb_getStillImageState_I == null)
				cb_getStillImageState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStillImageState_I);
			return cb_getStillImageState_I;
		}

		/// <summary>
		/// timeoutMs is passed unchanged. This bridge does no waiting of its own, so any waiting
		/// happens inside the called method.
		/// </summary>
		static int n_GetStillImageState_I (IntPtr jnienv, IntPtr native__this, int timeoutMs)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetStillImageState (timeoutMs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getStillImageState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getStillImageState", "(I)I", "GetGetStillImageState_IHandler")]
		public virtual unsafe int GetStillImageState (int timeoutMs)
		{
			// The call is synchronous: the managed caller's thread is held for as long as the Java
			// method takes, including any time it spends on timeoutMs.
			const string __id = "getStillImageState.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeoutMs);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='getSupportedIlluminationModes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSupportedIlluminationModes", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetSupportedIlluminationModes (string? cameraId)
		{
			// Static query keyed by camera id. The supported modes come back as a single int, and
			// this side does not split it into separate values.
			const string __id = "getSupportedIlluminationModes.(Ljava/lang/String;)I";

			var native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Deletes the cameraId reference on all paths, as in the other static queries.
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		static Delegate? cb_lockOrientation;
#pragma warning disable 0169
		static Delegate GetLockOrientationHandler ()
		{
			if (cb_lockOrientation == null)
				cb_lockOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockOrientation);
			return cb_lockOrientation;
		}

		/// <summary>
		/// Forwards a Java call with no arguments to the virtual LockOrientation.
		/// </summary>
		static void n_LockOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LockOrientation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='lockOrientation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lockOrientation", "()V", "GetLockOrientationHandler")]
		public virtual unsafe void LockOrientation ()
		{
			const string __id = "lockOrientation.()V";
			// Paired by name with UnlockOrientation below, which takes a degrees argument while
			// this one takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Open);
			return cb_open;
		}

		/// <summary>
		/// The boolean result of the managed Open() goes straight back to Java.
		/// </summary>
		static bool n_Open (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()Z", "GetOpenHandler")]
		public virtual unsafe bool Open ()
		{
			// Signature ()Z: no arguments, boolean result.
			const string __id = "open.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// There are two Java overloads named open. They are told apart only by signature, which is
		/// why each has its own key, its own connector and its own cb_ field.
		/// </summary>
		static Delegate? cb_open_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpen_Ljava_lang_String_Handler ()
		{
			if (cb_open_Ljava_lang_String_ == null)
				cb_open_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Open_Ljava_lang_String_);
			return cb_open_Ljava_lang_String_;
		}

		/// <summary>
		/// The cameraId reference belongs to the Java caller and is copied to a managed string
		/// without taking ownership.
		/// </summary>
		static bool n_Open_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cameraId = JNIEnv.GetString (native_cameraId, JniHandleOwnership.DoNotTransfer);
			// Calls the string overload of the virtual Open, so an override of that overload runs,
			// not Open().
			bool __ret = __this.Open (cameraId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='open' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("open", "(Ljava/lang/String;)Z", "GetOpen_Ljava_lang_String_Handler")]
		public virtual unsafe bool Open (string? cameraId)
		{
			const string __id = "open.(Ljava/lang/String;)Z";

			// A null cameraId is sent as a zero handle, so Java receives null rather than an empty
			// string.
			var native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				// Returns the Java boolean; the finally below deletes the string reference after
				// the result has been read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		static Delegate? cb_openMain;
#pragma warning disable 0169
		static Delegate GetOpenMainHandler ()
		{
			if (cb_openMain == null)
				cb_openMain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OpenMain);
			return cb_openMain;
		}

		/// <summary>
		/// Returns the boolean result of the managed OpenMain to Java.
		/// </summary>
		static bool n_OpenMain (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OpenMain ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='openMain' and count(parameter)=0]"
		[global::Android.Runtime.Register ("openMain", "()Z", "GetOpenMainHandler")]
		public virtual unsafe bool OpenMain ()
		{
			// Takes no arguments and returns a Java boolean, like Open().
			const string __id = "openMain.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate? cb_restart;
#pragma warning disable 0169
		static Delegate GetRestartHandler ()
		{
			if (cb_restart == null)
				cb_restart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Restart);
			return cb_restart;
		}

		/// <summary>
		/// Forwards a Java call of restart to the virtual Restart.
		/// </summary>
		static void n_Restart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Restart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='restart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restart", "()V", "GetRestartHandler")]
		public virtual unsafe void Restart ()
		{
			// No arguments and no result.
			const string __id = "restart.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setEncodingState_Z;
#pragma warning disable 0169
		static Delegate GetSetEncodingState_ZHandler ()
		{
			if (cb_setEncodingState_Z == null)
				cb_setEncodingState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEncodingState_Z);
			return cb_setEncodingState_Z;
		}

		/// <summary>
		/// state arrives as a converted boolean and is forwarded unchanged.
		/// </summary>
		static void n_SetEncodingState_Z (IntPtr jnienv, IntPtr native__this, bool state)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEncodingState (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setEncodingState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setEncodingState", "(Z)V", "GetSetEncodingState_ZHandler")]
		public virtual unsafe void SetEncodingState (bool state)
		{
			// The boolean is sent by value, so there is no reference to release.
			const string __id = "setEncodingState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setFlashTrackIllumMode_Z;
#pragma warning disable 0169
		static Delegate GetSetFlashTrackIllumMode_ZHandler ()
		{
			if (cb_setFlashTrackIllumMode_Z == null)
				cb_setFlashTrackIllumMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFlashTrackIllumMode_Z);
			return cb_setFlashTrackIllumMode_Z;
		}

		/// <summary>
		/// trackIllumEnable arrives as a converted boolean and is forwarded to the virtual method.
		/// </summary>
		static void n_SetFlashTrackIllumMode_Z (IntPtr jnienv, IntPtr native__this, bool trackIllumEnable)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFlashTrackIllumMode (trackIllumEnable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setFlashTrackIllumMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFlashTrackIllumMode", "(Z)V", "GetSetFlashTrackIllumMode_ZHandler")]
		public virtual unsafe void SetFlashTrackIllumMode (bool trackIllumEnable)
		{
			// The flag is sent as a Java boolean with signature (Z)V.
			const string __id = "setFlashTrackIllumMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (trackIllumEnable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setFocusAtPoint_FF;
#pragma warning disable 0169
		static Delegate GetSetFocusAtPoint_FFHandler ()
		{
			if (cb_setFocusAtPoint_FF == null)
				cb_setFocusAtPoint_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetFocusAtPoint_FF);
			return cb_setFocusAtPoint_FF;
		}

		/// <summary>
		/// nx and ny arrive as two Java floats in parameter order and are not range-checked here.
		/// </summary>
		static void n_SetFocusAtPoint_FF (IntPtr jnienv, IntPtr native__this, float nx, float ny)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFocusAtPoint (nx, ny);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setFocusAtPoint' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setFocusAtPoint", "(FF)V", "GetSetFocusAtPoint_FFHandler")]
		public virtual unsafe void SetFocusAtPoint (float nx, float ny)
		{
			const string __id = "setFocusAtPoint.(FF)V";
			// Two slots, one for each float in (FF)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The x value goes first and y second. Swapping them would still compile because both
			// are floats, so the order here must match the Java parameters.
			__args [0] = new JniArgumentValue (nx);
			__args [1] = new JniArgumentValue (ny);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setFreeze_Z;
#pragma warning disable 0169
		static Delegate GetSetFreeze_ZHandler ()
		{
			if (cb_setFreeze_Z == null)
				cb_setFreeze_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetFreeze_Z);
			return cb_setFreeze_Z;
		}

		/// <summary>
		/// Returns the boolean result of SetFreeze to Java, unlike the void setter callbacks above.
		/// </summary>
		static bool n_SetFreeze_Z (IntPtr jnienv, IntPtr native__this, bool freeze)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetFreeze (freeze);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setFreeze' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFreeze", "(Z)Z", "GetSetFreeze_ZHandler")]
		public virtual unsafe bool SetFreeze (bool freeze)
		{
			// Signature (Z)Z takes and returns a Java boolean, so this setter reports a result,
			// while the Freeze property only reads.
			const string __id = "setFreeze.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (freeze);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate? cb_setIlluminationLevel_I;
#pragma warning disable 0169
		static Delegate GetSetIlluminationLevel_IHandler ()
		{
			if (cb_setIlluminationLevel_I == null)
				cb_setIlluminationLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetIlluminationLevel_I);
			return cb_setIlluminationLevel_I;
		}

		/// <summary>
		/// level is forwarded unchanged, and the boolean result goes back to Java.
		/// </summary>
		static bool n_SetIlluminationLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetIlluminationLevel (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setIlluminationLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setIlluminationLevel", "(I)Z", "GetSetIlluminationLevel_IHandler")]
		public virtual unsafe bool SetIlluminationLevel (int level)
		{
			// Signature (I)Z: int argument, boolean result; the level is not compared with the min
			// and max queries on this side.
			const string __id = "setIlluminationLevel.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate? cb_setOverlay_ZILjava_lang_String_IZ;
#pragma warning disable 0169
		static Delegate GetSetOverlay_ZILjava_lang_String_IZHandler ()
		{
			// The delegate type name encodes the Java parameter kinds after the env and this
			// pointers: boolean, int, object, int, boolean, then void.
			if (cb_setOverlay_ZILjava_lang_String_IZ == null)
				cb_setOverlay_ZILjava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZILIZ_V) n_SetOverlay_ZILjava_lang_String_IZ);
			return cb_setOverlay_ZILjava_lang_String_IZ;
		}

		/// <summary>
		/// The Java caller owns native_gpsText. It is copied to a managed string with
		/// DoNotTransfer, while the four primitives arrive already converted.
		/// </summary>
		static void n_SetOverlay_ZILjava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, bool enableGps, int position, IntPtr native_gpsText, int textSize, bool enableDate)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? gpsText = JNIEnv.GetString (native_gpsText, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the virtual SetOverlay in the same order Java sent them.
			__this.SetOverlay (enableGps, position, gpsText, textSize, enableDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setOverlay' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("setOverlay", "(ZILjava/lang/String;IZ)V", "GetSetOverlay_ZILjava_lang_String_IZHandler")]
		public virtual unsafe void SetOverlay (bool enableGps, int position, string? gpsText, int textSize, bool enableDate)
		{
			const string __id = "setOverlay.(ZILjava/lang/String;IZ)V";

			// Only gpsText needs a JNI reference. It is made before the try, so the finally
			// deletes exactly what was created, and a null gpsText gives a zero handle.
			var native_gpsText = JNIEnv.NewString (gpsText);
			try {
				// Five slots in the order of (ZILjava/lang/String;IZ)V: boolean enableGps, int
				// position, the string reference, int textSize, boolean enableDate.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (enableGps);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_gpsText);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (enableDate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the gpsText reference whether the Java call completed or threw.
				JNIEnv.DeleteLocalRef (native_gpsText);
			}
		}

		static Delegate? cb_setStillImageAspect_F;
#pragma warning disable 0169
		static Delegate GetSetStillImageAspect_FHandler ()
		{
			if (cb_setStillImageAspect_F == null)
				cb_setStillImageAspect_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStillImageAspect_F);
			return cb_setStillImageAspect_F;
		}

		/// <summary>
		/// aspect arrives as a Java float and is forwarded to the virtual SetStillImageAspect.
		/// </summary>
		static void n_SetStillImageAspect_F (IntPtr jnienv, IntPtr native__this, float aspect)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStillImageAspect (aspect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setStillImageAspect' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setStillImageAspect", "(F)V", "GetSetStillImageAspect_FHandler")]
		public virtual unsafe void SetStillImageAspect (float aspect)
		{
			const string __id = "setStillImageAspect.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed as a plain float with no validation here, so zero, negative or NaN values
			// reach Java unchanged.
			__args [0] = new JniArgumentValue (aspect);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setStillImageMaxHeight_F;
#pragma warning disable 0169
		static Delegate GetSetStillImageMaxHeight_FHandler ()
		{
			if (cb_setStillImageMaxHeight_F == null)
				cb_setStillImageMaxHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStillImageMaxHeight_F);
			return cb_setStillImageMaxHeight_F;
		}

		/// <summary>
		/// maxHeight arrives as a Java float and is forwarded to the virtual method unchanged.
		/// </summary>
		static void n_SetStillImageMaxHeight_F (IntPtr jnienv, IntPtr native__this, float maxHeight)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStillImageMaxHeight (maxHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setStillImageMaxHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setStillImageMaxHeight", "(F)V", "GetSetStillImageMaxHeight_FHandler")]
		public virtual unsafe void SetStillImageMaxHeight (float maxHeight)
		{
			const string __id = "setStillImageMaxHeight.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sent as a float even though a height is given; no rounding to whole pixels is done
			// on this side.
			__args [0] = new JniArgumentValue (maxHeight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector cache for the overridable setStillImageResolutionByProfile; the field name
		/// encodes the nested Resolution parameter type.
		/// </summary>
		static Delegate? cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
#pragma warning disable 0169
		static Delegate GetSetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
		{
			if (cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == null)
				cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
			return cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
		}

		static bool n_SetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolution)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Resolution reference is wrapped without taking ownership.
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? resolution = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_resolution, JniHandleOwnership.DoNotTransfer);
			// If Java passes null, the override receives null; the ! changes only the compile-time
			// nullability view.
			return __this.SetStillImageResolutionByProfile (resolution!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setStillImageResolutionByProfile' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
		[global::Android.Runtime.Register ("setStillImageResolutionByProfile", "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetSetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler")]
		public virtual unsafe bool SetStillImageResolutionByProfile (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution resolution)
		{
			const string __id = "setStillImageResolutionByProfile.(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Although the parameter is declared non-nullable, a null value is still sent as a
				// zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (resolution == null ? IntPtr.Zero : resolution.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the Resolution wrapper reachable until the Java call returns, since only
				// its raw handle was passed.
				global::System.GC.KeepAlive (resolution);
			}
		}

		static Delegate? cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
#pragma warning disable 0169
		static Delegate GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ == null)
				cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_);
			return cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
		}

		/// <summary>
		/// Callback for a Java call passing an android.graphics.SurfaceTexture.
		/// </summary>
		static void n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the existing managed peer for that texture or creates a
			// SurfaceTexture wrapper, without taking ownership of the caller's reference.
			global::Android.Graphics.SurfaceTexture? surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.SetSurfaceTexture (surfaceTexture);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='setSurfaceTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[global::Android.Runtime.Register ("setSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void SetSurfaceTexture (global::Android.Graphics.SurfaceTexture? surfaceTexture)
		{
			const string __id = "setSurfaceTexture.(Landroid/graphics/SurfaceTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture goes to Java as null. Otherwise the wrapper's own handle is
				// passed and no new reference is created.
				__args [0] = new JniArgumentValue (surfaceTexture == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The texture wrapper must outlive the call, or its reference could be released
				// while Java holds the raw handle.
				global::System.GC.KeepAlive (surfaceTexture);
			}
		}

		static Delegate? cb_unlockOrientation_I;
#pragma warning disable 0169
		static Delegate GetUnlockOrientation_IHandler ()
		{
			if (cb_unlockOrientation_I == null)
				cb_unlockOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnlockOrientation_I);
			return cb_unlockOrientation_I;
		}

		/// <summary>
		/// degrees is forwarded unchanged to the virtual UnlockOrientation.
		/// </summary>
		static void n_UnlockOrientation_I (IntPtr jnienv, IntPtr native__this, int degrees)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnlockOrientation (degrees);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='unlockOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("unlockOrientation", "(I)V", "GetUnlockOrientation_IHandler")]
		public virtual unsafe void UnlockOrientation (int degrees)
		{
			const string __id = "unlockOrientation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sent as a Java int with signature (I)V; no range check is made on this side.
			__args [0] = new JniArgumentValue (degrees);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_updateAvailability;
#pragma warning disable 0169
		static Delegate GetUpdateAvailabilityHandler ()
		{
			if (cb_updateAvailability == null)
				cb_updateAvailability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateAvailability);
			return cb_updateAvailability;
		}

		/// <summary>
		/// Forwards a Java call with no arguments to the virtual UpdateAvailability, so a managed
		/// override runs.
		/// </summary>
		static void n_UpdateAvailability (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera2 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAvailability ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera2']/method[@name='updateAvailability' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateAvailability", "()V", "GetUpdateAvailabilityHandler")]
		public virtual unsafe void UpdateAvailability ()
		{
			const string __id = "updateAvailability.()V";
			// No arguments and no result; any Java exception surfaces as a managed exception from
			// this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
