/*
 * Binds a Java camera class and its nested helper class to managed code over JNI. Each property
 * and method packs its arguments into a stack-allocated JniArgumentValue block, calls the Java
 * member named by its __id key through the shared _members peer table, and turns the Java result
 * back into a managed value or wrapper. For the reverse direction, each overridable member has a
 * cached delegate field, a Get…Handler method named in its Register attribute, and a static n_
 * entry point, so Java calls on a managed subclass reach the managed override. Java-object
 * arguments are held with GC.KeepAlive until the Java call returns, and strings and lists built
 * for a call are released with DeleteLocalRef in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/AndroidCamera", DoNotGenerateAcw=true)]
	public class AndroidCamera : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.IAndroidCamera, global::Android.Hardware.Camera.IAutoFocusCallback, global::Android.Hardware.Camera.IAutoFocusMoveCallback, global::Android.Hardware.Camera.IPictureCallback, global::Android.Hardware.Camera.IShutterCallback {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for this Java class, so code in the
		/// same assembly can reach the class without another lookup by name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own peer table; every __id key below is resolved against
		/// it, so returning the base table instead would look the methods up on the wrong Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for; the runtime compares these with an instance's actual type to decide
		/// how a call into Java is dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type recorded in _members; for an instance of a managed subclass this
		/// differs from GetType(), which is how a subclass is detected.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java through
		/// GetObject&lt;AndroidCamera&gt;; transfer says whether the wrapper takes over the passed
		/// reference or only copies it.
		/// </summary>
		protected AndroidCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AndroidCamera () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and the runtime
			// is attaching this managed peer to it; creating a second Java instance here would
			// leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the base type lets a managed subclass get an
				// instance of its own Java class, so Java calls on it are routed to the managed
				// overrides; "()V" selects the no-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the returned local reference and keeps its own lasting
				// one; this must happen before FinishCreateInstance, which needs this.Handle to be
				// set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated in the previous
				// steps, completing the two-phase creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the marshalling delegate for the Java getter; it is static so all instances share
		/// one delegate and it is built at most once in the usual case.
		/// </summary>
		static Delegate cb_getCurrentStillResolution;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute; the runtime calls it by
		/// that name when it registers native methods for a Java subclass. The null check is not
		/// locked, so two threads may each build a delegate; both wrap the same n_ method and the
		/// last write is kept.
		/// </summary>
		static Delegate GetGetCurrentStillResolutionHandler ()
		{
			if (cb_getCurrentStillResolution == null)
				cb_getCurrentStillResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentStillResolution);
			return cb_getCurrentStillResolution;
		}

		/// <summary>
		/// Entry point Java reaches when it calls getCurrentStillResolution on a managed subclass.
		/// The peer is looked up with DoNotTransfer because the incoming reference belongs to the
		/// JNI call frame; the virtual property is read so any override runs, and the result is
		/// returned as a new local reference that Java owns after the call.
		/// </summary>
		static IntPtr n_GetCurrentStillResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentStillResolution);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a wrapper for the Java Resolution object; the same managed wrapper may be
		/// returned for the same Java object if the runtime already tracks one.
		/// </summary>
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution CurrentStillResolution {
			[Register ("getCurrentStillResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetCurrentStillResolutionHandler")]
			get {
				// The key is "name.signature" and must match the Java method exactly; the peer
				// table uses it to find and cache the method ID, and a mismatch only shows up as a
				// failed lookup the first time this getter runs.
				const string __id = "getCurrentStillResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				try {
					// When this object's actual type is exactly this binding, a normal virtual
					// Java call is made; when it is a managed subclass, the call is made
					// non-virtually on this Java class, so an override that calls base reaches the
					// Java code instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper take over the local reference returned by
					// Java and release it, so no local reference leaks; a null Java result gives a
					// null wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getFacing, filled on first use by GetGetFacingHandler.
		/// </summary>
		static Delegate cb_getFacing;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers; the _JniMarshal_PP_L shape matches a getter
		/// with no arguments that returns an object reference.
		/// </summary>
		static Delegate GetGetFacingHandler ()
		{
			if (cb_getFacing == null)
				cb_getFacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFacing);
			return cb_getFacing;
		}

		/// <summary>
		/// Reads the managed Facing property, so a subclass override decides the value Java sees,
		/// and hands Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetFacing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Facing);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature names the nested Java type IAndroidCamera$Facing while the managed
		/// return type is AndroidCameraFacing; the binding maps the nested Java type to this
		/// separately named managed class, and both names must stay in step.
		/// </summary>
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing Facing {
			[Register ("getFacing", "()Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;", "GetGetFacingHandler")]
			get {
				// Key and Register signature must agree; both return IAndroidCamera$Facing.
				const string __id = "getFacing.()Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Turns the returned local reference into an AndroidCameraFacing wrapper and
					// releases the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the flash mode getter; the setter has its own cache and handler
		/// below.
		/// </summary>
		static Delegate cb_getFlashMode;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the getter's Register attribute rather than called directly.
		/// </summary>
		static Delegate GetGetFlashModeHandler ()
		{
			if (cb_getFlashMode == null)
				cb_getFlashMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlashMode);
			return cb_getFlashMode;
		}

		/// <summary>
		/// Java-side getter entry point; returns the managed FlashMode value to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FlashMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setFlashMode; its long name carries the Java parameter type so it
		/// cannot clash with another setFlashMode overload.
		/// </summary>
		static Delegate cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_V shape is one object argument and no return value, matching
		/// setFlashMode.
		/// </summary>
		static Delegate GetSetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_Handler ()
		{
			if (cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ == null)
				cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_);
			return cb_setFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_;
		}

		/// <summary>
		/// Java-side setter entry point: native_mode is the reference Java passed, and it stays
		/// owned by the JNI frame.
		/// </summary>
		static void n_SetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolved with DoNotTransfer for the same ownership reason as the peer; a null Java
			// argument becomes a null managed value.
			global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode mode = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a subclass override of the setter see
			// the call.
			__this.FlashMode = mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are bound to separate Java methods, each with its own Register
		/// attribute and handler.
		/// </summary>
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode FlashMode {
			[Register ("getFlashMode", "()Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;", "GetGetFlashModeHandler")]
			get {
				const string __id = "getFlashMode.()Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned flash mode object and releases the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter's Register attribute points to its own handler, independent of the
			// getter's.
			[Register ("setFlashMode", "(Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;)V", "GetSetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_Handler")]
			set {
				const string __id = "setFlashMode.(Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;)V";
				try {
					// The argument block lives on the stack only for the duration of this call,
					// which is why the member is unsafe; its size of one matches the single
					// parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null; casting to
					// object first compares references only, bypassing any equality operator the
					// type might define.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until after the Java call, so its handle cannot
					// be released by finalization while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getFreeze; the writing side is SetFreeze, a separate method that
		/// itself returns a bool.
		/// </summary>
		static Delegate cb_getFreeze;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_Z shape is no arguments and a boolean result.
		/// </summary>
		static Delegate GetGetFreezeHandler ()
		{
			if (cb_getFreeze == null)
				cb_getFreeze = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFreeze);
			return cb_getFreeze;
		}

		/// <summary>
		/// Returns the managed Freeze value straight to Java; primitives need no reference
		/// handling.
		/// </summary>
		static bool n_GetFreeze (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a subclass override supply the value.
			return __this.Freeze;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getFreeze' and count(parameter)=0]"
		public virtual unsafe bool Freeze {
			// Freeze is read-only on the managed side because getFreeze has no matching setter;
			// SetFreeze is bound as a method.
			[Register ("getFreeze", "()Z", "GetGetFreezeHandler")]
			get {
				const string __id = "getFreeze.()Z";
				try {
					// A boolean result comes back as a value, so there is no local reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getId.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getId delegate on first registration.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java-side entry point for getId: the managed string is turned into a new Java string
		/// with NewString, and Java owns that local reference after the call returns.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual Id property means a subclass override decides the string Java
			// receives.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// Returns the Java string as a .NET string.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a .NET string and, because of TransferLocalRef,
					// releases the local reference; a null Java string gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getIlluminationLevel; writing the level goes through
		/// SetIlluminationLevel, which returns a bool.
		/// </summary>
		static Delegate cb_getIlluminationLevel;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_I shape is no arguments and an int result.
		/// </summary>
		static Delegate GetGetIlluminationLevelHandler ()
		{
			if (cb_getIlluminationLevel == null)
				cb_getIlluminationLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIlluminationLevel);
			return cb_getIlluminationLevel;
		}

		/// <summary>
		/// Java-side entry point returning the managed int directly.
		/// </summary>
		static int n_GetIlluminationLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IlluminationLevel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getIlluminationLevel' and count(parameter)=0]"
		public virtual unsafe int IlluminationLevel {
			// Read-only property bound to getIlluminationLevel.
			[Register ("getIlluminationLevel", "()I", "GetGetIlluminationLevelHandler")]
			get {
				const string __id = "getIlluminationLevel.()I";
				try {
					// Java int maps to Int32; no reference handling is needed.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the illumination mode getter; the setter has its own below.
		/// </summary>
		static Delegate cb_getIlluminationMode;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created on first registration, like the other handlers.
		/// </summary>
		static Delegate GetGetIlluminationModeHandler ()
		{
			if (cb_getIlluminationMode == null)
				cb_getIlluminationMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIlluminationMode);
			return cb_getIlluminationMode;
		}

		/// <summary>
		/// Java-side getter entry point for the boolean mode.
		/// </summary>
		static bool n_GetIlluminationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IlluminationMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setIlluminationMode; the _Z suffix is the boolean parameter in its
		/// JNI signature.
		/// </summary>
		static Delegate cb_setIlluminationMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZ_V shape is one boolean argument and no return value.
		/// </summary>
		static Delegate GetSetIlluminationMode_ZHandler ()
		{
			if (cb_setIlluminationMode_Z == null)
				cb_setIlluminationMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIlluminationMode_Z);
			return cb_setIlluminationMode_Z;
		}

		/// <summary>
		/// Java-side setter entry point; illumEnable arrives as a primitive, so only the peer needs
		/// resolving.
		/// </summary>
		static void n_SetIlluminationMode_Z (IntPtr jnienv, IntPtr native__this, bool illumEnable)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so a subclass override receives the value.
			__this.IlluminationMode = illumEnable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getIlluminationMode' and count(parameter)=0]"
		public virtual unsafe bool IlluminationMode {
			// Getter and setter are bound to separate Java methods.
			[Register ("getIlluminationMode", "()Z", "GetGetIlluminationModeHandler")]
			get {
				const string __id = "getIlluminationMode.()Z";
				try {
					// Boolean result is returned as a value.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter bound to setIlluminationMode with signature (Z)V.
			[Register ("setIlluminationMode", "(Z)V", "GetSetIlluminationMode_ZHandler")]
			set {
				const string __id = "setIlluminationMode.(Z)V";
				try {
					// One slot for the single boolean parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool packs straight into the argument block; there is no handle to keep
					// alive.
					__args [0] = new JniArgumentValue (value);
					// Uses the same virtual or non-virtual dispatch choice as the getters.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMaxDigitalZoom.
		/// </summary>
		static Delegate cb_getMaxDigitalZoom;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_F shape is no arguments and a float result.
		/// </summary>
		static Delegate GetGetMaxDigitalZoomHandler ()
		{
			if (cb_getMaxDigitalZoom == null)
				cb_getMaxDigitalZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxDigitalZoom);
			return cb_getMaxDigitalZoom;
		}

		/// <summary>
		/// Java-side entry point returning the managed float directly.
		/// </summary>
		static float n_GetMaxDigitalZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a subclass override supply the value.
			return __this.MaxDigitalZoom;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getMaxDigitalZoom' and count(parameter)=0]"
		public virtual unsafe float MaxDigitalZoom {
			// Read-only property bound to getMaxDigitalZoom with a float result.
			[Register ("getMaxDigitalZoom", "()F", "GetGetMaxDigitalZoomHandler")]
			get {
				const string __id = "getMaxDigitalZoom.()F";
				try {
					// Java float maps to System.Single.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getOrientation; LockOrientation and UnlockOrientation are bound
		/// separately as methods.
		/// </summary>
		static Delegate cb_getOrientation;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created on first registration.
		/// </summary>
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Java-side getter entry point for the int orientation.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setOrientation; the _I suffix is its int parameter.
		/// </summary>
		static Delegate cb_setOrientation_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPI_V shape is one int argument and no return value.
		/// </summary>
		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		/// <summary>
		/// Java-side setter entry point; passes degrees through the virtual setter unchanged.
		/// </summary>
		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int degrees)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = degrees;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getOrientation' and count(parameter)=0]"
		public virtual unsafe int Orientation {
			// Getter bound to getOrientation, returning an int.
			[Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()I";
				try {
					// Int result returned as a value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter bound to setOrientation, signature (I)V.
			[Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
			set {
				const string __id = "setOrientation.(I)V";
				try {
					// One slot for the int parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed unchanged; no range check is made on the managed side.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getStillImageError.
		/// </summary>
		static Delegate cb_getStillImageError;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_I shape matches a getter returning int.
		/// </summary>
		static Delegate GetGetStillImageErrorHandler ()
		{
			if (cb_getStillImageError == null)
				cb_getStillImageError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStillImageError);
			return cb_getStillImageError;
		}

		/// <summary>
		/// Java-side entry point returning the managed int.
		/// </summary>
		static int n_GetStillImageError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StillImageError;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getStillImageError' and count(parameter)=0]"
		public virtual unsafe int StillImageError {
			// Read-only property bound to getStillImageError.
			[Register ("getStillImageError", "()I", "GetGetStillImageErrorHandler")]
			get {
				const string __id = "getStillImageError.()I";
				try {
					// Int result returned as a value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getZoomFactor.
		/// </summary>
		static Delegate cb_getZoomFactor;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created on first registration.
		/// </summary>
		static Delegate GetGetZoomFactorHandler ()
		{
			if (cb_getZoomFactor == null)
				cb_getZoomFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetZoomFactor);
			return cb_getZoomFactor;
		}

		/// <summary>
		/// Java-side getter entry point returning a float.
		/// </summary>
		static float n_GetZoomFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomFactor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setZoomFactor; the _F suffix is its float parameter.
		/// </summary>
		static Delegate cb_setZoomFactor_F;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPF_V shape is one float argument and no return value.
		/// </summary>
		static Delegate GetSetZoomFactor_FHandler ()
		{
			if (cb_setZoomFactor_F == null)
				cb_setZoomFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetZoomFactor_F);
			return cb_setZoomFactor_F;
		}

		/// <summary>
		/// Java-side setter entry point; forwards zoomFactor through the virtual setter.
		/// </summary>
		static void n_SetZoomFactor_F (IntPtr jnienv, IntPtr native__this, float zoomFactor)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomFactor = zoomFactor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getZoomFactor' and count(parameter)=0]"
		public virtual unsafe float ZoomFactor {
			// Getter bound to getZoomFactor.
			[Register ("getZoomFactor", "()F", "GetGetZoomFactorHandler")]
			get {
				const string __id = "getZoomFactor.()F";
				try {
					// Float result returned as a value.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter bound to setZoomFactor, signature (F)V.
			[Register ("setZoomFactor", "(F)V", "GetSetZoomFactor_FHandler")]
			set {
				const string __id = "setZoomFactor.(F)V";
				try {
					// One slot for the float parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed unchanged; no clamping is done against MaxDigitalZoom on
					// the managed side.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for captureStillImage; the suffix records the String and int parameters.
		/// </summary>
		static Delegate cb_captureStillImage_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPLI_Z shape is an object reference and an int in, boolean out.
		/// </summary>
		static Delegate GetCaptureStillImage_Ljava_lang_String_IHandler ()
		{
			if (cb_captureStillImage_Ljava_lang_String_I == null)
				cb_captureStillImage_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_CaptureStillImage_Ljava_lang_String_I);
			return cb_captureStillImage_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-side entry point: both the peer and native_filename stay owned by the JNI frame.
		/// </summary>
		static bool n_CaptureStillImage_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int quality)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking over the reference; a null
			// Java string gives null.
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override handles the capture request.
			return __this.CaptureStillImage (filename, quality);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='captureStillImage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("captureStillImage", "(Ljava/lang/String;I)Z", "GetCaptureStillImage_Ljava_lang_String_IHandler")]
		public virtual unsafe bool CaptureStillImage (string filename, int quality)
		{
			// The key's signature (Ljava/lang/String;I)Z fixes the argument order used below.
			const string __id = "captureStillImage.(Ljava/lang/String;I)Z";
			// Creates a Java string as a local reference before the try block; the finally block
			// releases it.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// Two slots, filled in the order of the Java signature: filename, then quality.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (quality);
				// The boolean result is returned unchanged to the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Released in finally so the local reference is freed even if the Java call
				// throws; local reference slots are limited, and repeated calls without this
				// release could exhaust them.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Delegate cache for close(boolean).
		/// </summary>
		static Delegate cb_close_Z;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZ_V shape is one boolean argument and no return value.
		/// </summary>
		static Delegate GetClose_ZHandler ()
		{
			if (cb_close_Z == null)
				cb_close_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Close_Z);
			return cb_close_Z;
		}

		/// <summary>
		/// Java-side entry point forwarding resetParameters to the virtual Close.
		/// </summary>
		static void n_Close_Z (IntPtr jnienv, IntPtr native__this, bool resetParameters)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close (resetParameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='close' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("close", "(Z)V", "GetClose_ZHandler")]
		public virtual unsafe void Close (bool resetParameters)
		{
			// Key for close with a single boolean parameter.
			const string __id = "close.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot carrying the resetParameters flag.
				__args [0] = new JniArgumentValue (resetParameters);
				// Void call; only exceptions from Java come back from it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getAvailableIds' and count(parameter)=0]"
		[Register ("getAvailableIds", "()[Lcom/selrodex/norsafen/core/IAndroidCamera$CameraId;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId[] GetAvailableIds ()
		{
			// Static member with an empty connector in Register, so it has no n_ entry point and
			// cannot be overridden from the Java side.
			const string __id = "getAvailableIds.()[Lcom/selrodex/norsafen/core/IAndroidCamera$CameraId;";
			try {
				// Static call: there is no instance, so no virtual dispatch choice is made.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a managed array with one wrapper per element of the Java array and
				// releases the local reference; the cast is needed because GetArray is typed as a
				// plain Array.
				return (global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getMaxIlluminationLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMaxIlluminationLevel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetMaxIlluminationLevel (string cameraId)
		{
			// Static lookup keyed by a camera id string; the helper of the same purpose in
			// CameraUtils takes an int camera number instead.
			const string __id = "getMaxIlluminationLevel.(Ljava/lang/String;)I";
			// The id string is turned into a Java local reference, released in finally.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				// Static int call with one string argument.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Frees the Java string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getMinIlluminationLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMinIlluminationLevel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetMinIlluminationLevel (string cameraId)
		{
			// Same shape as GetMaxIlluminationLevel, bound to the minimum-level Java method.
			const string __id = "getMinIlluminationLevel.(Ljava/lang/String;)I";
			// Local Java string for the camera id, released in finally.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				// Int result returned as a value.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Releases the id string.
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		/// <summary>
		/// Delegate cache for getStillImageResolutions.
		/// </summary>
		static Delegate cb_getStillImageResolutions_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPI_L shape is an int in and an object reference out.
		/// </summary>
		static Delegate GetGetStillImageResolutions_IHandler ()
		{
			if (cb_getStillImageResolutions_I == null)
				cb_getStillImageResolutions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetStillImageResolutions_I);
			return cb_getStillImageResolutions_I;
		}

		/// <summary>
		/// Java-side entry point: calls the managed method and hands Java a new local reference to
		/// the result.
		/// </summary>
		static IntPtr n_GetStillImageResolutions_I (IntPtr jnienv, IntPtr native__this, int arrIndex)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass override choose the Resolution returned for
			// arrIndex.
			return JNIEnv.ToLocalJniHandle (__this.GetStillImageResolutions (arrIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getStillImageResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStillImageResolutions", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetStillImageResolutions_IHandler")]
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution GetStillImageResolutions (int arrIndex)
		{
			// Despite the plural name, the signature returns one Resolution for one int index.
			const string __id = "getStillImageResolutions.(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// arrIndex is passed as-is; any range check happens on the Java side, if at all.
				__args [0] = new JniArgumentValue (arrIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Resolution and releases the local reference; a null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getStillImageState.
		/// </summary>
		static Delegate cb_getStillImageState_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPI_I shape is an int in and an int out.
		/// </summary>
		static Delegate GetGetStillImageState_IHandler ()
		{
			if (cb_getStillImageState_I == null)
				cb_getStillImageState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStillImageState_I);
			return cb_getStillImageState_I;
		}

		/// <summary>
		/// Java-side entry point forwarding timeoutMs to the virtual method.
		/// </summary>
		static int n_GetStillImageState_I (IntPtr jnienv, IntPtr native__this, int timeoutMs)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetStillImageState (timeoutMs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getStillImageState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStillImageState", "(I)I", "GetGetStillImageState_IHandler")]
		public virtual unsafe int GetStillImageState (int timeoutMs)
		{
			// Key for getStillImageState with one int parameter.
			const string __id = "getStillImageState.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The timeout is passed unchanged.
				__args [0] = new JniArgumentValue (timeoutMs);
				// Int result returned as a value; its meaning is defined by the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='getSupportedIlluminationModes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSupportedIlluminationModes", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetSupportedIlluminationModes (string cameraId)
		{
			// Static, string-keyed variant; CameraUtils.GetSupportedIlluminationModes takes an int
			// and is bound to a different Java class.
			const string __id = "getSupportedIlluminationModes.(Ljava/lang/String;)I";
			// Local Java string for the camera id.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				// Static int call, no instance involved.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Releases the id string in all cases.
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		/// <summary>
		/// Delegate cache for lockOrientation.
		/// </summary>
		static Delegate cb_lockOrientation;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_V shape is no arguments and no result.
		/// </summary>
		static Delegate GetLockOrientationHandler ()
		{
			if (cb_lockOrientation == null)
				cb_lockOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockOrientation);
			return cb_lockOrientation;
		}

		/// <summary>
		/// Java-side entry point that calls the virtual LockOrientation.
		/// </summary>
		static void n_LockOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockOrientation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='lockOrientation' and count(parameter)=0]"
		[Register ("lockOrientation", "()V", "GetLockOrientationHandler")]
		public virtual unsafe void LockOrientation ()
		{
			// Key for lockOrientation with no parameters.
			const string __id = "lockOrientation.()V";
			try {
				// Passing null as the argument block is valid when the signature has no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAutoFocus, the callback declared by the Android auto-focus callback
		/// interface this class implements.
		/// </summary>
		static Delegate cb_onAutoFocus_ZLandroid_hardware_Camera_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZL_V shape is a boolean and an object reference in, no result.
		/// </summary>
		static Delegate GetOnAutoFocus_ZLandroid_hardware_Camera_Handler ()
		{
			if (cb_onAutoFocus_ZLandroid_hardware_Camera_ == null)
				cb_onAutoFocus_ZLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnAutoFocus_ZLandroid_hardware_Camera_);
			return cb_onAutoFocus_ZLandroid_hardware_Camera_;
		}

		/// <summary>
		/// Entry point used when Java delivers onAutoFocus to a managed subclass.
		/// </summary>
		static void n_OnAutoFocus_ZLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, bool success, IntPtr native_camera)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Android camera argument is wrapped without taking ownership and may be null if
			// Java passed null.
			global::Android.Hardware.Camera camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass override react to the focus result.
			__this.OnAutoFocus (success, camera);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='onAutoFocus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.hardware.Camera']]"
		[Register ("onAutoFocus", "(ZLandroid/hardware/Camera;)V", "GetOnAutoFocus_ZLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnAutoFocus (bool success, global::Android.Hardware.Camera camera)
		{
			// Key for onAutoFocus with a boolean and a Camera parameter.
			const string __id = "onAutoFocus.(ZLandroid/hardware/Camera;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (success);
				// A null camera is sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((object) camera == null ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the camera wrapper alive until the Java call returns.
				GC.KeepAlive (camera);
			}
		}

		/// <summary>
		/// Delegate cache for onAutoFocusMoving from the auto-focus-move callback interface.
		/// </summary>
		static Delegate cb_onAutoFocusMoving_ZLandroid_hardware_Camera_;
#pragma warning disable 0169
		/// <summary>
		/// Same argument shape as onAutoFocus: boolean and object in, void out.
		/// </summary>
		static Delegate GetOnAutoFocusMoving_ZLandroid_hardware_Camera_Handler ()
		{
			if (cb_onAutoFocusMoving_ZLandroid_hardware_Camera_ == null)
				cb_onAutoFocusMoving_ZLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnAutoFocusMoving_ZLandroid_hardware_Camera_);
			return cb_onAutoFocusMoving_ZLandroid_hardware_Camera_;
		}

		/// <summary>
		/// Java-side entry point for focus movement start and stop events.
		/// </summary>
		static void n_OnAutoFocusMoving_ZLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, bool start, IntPtr native_camera)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Camera reference wrapped without ownership; a null reference gives null.
			global::Android.Hardware.Camera camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			// Forwards start and the camera to the virtual method.
			__this.OnAutoFocusMoving (start, camera);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='onAutoFocusMoving' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.hardware.Camera']]"
		[Register ("onAutoFocusMoving", "(ZLandroid/hardware/Camera;)V", "GetOnAutoFocusMoving_ZLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnAutoFocusMoving (bool start, global::Android.Hardware.Camera camera)
		{
			// Key for onAutoFocusMoving.
			const string __id = "onAutoFocusMoving.(ZLandroid/hardware/Camera;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (start);
				// Null camera becomes a Java null.
				__args [1] = new JniArgumentValue ((object) camera == null ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the camera wrapper alive across the call.
				GC.KeepAlive (camera);
			}
		}

		/// <summary>
		/// Delegate cache for onPictureTaken from the picture callback interface.
		/// </summary>
		static Delegate cb_onPictureTaken_arrayBLandroid_hardware_Camera_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPLL_V shape is two object references in, no result; the byte array
		/// travels as a reference.
		/// </summary>
		static Delegate GetOnPictureTaken_arrayBLandroid_hardware_Camera_Handler ()
		{
			if (cb_onPictureTaken_arrayBLandroid_hardware_Camera_ == null)
				cb_onPictureTaken_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPictureTaken_arrayBLandroid_hardware_Camera_);
			return cb_onPictureTaken_arrayBLandroid_hardware_Camera_;
		}

		/// <summary>
		/// Java-side entry point for picture data; both references stay owned by the JNI frame.
		/// </summary>
		static void n_OnPictureTaken_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_camera)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed byte[]; changes to it do not reach
			// Java until the copy-back below.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Hardware.Camera camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			// A subclass override receives the copied data and may change it.
			__this.OnPictureTaken (data, camera);
			// Writes the managed bytes back into the Java array so changes made by the override
			// become visible to the Java caller; skipped when Java passed null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='onPictureTaken' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.hardware.Camera']]"
		[Register ("onPictureTaken", "([BLandroid/hardware/Camera;)V", "GetOnPictureTaken_arrayBLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnPictureTaken (byte[] data, global::Android.Hardware.Camera camera)
		{
			// Key for onPictureTaken with a byte array and a Camera.
			const string __id = "onPictureTaken.([BLandroid/hardware/Camera;)V";
			// Copies the managed bytes into a new Java array held as a local reference; each call
			// copies the whole array once each way.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the Java array copy, slot 1 the camera handle, as in the signature.
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue ((object) camera == null ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				// Invokes the Java onPictureTaken with the copied array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and release only happen when there was managed data to copy.
				if (data != null) {
					// Writes any changes Java made to its copy back into the caller's array, so
					// the caller sees them.
					JNIEnv.CopyArray (native_data, data);
					// Frees the Java array copy.
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the managed array and the camera wrapper alive until the copy-back and the
				// call have finished.
				GC.KeepAlive (data);
				GC.KeepAlive (camera);
			}
		}

		/// <summary>
		/// Delegate cache for onShutter from the shutter callback interface.
		/// </summary>
		static Delegate cb_onShutter;
#pragma warning disable 0169
		/// <summary>
		/// No-argument, no-result shape.
		/// </summary>
		static Delegate GetOnShutterHandler ()
		{
			if (cb_onShutter == null)
				cb_onShutter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnShutter);
			return cb_onShutter;
		}

		/// <summary>
		/// Java-side entry point calling the virtual OnShutter.
		/// </summary>
		static void n_OnShutter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShutter ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='onShutter' and count(parameter)=0]"
		[Register ("onShutter", "()V", "GetOnShutterHandler")]
		public virtual unsafe void OnShutter ()
		{
			// Key for onShutter.
			const string __id = "onShutter.()V";
			try {
				// No arguments, so the argument block is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument open; the string overload has its own cache.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_Z shape is no arguments and a boolean result.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-side entry point for open().
		/// </summary>
		static bool n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()Z", "GetOpenHandler")]
		public virtual unsafe bool Open ()
		{
			// The key's signature "()Z" keeps this overload apart from open(String), which shares
			// the Java name.
			const string __id = "open.()Z";
			try {
				// The boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for open(String); the suffix is what separates it from cb_open.
		/// </summary>
		static Delegate cb_open_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_Z shape is one object in and a boolean out.
		/// </summary>
		static Delegate GetOpen_Ljava_lang_String_Handler ()
		{
			if (cb_open_Ljava_lang_String_ == null)
				cb_open_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Open_Ljava_lang_String_);
			return cb_open_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point for the string overload of open.
		/// </summary>
		static bool n_Open_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the id string without taking over the reference.
			string cameraId = JNIEnv.GetString (native_cameraId, JniHandleOwnership.DoNotTransfer);
			// Calls the string overload, so a subclass can override the two overloads separately.
			return __this.Open (cameraId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='open' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("open", "(Ljava/lang/String;)Z", "GetOpen_Ljava_lang_String_Handler")]
		public virtual unsafe bool Open (string cameraId)
		{
			// Key for the string overload of open.
			const string __id = "open.(Ljava/lang/String;)Z";
			// Local Java string for the id, released in finally.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				// Boolean result returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the id string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		/// <summary>
		/// Delegate cache for openMain.
		/// </summary>
		static Delegate cb_openMain;
#pragma warning disable 0169
		/// <summary>
		/// No arguments and a boolean result.
		/// </summary>
		static Delegate GetOpenMainHandler ()
		{
			if (cb_openMain == null)
				cb_openMain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OpenMain);
			return cb_openMain;
		}

		/// <summary>
		/// Java-side entry point calling the virtual OpenMain.
		/// </summary>
		static bool n_OpenMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpenMain ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='openMain' and count(parameter)=0]"
		[Register ("openMain", "()Z", "GetOpenMainHandler")]
		public virtual unsafe bool OpenMain ()
		{
			// Key for openMain.
			const string __id = "openMain.()Z";
			try {
				// Boolean result returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for restart.
		/// </summary>
		static Delegate cb_restart;
#pragma warning disable 0169
		/// <summary>
		/// No arguments and no result.
		/// </summary>
		static Delegate GetRestartHandler ()
		{
			if (cb_restart == null)
				cb_restart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Restart);
			return cb_restart;
		}

		/// <summary>
		/// Java-side entry point calling the virtual Restart.
		/// </summary>
		static void n_Restart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Restart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='restart' and count(parameter)=0]"
		[Register ("restart", "()V", "GetRestartHandler")]
		public virtual unsafe void Restart ()
		{
			// Key for restart.
			const string __id = "restart.()V";
			try {
				// No-argument void call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setEncodingState.
		/// </summary>
		static Delegate cb_setEncodingState_Z;
#pragma warning disable 0169
		/// <summary>
		/// One boolean argument, no result.
		/// </summary>
		static Delegate GetSetEncodingState_ZHandler ()
		{
			if (cb_setEncodingState_Z == null)
				cb_setEncodingState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEncodingState_Z);
			return cb_setEncodingState_Z;
		}

		/// <summary>
		/// Java-side entry point forwarding state.
		/// </summary>
		static void n_SetEncodingState_Z (IntPtr jnienv, IntPtr native__this, bool state)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEncodingState (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setEncodingState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEncodingState", "(Z)V", "GetSetEncodingState_ZHandler")]
		public virtual unsafe void SetEncodingState (bool state)
		{
			// Key for setEncodingState.
			const string __id = "setEncodingState.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The state flag goes in the single slot.
				__args [0] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setFlashTrackIllumMode.
		/// </summary>
		static Delegate cb_setFlashTrackIllumMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// One boolean argument, no result.
		/// </summary>
		static Delegate GetSetFlashTrackIllumMode_ZHandler ()
		{
			if (cb_setFlashTrackIllumMode_Z == null)
				cb_setFlashTrackIllumMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFlashTrackIllumMode_Z);
			return cb_setFlashTrackIllumMode_Z;
		}

		/// <summary>
		/// Java-side entry point forwarding trackIllumEnable.
		/// </summary>
		static void n_SetFlashTrackIllumMode_Z (IntPtr jnienv, IntPtr native__this, bool trackIllumEnable)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlashTrackIllumMode (trackIllumEnable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setFlashTrackIllumMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlashTrackIllumMode", "(Z)V", "GetSetFlashTrackIllumMode_ZHandler")]
		public virtual unsafe void SetFlashTrackIllumMode (bool trackIllumEnable)
		{
			// Key for setFlashTrackIllumMode.
			const string __id = "setFlashTrackIllumMode.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag goes in the single slot.
				__args [0] = new JniArgumentValue (trackIllumEnable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setFreeze, which both takes and returns a boolean.
		/// </summary>
		static Delegate cb_setFreeze_Z;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZ_Z shape is a boolean in and a boolean out.
		/// </summary>
		static Delegate GetSetFreeze_ZHandler ()
		{
			if (cb_setFreeze_Z == null)
				cb_setFreeze_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_SetFreeze_Z);
			return cb_setFreeze_Z;
		}

		/// <summary>
		/// Java-side entry point returning the managed SetFreeze result.
		/// </summary>
		static bool n_SetFreeze_Z (IntPtr jnienv, IntPtr native__this, bool mode)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetFreeze (mode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setFreeze' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFreeze", "(Z)Z", "GetSetFreeze_ZHandler")]
		public virtual unsafe bool SetFreeze (bool mode)
		{
			// Key for setFreeze, signature (Z)Z.
			const string __id = "setFreeze.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mode);
				// The boolean result is returned unchanged; its meaning is defined by the Java
				// method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setIlluminationLevel.
		/// </summary>
		static Delegate cb_setIlluminationLevel_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPI_Z shape is an int in and a boolean out.
		/// </summary>
		static Delegate GetSetIlluminationLevel_IHandler ()
		{
			if (cb_setIlluminationLevel_I == null)
				cb_setIlluminationLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetIlluminationLevel_I);
			return cb_setIlluminationLevel_I;
		}

		/// <summary>
		/// Java-side entry point forwarding level.
		/// </summary>
		static bool n_SetIlluminationLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetIlluminationLevel (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setIlluminationLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIlluminationLevel", "(I)Z", "GetSetIlluminationLevel_IHandler")]
		public virtual unsafe bool SetIlluminationLevel (int level)
		{
			// Key for setIlluminationLevel.
			const string __id = "setIlluminationLevel.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// level is passed unchanged; no comparison with the static minimum and maximum
				// lookups is made here.
				__args [0] = new JniArgumentValue (level);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setOverlay; the suffix lists its five parameter types in order.
		/// </summary>
		static Delegate cb_setOverlay_ZILjava_lang_String_IZ;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZILIZ_V shape is boolean, int, object, int, boolean in, no result.
		/// </summary>
		static Delegate GetSetOverlay_ZILjava_lang_String_IZHandler ()
		{
			if (cb_setOverlay_ZILjava_lang_String_IZ == null)
				cb_setOverlay_ZILjava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZILIZ_V) n_SetOverlay_ZILjava_lang_String_IZ);
			return cb_setOverlay_ZILjava_lang_String_IZ;
		}

		/// <summary>
		/// Java-side entry point: only gpsText needs converting, the other four arguments are
		/// primitives.
		/// </summary>
		static void n_SetOverlay_ZILjava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, bool enableGps, int position, IntPtr native_gpsText, int textSize, bool enableDate)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the overlay text without taking over the reference; null stays null.
			string gpsText = JNIEnv.GetString (native_gpsText, JniHandleOwnership.DoNotTransfer);
			// Forwards all five values in their original order to the virtual method.
			__this.SetOverlay (enableGps, position, gpsText, textSize, enableDate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setOverlay' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("setOverlay", "(ZILjava/lang/String;IZ)V", "GetSetOverlay_ZILjava_lang_String_IZHandler")]
		public virtual unsafe void SetOverlay (bool enableGps, int position, string gpsText, int textSize, bool enableDate)
		{
			// Key for setOverlay; its signature fixes the slot order below.
			const string __id = "setOverlay.(ZILjava/lang/String;IZ)V";
			// Local Java string for the overlay text, released in finally.
			IntPtr native_gpsText = JNIEnv.NewString (gpsText);
			try {
				// Five slots in signature order: enableGps, position, gpsText, textSize,
				// enableDate; swapping any two would hand Java the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (enableGps);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_gpsText);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (enableDate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the overlay text string.
				JNIEnv.DeleteLocalRef (native_gpsText);
			}
		}

		/// <summary>
		/// Delegate cache for setStillImageAspect.
		/// </summary>
		static Delegate cb_setStillImageAspect_F;
#pragma warning disable 0169
		/// <summary>
		/// One float argument, no result.
		/// </summary>
		static Delegate GetSetStillImageAspect_FHandler ()
		{
			if (cb_setStillImageAspect_F == null)
				cb_setStillImageAspect_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStillImageAspect_F);
			return cb_setStillImageAspect_F;
		}

		/// <summary>
		/// Java-side entry point forwarding aspect.
		/// </summary>
		static void n_SetStillImageAspect_F (IntPtr jnienv, IntPtr native__this, float aspect)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStillImageAspect (aspect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setStillImageAspect' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setStillImageAspect", "(F)V", "GetSetStillImageAspect_FHandler")]
		public virtual unsafe void SetStillImageAspect (float aspect)
		{
			// Key for setStillImageAspect.
			const string __id = "setStillImageAspect.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed unchanged.
				__args [0] = new JniArgumentValue (aspect);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setStillImageMaxHeight.
		/// </summary>
		static Delegate cb_setStillImageMaxHeight_F;
#pragma warning disable 0169
		/// <summary>
		/// One float argument, no result.
		/// </summary>
		static Delegate GetSetStillImageMaxHeight_FHandler ()
		{
			if (cb_setStillImageMaxHeight_F == null)
				cb_setStillImageMaxHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStillImageMaxHeight_F);
			return cb_setStillImageMaxHeight_F;
		}

		/// <summary>
		/// Java-side entry point forwarding maxHeight.
		/// </summary>
		static void n_SetStillImageMaxHeight_F (IntPtr jnienv, IntPtr native__this, float maxHeight)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStillImageMaxHeight (maxHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setStillImageMaxHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setStillImageMaxHeight", "(F)V", "GetSetStillImageMaxHeight_FHandler")]
		public virtual unsafe void SetStillImageMaxHeight (float maxHeight)
		{
			// Key for setStillImageMaxHeight; the height is a float, not an int.
			const string __id = "setStillImageMaxHeight.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed unchanged.
				__args [0] = new JniArgumentValue (maxHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setStillImageResolutionByProfile; the suffix names the Resolution
		/// parameter type.
		/// </summary>
		static Delegate cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
#pragma warning disable 0169
		/// <summary>
		/// One object in and a boolean out.
		/// </summary>
		static Delegate GetSetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
		{
			if (cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == null)
				cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
			return cb_setStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
		}

		/// <summary>
		/// Java-side entry point for setting the resolution.
		/// </summary>
		static bool n_SetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolution)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Resolution without taking ownership; null stays null.
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution resolution = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_resolution, JniHandleOwnership.DoNotTransfer);
			// The boolean result of the virtual method goes back to Java.
			return __this.SetStillImageResolutionByProfile (resolution);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setStillImageResolutionByProfile' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
		[Register ("setStillImageResolutionByProfile", "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetSetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler")]
		public virtual unsafe bool SetStillImageResolutionByProfile (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution resolution)
		{
			// Key naming the nested Java type AndroidCaptureManager$Resolution.
			const string __id = "setStillImageResolutionByProfile.(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null resolution is sent as a Java null.
				__args [0] = new JniArgumentValue ((object) resolution == null ? IntPtr.Zero : ((global::Java.Lang.Object) resolution).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the resolution wrapper alive for the duration of the call.
				GC.KeepAlive (resolution);
			}
		}

		/// <summary>
		/// Delegate cache for setSurfaceTexture.
		/// </summary>
		static Delegate cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
#pragma warning disable 0169
		/// <summary>
		/// One object in, no result.
		/// </summary>
		static Delegate GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ == null)
				cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_);
			return cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
		}

		/// <summary>
		/// Java-side entry point for setSurfaceTexture.
		/// </summary>
		static void n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the surface texture without taking ownership; a null reference gives null.
			global::Android.Graphics.SurfaceTexture surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			// Forwards the texture to the virtual method.
			__this.SetSurfaceTexture (surfaceTexture);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='setSurfaceTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("setSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void SetSurfaceTexture (global::Android.Graphics.SurfaceTexture surfaceTexture)
		{
			// Key for setSurfaceTexture with an Android SurfaceTexture parameter.
			const string __id = "setSurfaceTexture.(Landroid/graphics/SurfaceTexture;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null texture is sent as IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((object) surfaceTexture == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the texture wrapper alive until the call returns.
				GC.KeepAlive (surfaceTexture);
			}
		}

		/// <summary>
		/// Delegate cache for unlockOrientation, which takes an int.
		/// </summary>
		static Delegate cb_unlockOrientation_I;
#pragma warning disable 0169
		/// <summary>
		/// One int argument, no result.
		/// </summary>
		static Delegate GetUnlockOrientation_IHandler ()
		{
			if (cb_unlockOrientation_I == null)
				cb_unlockOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnlockOrientation_I);
			return cb_unlockOrientation_I;
		}

		/// <summary>
		/// Java-side entry point forwarding degrees.
		/// </summary>
		static void n_UnlockOrientation_I (IntPtr jnienv, IntPtr native__this, int degrees)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnlockOrientation (degrees);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='unlockOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("unlockOrientation", "(I)V", "GetUnlockOrientation_IHandler")]
		public virtual unsafe void UnlockOrientation (int degrees)
		{
			// Key for unlockOrientation.
			const string __id = "unlockOrientation.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// degrees is passed unchanged.
				__args [0] = new JniArgumentValue (degrees);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateAvailability.
		/// </summary>
		static Delegate cb_updateAvailability;
#pragma warning disable 0169
		/// <summary>
		/// No arguments and no result.
		/// </summary>
		static Delegate GetUpdateAvailabilityHandler ()
		{
			if (cb_updateAvailability == null)
				cb_updateAvailability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateAvailability);
			return cb_updateAvailability;
		}

		/// <summary>
		/// Java-side entry point calling the virtual UpdateAvailability.
		/// </summary>
		static void n_UpdateAvailability (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAvailability ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera']/method[@name='updateAvailability' and count(parameter)=0]"
		[Register ("updateAvailability", "()V", "GetUpdateAvailabilityHandler")]
		public virtual unsafe void UpdateAvailability ()
		{
			// Key for updateAvailability.
			const string __id = "updateAvailability.()V";
			try {
				// No-argument void call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// The peer table for this class, keyed by the Java class path and the managed type; it
		/// caches method IDs by __id key and is shared by all instances. The static initializer
		/// runs before any static member is used, so its place at the end of the class does not
		/// matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidCamera", typeof (AndroidCamera));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/core/AndroidCamera$CameraUtils", DoNotGenerateAcw=true)]
		public class CameraUtils : global::Java.Lang.Object {
			/// <summary>
			/// A separate peer table for the nested Java class AndroidCamera$CameraUtils; using the
			/// outer table would look these static methods up on the wrong class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidCamera$CameraUtils", typeof (global::Com.Selrodex.Norsafen.Core.AndroidCamera.CameraUtils));

			/// <summary>
			/// Declared with new so it hides any inherited static of the same name and returns this
			/// nested class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points method lookups for CameraUtils at its own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Java class handle for this nested binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Managed type recorded in the nested peer table.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java CameraUtils object; the runtime uses it when Java hands back
			/// an instance.
			/// </summary>
			protected CameraUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/field[@name='CAMERA_NAME_BACK']"
			[Register ("CAMERA_NAME_BACK")]
			public const string CameraNameBack = (string) "Back";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/field[@name='CAMERA_NAME_FRONT']"
			[Register ("CAMERA_NAME_FRONT")]
			public const string CameraNameFront = (string) "Front";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/field[@name='CAMERA_NAME_UNKNOWN']"
			[Register ("CAMERA_NAME_UNKNOWN")]
			public const string CameraNameUnknown = (string) "Unknown";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/field[@name='NO_PIXEL_MAXIMUM']"
			[Register ("NO_PIXEL_MAXIMUM")]
			public const long NoPixelMaximum = (long) -1;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/constructor[@name='AndroidCamera.CameraUtils' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CameraUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java instance already exists for this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() lets a managed subclass get its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Adopts the new object's local reference as the wrapper's handle before the
					// constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='chooseFocusMode' and count(parameter)=2 and parameter[1][@type='android.hardware.Camera.Parameters'] and parameter[2][@type='java.lang.String']]"
			[Register ("chooseFocusMode", "(Landroid/hardware/Camera$Parameters;Ljava/lang/String;)Z", "")]
			public static unsafe bool ChooseFocusMode (global::Android.Hardware.Camera.Parameters @params, string desiredMode)
			{
				// Static helper with no connector, so it is bound only in the managed-to-Java
				// direction.
				const string __id = "chooseFocusMode.(Landroid/hardware/Camera$Parameters;Ljava/lang/String;)Z";
				// Local Java string for the desired mode, released in finally.
				IntPtr native_desiredMode = JNIEnv.NewString (desiredMode);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Slot 0 is the Android Camera.Parameters handle; null is sent as a Java null.
					__args [0] = new JniArgumentValue ((object) @params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
					__args [1] = new JniArgumentValue (native_desiredMode);
					// Static boolean call, no instance involved.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					// Frees the desired-mode string.
					JNIEnv.DeleteLocalRef (native_desiredMode);
					// Keeps the parameters wrapper alive until the call has returned.
					GC.KeepAlive (@params);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='chooseFps' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.hardware.Camera.Parameters'] and parameter[4][@type='int']]"
			[Register ("chooseFps", "(IILandroid/hardware/Camera$Parameters;I)I", "")]
			public static unsafe int ChooseFps (int cameraId, int cameraFace, global::Android.Hardware.Camera.Parameters @params, int fps)
			{
				// Key for chooseFps; its int arguments come before and after the parameters
				// object.
				const string __id = "chooseFps.(IILandroid/hardware/Camera$Parameters;I)I";
				try {
					// Four slots in signature order: cameraId, cameraFace, parameters, fps.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (cameraId);
					__args [1] = new JniArgumentValue (cameraFace);
					__args [2] = new JniArgumentValue ((object) @params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
					__args [3] = new JniArgumentValue (fps);
					// Int result returned as a value.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps the parameters wrapper alive across the call.
					GC.KeepAlive (@params);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='chooseFpsRange' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.hardware.Camera.Parameters'] and parameter[4][@type='int']]"
			[Register ("chooseFpsRange", "(IILandroid/hardware/Camera$Parameters;I)I", "")]
			public static unsafe int ChooseFpsRange (int cameraId, int cameraFace, global::Android.Hardware.Camera.Parameters @params, int fps)
			{
				// Same argument list as chooseFps but a different Java method, so it has its own
				// key.
				const string __id = "chooseFpsRange.(IILandroid/hardware/Camera$Parameters;I)I";
				try {
					// Four slots in signature order: cameraId, cameraFace, parameters, fps.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (cameraId);
					__args [1] = new JniArgumentValue (cameraFace);
					__args [2] = new JniArgumentValue ((object) @params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
					__args [3] = new JniArgumentValue (fps);
					// Int result returned as a value.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps the parameters wrapper alive across the call.
					GC.KeepAlive (@params);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='choosePictureResolution' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.hardware.Camera.Parameters'] and parameter[3][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution'] and parameter[4][@type='long']]"
			[Register ("choosePictureResolution", "(ILandroid/hardware/Camera$Parameters;Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;J)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution ChoosePictureResolution (int cameraId, global::Android.Hardware.Camera.Parameters @params, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution desiredSize, long maxPixels)
			{
				// Key for choosePictureResolution; the trailing J is the long maxPixels.
				const string __id = "choosePictureResolution.(ILandroid/hardware/Camera$Parameters;Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;J)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				try {
					// Four slots: cameraId, parameters, desired size, maxPixels.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (cameraId);
					__args [1] = new JniArgumentValue ((object) @params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
					__args [2] = new JniArgumentValue ((object) desiredSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) desiredSize).Handle);
					// maxPixels travels as a 64-bit Java long.
					__args [3] = new JniArgumentValue (maxPixels);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the chosen Resolution and releases the local reference; null stays
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both object arguments are kept alive until after the call.
					GC.KeepAlive (@params);
					GC.KeepAlive (desiredSize);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='choosePreviewResolution' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.hardware.Camera.Parameters'] and parameter[3][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution'] and parameter[4][@type='long']]"
			[Register ("choosePreviewResolution", "(ILandroid/hardware/Camera$Parameters;Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;J)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution ChoosePreviewResolution (int cameraId, global::Android.Hardware.Camera.Parameters @params, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution desiredSize, long maxPixels)
			{
				// Same signature as choosePictureResolution, bound to the preview-resolution Java
				// method.
				const string __id = "choosePreviewResolution.(ILandroid/hardware/Camera$Parameters;Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;J)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				try {
					// Four slots in the same order as the picture variant.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (cameraId);
					__args [1] = new JniArgumentValue ((object) @params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
					__args [2] = new JniArgumentValue ((object) desiredSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) desiredSize).Handle);
					// maxPixels travels as a Java long.
					__args [3] = new JniArgumentValue (maxPixels);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned Resolution and releases the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps both object arguments alive across the call.
					GC.KeepAlive (@params);
					GC.KeepAlive (desiredSize);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='chooseResolution' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;android.hardware.Camera.Size&gt;'] and parameter[2][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
			[Register ("chooseResolution", "(Ljava/util/List;Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;JZ)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution ChooseResolution (global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> sizes, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution desiredSize, long maxPixels, bool strictAspect)
			{
				// Key for chooseResolution; the JNI signature sees only a raw java.util.List, the
				// element type exists only on the managed side.
				const string __id = "chooseResolution.(Ljava/util/List;Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;JZ)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				// Produces a Java List local reference for the managed sizes list, so Java can
				// read it during the call.
				IntPtr native_sizes = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (sizes);
				try {
					// Four slots: list, desired size, maxPixels, strictAspect.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_sizes);
					__args [1] = new JniArgumentValue ((object) desiredSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) desiredSize).Handle);
					__args [2] = new JniArgumentValue (maxPixels);
					__args [3] = new JniArgumentValue (strictAspect);
					// Static object call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the chosen Resolution and releases its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java list reference made for the call.
					JNIEnv.DeleteLocalRef (native_sizes);
					// Keeps the managed list and the desired size alive until the Java call has
					// returned.
					GC.KeepAlive (sizes);
					GC.KeepAlive (desiredSize);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='dumpCameraInfo' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("dumpCameraInfo", "(I)V", "")]
			public static unsafe void DumpCameraInfo (int cameraId)
			{
				// Static void helper keyed by an int camera id.
				const string __id = "dumpCameraInfo.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The id is passed unchanged.
					__args [0] = new JniArgumentValue (cameraId);
					// Static void call; only exceptions come back from it.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='getExceptionStackTraceString' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("getExceptionStackTraceString", "(Ljava/lang/Exception;)Ljava/lang/String;", "")]
			public static unsafe string GetExceptionStackTraceString (global::Java.Lang.Exception ex)
			{
				// Key for getExceptionStackTraceString, taking a java.lang.Exception.
				const string __id = "getExceptionStackTraceString.(Ljava/lang/Exception;)Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the exception's handle, or a Java null when ex is null.
					__args [0] = new JniArgumentValue ((object) ex == null ? IntPtr.Zero : ((global::Java.Lang.Object) ex).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Copies the returned Java string into a .NET string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the exception wrapper alive across the call.
					GC.KeepAlive (ex);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='getSupportedIlluminationModes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getSupportedIlluminationModes", "(I)I", "")]
			public static unsafe int GetSupportedIlluminationModes (int cameraNum)
			{
				// Int-keyed variant bound to CameraUtils, distinct from the string-keyed static on
				// the outer class.
				const string __id = "getSupportedIlluminationModes.(I)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The camera number is passed unchanged.
					__args [0] = new JniArgumentValue (cameraNum);
					// Int result returned as a value.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='lockAewb' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.hardware.Camera.Parameters'] and parameter[4][@type='boolean']]"
			[Register ("lockAewb", "(IILandroid/hardware/Camera$Parameters;Z)V", "")]
			public static unsafe void LockAewb (int cameraId, int facing, global::Android.Hardware.Camera.Parameters p, bool locked)
			{
				// Key for lockAewb with two ints, a parameters object and a boolean.
				const string __id = "lockAewb.(IILandroid/hardware/Camera$Parameters;Z)V";
				try {
					// Four slots in signature order: cameraId, facing, parameters, locked.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (cameraId);
					__args [1] = new JniArgumentValue (facing);
					// Null parameters become a Java null.
					__args [2] = new JniArgumentValue ((object) p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
					__args [3] = new JniArgumentValue (locked);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps the parameters wrapper alive across the call.
					GC.KeepAlive (p);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCamera.CameraUtils']/method[@name='supportsMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("supportsMode", "(Ljava/lang/String;Ljava/util/List;)Z", "")]
			public static unsafe bool SupportsMode (string desiredMode, global::System.Collections.Generic.IList<string> modes)
			{
				// Key for supportsMode; the list is passed as a raw java.util.List.
				const string __id = "supportsMode.(Ljava/lang/String;Ljava/util/List;)Z";
				// Local Java string for the mode being looked for.
				IntPtr native_desiredMode = JNIEnv.NewString (desiredMode);
				// Produces a Java List local reference for the managed string list.
				IntPtr native_modes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (modes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_desiredMode);
					__args [1] = new JniArgumentValue (native_modes);
					// Static boolean call with the string and the list.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					// Frees the mode string.
					JNIEnv.DeleteLocalRef (native_desiredMode);
					// Frees the list reference made for the call.
					JNIEnv.DeleteLocalRef (native_modes);
					// Keeps the managed list alive until the Java call has finished.
					GC.KeepAlive (modes);
				}
			}

		}

	}
}
