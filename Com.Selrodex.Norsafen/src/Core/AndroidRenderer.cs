/*
 * Exposes a Java GLSurfaceView subclass, which also implements GLSurfaceView.Renderer, to C#
 * through JNI in both directions. Each Java method appears as a public virtual member that looks
 * the method up in the shared static _members table by name and JNI signature and invokes it on
 * this object's handle. Each method also has a static n_ callback, handed to the runtime through a
 * lazily cached delegate from its Get...Handler method, so Java calls can reach a managed subclass
 * override. Object arguments travel as raw handles kept alive until the call returns, and returned
 * local references are handed over to new wrappers.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/AndroidRenderer", DoNotGenerateAcw=true)]
	public class AndroidRenderer : global::Android.Opengl.GLSurfaceView, global::Android.Opengl.GLSurfaceView.IRenderer {
		/// <summary>
		/// Shared by all instances. It binds the Java class name to this managed type and caches
		/// the JNI class and method lookups that every wrapper below goes through, using its
		/// name-plus-signature id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidRenderer", typeof (AndroidRenderer));

		/// <summary>
		/// Raw JNI class handle of the Java class, read from _members. The new modifier hides the
		/// inherited member of the same name, so code in this type sees its own class and not
		/// GLSurfaceView's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes calls routed through the base Java.Lang.Object machinery resolve
		/// methods against this Java class and its cached lookups, not against the base view's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, so the runtime sees the Java class
		/// and the managed type of this binding as one consistent pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed half of the pair above. A derived managed type's GetType() differs from this
		/// value, which lets the runtime tell such an instance apart from a plain instance of this
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one reaching managed code through a
		/// callback. The transfer value says whether this wrapper takes over the JNI reference or
		/// leaves it with the caller. No Java constructor runs on this path.
		/// </summary>
		protected AndroidRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/field[@name='VERBOSE']"
		[Register ("VERBOSE")]
		public const bool Verbose = false;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/constructor[@name='AndroidRenderer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe AndroidRenderer (global::Android.Content.Context context, bool usingCamera2Api) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a peer was attached before this body ran, for example by
			// a derived type or by the runtime. Returning keeps a second Java instance from being
			// created for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block keeps context reachable until the JNI calls have used its raw
			// handle. Without it, the GC could collect the wrapper while the call is still in
			// progress.
			try {
				// Two argument slots on the stack, in Java parameter order: the Context first,
				// then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (usingCamera2Api);
				// Passing GetType() rather than this class lets the helper pick the Java class
				// that matches the runtime type, so a managed subclass gets an object of its own
				// Java peer class. The result is a local reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Z)V", GetType (), __args);
				// Takes ownership of the returned local reference before construction is finished.
				// The Java object is then already bound to this wrapper, so a callback made while
				// it is being constructed can find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature string and the same argument array as
				// the start call. The two must match exactly, or the constructor lookup would
				// differ between the two steps.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Z)V", this, __args);
			} finally {
				// Placed after the last use of the handle taken from context, so the Context
				// wrapper is not collected while its handle is in use.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getDecoderSurfaceTexture. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getDecoderSurfaceTexture;
		/// <summary>
		/// This name is the third argument of Register on the getter below. The runtime calls it
		/// when it registers native methods for a managed subclass's Java peer, to get the delegate
		/// that backs the Java method.
		/// </summary>
		static Delegate GetGetDecoderSurfaceTextureHandler ()
		{
			// Built on the first request only. Every later call returns the same cached delegate.
			if (cb_getDecoderSurfaceTexture == null)
				cb_getDecoderSurfaceTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDecoderSurfaceTexture);
			return cb_getDecoderSurfaceTexture;
		}

		/// <summary>
		/// Runs when Java calls getDecoderSurfaceTexture on an object whose managed type overrides
		/// it. native__this is resolved to its managed peer without taking ownership, because that
		/// reference belongs to the caller's JNI frame. The property's value goes back to Java as a
		/// new local handle.
		/// </summary>
		static IntPtr n_GetDecoderSurfaceTexture (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DecoderSurfaceTexture);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='getDecoderSurfaceTexture' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.SurfaceTexture DecoderSurfaceTexture {
			// Ties the getter to the Java method name, the JNI signature and the handler getter
			// above, which is how an override of this property is reached from Java.
			[Register ("getDecoderSurfaceTexture", "()Landroid/graphics/SurfaceTexture;", "GetGetDecoderSurfaceTextureHandler")]
			get {
				// The method name and the JNI signature, joined by a dot, form the lookup key in
				// _members. ()Landroid/graphics/SurfaceTexture; means no parameters and a
				// SurfaceTexture result.
				const string __id = "getDecoderSurfaceTexture.()Landroid/graphics/SurfaceTexture;";

				// null stands for an empty argument list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// reference is released through the wrapper rather than being left open in the JNI
				// frame.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate behind getViewfinderResolution's Java-to-managed path, filled on first
		/// request.
		/// </summary>
		static Delegate cb_getViewfinderResolution;
		static Delegate GetGetViewfinderResolutionHandler ()
		{
			if (cb_getViewfinderResolution == null)
				cb_getViewfinderResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewfinderResolution);
			return cb_getViewfinderResolution;
		}

		/// <summary>
		/// Resolves the managed peer and returns its ViewfinderResolution as a local handle. The
		/// returned Resolution wrapper keeps ownership of its own reference.
		/// </summary>
		static IntPtr n_GetViewfinderResolution (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewfinderResolution);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='getViewfinderResolution' and count(parameter)=0]"
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution ViewfinderResolution {
			// The $ in the signature marks Resolution as a class nested inside
			// AndroidCaptureManager on the Java side, which matches the nested C# type used as the
			// property type.
			[Register ("getViewfinderResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetViewfinderResolutionHandler")]
			get {
				const string __id = "getViewfinderResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";

				// No arguments, so null is passed. The object result comes back as a raw local
				// reference inside __rm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps that local reference as an AndroidCaptureManager.Resolution and takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for cameraStarted. Each Java method in this class has its own field like
		/// this, so registering one method never builds another's delegate.
		/// </summary>
		static Delegate cb_cameraStarted;
		static Delegate GetCameraStartedHandler ()
		{
			if (cb_cameraStarted == null)
				cb_cameraStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraStarted);
			return cb_cameraStarted;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so the callback only resolves the peer and calls
		/// the virtual CameraStarted, which may be a subclass override.
		/// </summary>
		static void n_CameraStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CameraStarted ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='cameraStarted' and count(parameter)=0]"
		[Register ("cameraStarted", "()V", "GetCameraStartedHandler")]
		public virtual unsafe void CameraStarted ()
		{
			// ()V: no parameters and a void result. That is why the invoke below passes null and
			// reads nothing back.
			const string __id = "cameraStarted.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for cameraStopped, built by GetCameraStoppedHandler on first request.
		/// </summary>
		static Delegate cb_cameraStopped;
		static Delegate GetCameraStoppedHandler ()
		{
			if (cb_cameraStopped == null)
				cb_cameraStopped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraStopped);
			return cb_cameraStopped;
		}

		/// <summary>
		/// Forwards Java's cameraStopped call to the managed CameraStopped of the resolved peer.
		/// </summary>
		static void n_CameraStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CameraStopped ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='cameraStopped' and count(parameter)=0]"
		[Register ("cameraStopped", "()V", "GetCameraStoppedHandler")]
		public virtual unsafe void CameraStopped ()
		{
			// Same shape as CameraStarted: a void call with no arguments, dispatched through
			// _members by this id.
			const string __id = "cameraStopped.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for enableDecode, which takes one boolean.
		/// </summary>
		static Delegate cb_enableDecode_Z;
		static Delegate GetEnableDecode_ZHandler ()
		{
			if (cb_enableDecode_Z == null)
				cb_enableDecode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableDecode_Z);
			return cb_enableDecode_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool, so it is forwarded unchanged to
		/// EnableDecode.
		/// </summary>
		static void n_EnableDecode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableDecode (enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='enableDecode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableDecode", "(Z)V", "GetEnableDecode_ZHandler")]
		public virtual unsafe void EnableDecode (bool enable)
		{
			// (Z)V: one boolean parameter and a void result.
			const string __id = "enableDecode.(Z)V";
			// One stack slot for the single boolean. The stack memory lives only until this method
			// returns, which is long enough for the synchronous call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for getNormalizedPointLocation, which takes two ints and returns an
		/// object.
		/// </summary>
		static Delegate cb_getNormalizedPointLocation_II;
		static Delegate GetGetNormalizedPointLocation_IIHandler ()
		{
			if (cb_getNormalizedPointLocation_II == null)
				cb_getNormalizedPointLocation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetNormalizedPointLocation_II);
			return cb_getNormalizedPointLocation_II;
		}

		/// <summary>
		/// Forwards x then y to the override and turns the PointF it returns into a local handle
		/// for Java.
		/// </summary>
		static IntPtr n_GetNormalizedPointLocation_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetNormalizedPointLocation (x, y));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='getNormalizedPointLocation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getNormalizedPointLocation", "(II)Landroid/graphics/PointF;", "GetGetNormalizedPointLocation_IIHandler")]
		public virtual unsafe global::Android.Graphics.PointF GetNormalizedPointLocation (int x, int y)
		{
			// (II)Landroid/graphics/PointF;: two ints in, a PointF out.
			const string __id = "getNormalizedPointLocation.(II)Landroid/graphics/PointF;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order must follow the signature: x fills the first int parameter and y the
			// second.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned PointF reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for onDrawFrame, one of the GLSurfaceView.Renderer callbacks this class
		/// implements.
		/// </summary>
		static Delegate cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		static Delegate GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler ()
		{
			if (cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ == null)
				cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_);
			return cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		}

		/// <summary>
		/// Resolves the renderer and the GL10 argument separately, without taking ownership of
		/// either reference. The GL object is looked up through the IGL10 interface type.
		/// </summary>
		static void n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Microedition.Khronos.Opengles.IGL10 gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawFrame (gl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='onDrawFrame' and count(parameter)=1 and parameter[1][@type='javax.microedition.khronos.opengles.GL10']]"
		[Register ("onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler")]
		public virtual unsafe void OnDrawFrame (global::Javax.Microedition.Khronos.Opengles.IGL10? gl)
		{
			// Calling this forwards to the Java onDrawFrame. A managed subclass that overrides it
			// is reached from Java through the callback above.
			const string __id = "onDrawFrame.(Ljavax/microedition/khronos/opengles/GL10;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null gl is passed as a zero handle. Otherwise the handle is read through
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps gl alive until Java has finished with the handle passed in the argument
				// slot.
				global::System.GC.KeepAlive (gl);
			}
		}

		/// <summary>
		/// Cached delegate for onSurfaceChanged, which takes a GL10 and two ints.
		/// </summary>
		static Delegate cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
		static Delegate GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler ()
		{
			if (cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II == null)
				cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II);
			return cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
		}

		/// <summary>
		/// Resolves the GL10 object, then forwards it with width and height, in that order, to
		/// OnSurfaceChanged.
		/// </summary>
		static void n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, int width, int height)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Microedition.Khronos.Opengles.IGL10 gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceChanged (gl, width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='onSurfaceChanged' and count(parameter)=3 and parameter[1][@type='javax.microedition.khronos.opengles.GL10'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler")]
		public virtual unsafe void OnSurfaceChanged (global::Javax.Microedition.Khronos.Opengles.IGL10? gl, int width, int height)
		{
			// (Ljavax/microedition/khronos/opengles/GL10;II)V: a GL10 object, then two ints,
			// returning void.
			const string __id = "onSurfaceChanged.(Ljavax/microedition/khronos/opengles/GL10;II)V";
			try {
				// Three slots: gl, width and height, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (gl);
			}
		}

		/// <summary>
		/// Cached delegate for onSurfaceCreated, which takes a GL10 and an EGLConfig.
		/// </summary>
		static Delegate cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		static Delegate GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler ()
		{
			if (cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ == null)
				cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_);
			return cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		}

		/// <summary>
		/// Both object arguments are resolved to managed wrappers, without ownership, before
		/// OnSurfaceCreated is called on the resolved renderer.
		/// </summary>
		static void n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, IntPtr native_config)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Microedition.Khronos.Opengles.IGL10 gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer);
			global::Javax.Microedition.Khronos.Egl.EGLConfig config = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceCreated (gl, config);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='onSurfaceCreated' and count(parameter)=2 and parameter[1][@type='javax.microedition.khronos.opengles.GL10'] and parameter[2][@type='javax.microedition.khronos.egl.EGLConfig']]"
		[Register ("onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler")]
		public virtual unsafe void OnSurfaceCreated (global::Javax.Microedition.Khronos.Opengles.IGL10? gl, global::Javax.Microedition.Khronos.Egl.EGLConfig? config)
		{
			// Two object parameters, GL10 and EGLConfig, and a void result.
			const string __id = "onSurfaceCreated.(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V";
			try {
				// Each slot holds a handle or zero, so either argument may be null independently
				// of the other.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments are kept alive, because each one's handle is in the
				// argument array during the call.
				global::System.GC.KeepAlive (gl);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Cached delegate for postOnMainThread, which takes a Runnable and a long.
		/// </summary>
		static Delegate cb_postOnMainThread_Ljava_lang_Runnable_J;
		static Delegate GetPostOnMainThread_Ljava_lang_Runnable_JHandler ()
		{
			if (cb_postOnMainThread_Ljava_lang_Runnable_J == null)
				cb_postOnMainThread_Ljava_lang_Runnable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_PostOnMainThread_Ljava_lang_Runnable_J);
			return cb_postOnMainThread_Ljava_lang_Runnable_J;
		}

		/// <summary>
		/// delayMs arrives as a Java long, J in the signature, which maps to C# long with no
		/// conversion. The Runnable handle is resolved through the IRunnable interface.
		/// </summary>
		static void n_PostOnMainThread_Ljava_lang_Runnable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_r, long delayMs)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable r = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_r, JniHandleOwnership.DoNotTransfer);
			__this.PostOnMainThread (r, delayMs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='postOnMainThread' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
		[Register ("postOnMainThread", "(Ljava/lang/Runnable;J)V", "GetPostOnMainThread_Ljava_lang_Runnable_JHandler")]
		public virtual unsafe void PostOnMainThread (global::Java.Lang.IRunnable? r, long delayMs)
		{
			// (Ljava/lang/Runnable;J)V: a Runnable and a long, returning void.
			const string __id = "postOnMainThread.(Ljava/lang/Runnable;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Runnable is sent as a zero handle.
				__args [0] = new JniArgumentValue ((r == null) ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				__args [1] = new JniArgumentValue (delayMs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Runnable wrapper alive until the call returns. Anything Java does with
				// the object after that is outside this method.
				global::System.GC.KeepAlive (r);
			}
		}

		/// <summary>
		/// Cached delegate for setCameraResolution, whose third parameter is a boxed Boolean.
		/// </summary>
		static Delegate cb_setCameraResolution_IILjava_lang_Boolean_;
		static Delegate GetSetCameraResolution_IILjava_lang_Boolean_Handler ()
		{
			if (cb_setCameraResolution_IILjava_lang_Boolean_ == null)
				cb_setCameraResolution_IILjava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_SetCameraResolution_IILjava_lang_Boolean_);
			return cb_setCameraResolution_IILjava_lang_Boolean_;
		}

		/// <summary>
		/// flipVertical is a boxed java.lang.Boolean, not a primitive, so it arrives as an object
		/// handle and may be null. That allows three states, true, false or null, which a plain
		/// bool could not carry.
		/// </summary>
		static void n_SetCameraResolution_IILjava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_flipVertical)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean? flipVertical = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_flipVertical, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraResolution (width, height, flipVertical);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setCameraResolution' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Boolean']]"
		[Register ("setCameraResolution", "(IILjava/lang/Boolean;)V", "GetSetCameraResolution_IILjava_lang_Boolean_Handler")]
		public virtual unsafe void SetCameraResolution (int width, int height, global::Java.Lang.Boolean? flipVertical)
		{
			// (IILjava/lang/Boolean;)V: two ints and a Boolean object. The L...; form, unlike Z,
			// is what makes the third argument nullable.
			const string __id = "setCameraResolution.(IILjava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// Passes null as a zero handle rather than converting it to false.
				__args [2] = new JniArgumentValue ((flipVertical == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flipVertical).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (flipVertical);
			}
		}

		/// <summary>
		/// Cached delegate for setDecoderResolution.
		/// </summary>
		static Delegate cb_setDecoderResolution_II;
		static Delegate GetSetDecoderResolution_IIHandler ()
		{
			if (cb_setDecoderResolution_II == null)
				cb_setDecoderResolution_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetDecoderResolution_II);
			return cb_setDecoderResolution_II;
		}

		/// <summary>
		/// Forwards width and height, in that order, to SetDecoderResolution.
		/// </summary>
		static void n_SetDecoderResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDecoderResolution (width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setDecoderResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setDecoderResolution", "(II)V", "GetSetDecoderResolution_IIHandler")]
		public virtual unsafe void SetDecoderResolution (int width, int height)
		{
			// (II)V: two ints in, nothing out.
			const string __id = "setDecoderResolution.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setDecoderSurfaceTextureListener.
		/// </summary>
		static Delegate cb_setDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_;
		static Delegate GetSetDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_Handler ()
		{
			if (cb_setDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_ == null)
				cb_setDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_);
			return cb_setDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_;
		}

		/// <summary>
		/// The listener handle is resolved through the IOnSurfaceTextureUpdatedListener interface,
		/// so a Java object that is not a managed implementor can still be wrapped and passed on.
		/// </summary>
		static void n_SetDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener? listener = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetDecoderSurfaceTextureListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setDecoderSurfaceTextureListener' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.gl.IOnSurfaceTextureUpdatedListener']]"
		[Register ("setDecoderSurfaceTextureListener", "(Lcom/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener;)V", "GetSetDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_Handler")]
		public virtual unsafe void SetDecoderSurfaceTextureListener (global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener? listener)
		{
			// Takes one listener object and returns nothing. DecoderSurfaceTextureEvent at the end
			// of this class registers its implementor through this same method.
			const string __id = "setDecoderSurfaceTextureListener.(Lcom/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle. The event's remove path relies on this to
				// clear the Java listener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for setEncodingResolution.
		/// </summary>
		static Delegate cb_setEncodingResolution_II;
		static Delegate GetSetEncodingResolution_IIHandler ()
		{
			if (cb_setEncodingResolution_II == null)
				cb_setEncodingResolution_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetEncodingResolution_II);
			return cb_setEncodingResolution_II;
		}

		/// <summary>
		/// Forwards width and height to SetEncodingResolution on the resolved peer.
		/// </summary>
		static void n_SetEncodingResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetEncodingResolution (width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setEncodingResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setEncodingResolution", "(II)V", "GetSetEncodingResolution_IIHandler")]
		public virtual unsafe void SetEncodingResolution (int width, int height)
		{
			// Same (II)V shape as setDecoderResolution, but a separate Java method with its own
			// lookup.
			const string __id = "setEncodingResolution.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setFakeDigitalZoom, which takes one float.
		/// </summary>
		static Delegate cb_setFakeDigitalZoom_F;
		static Delegate GetSetFakeDigitalZoom_FHandler ()
		{
			if (cb_setFakeDigitalZoom_F == null)
				cb_setFakeDigitalZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFakeDigitalZoom_F);
			return cb_setFakeDigitalZoom_F;
		}

		/// <summary>
		/// The float zoomFactor is forwarded unchanged.
		/// </summary>
		static void n_SetFakeDigitalZoom_F (IntPtr jnienv, IntPtr native__this, float zoomFactor)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetFakeDigitalZoom (zoomFactor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setFakeDigitalZoom' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFakeDigitalZoom", "(F)V", "GetSetFakeDigitalZoom_FHandler")]
		public virtual unsafe void SetFakeDigitalZoom (float zoomFactor)
		{
			// (F)V: one float parameter, void result.
			const string __id = "setFakeDigitalZoom.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zoomFactor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setFreeze.
		/// </summary>
		static Delegate cb_setFreeze_Z;
		static Delegate GetSetFreeze_ZHandler ()
		{
			if (cb_setFreeze_Z == null)
				cb_setFreeze_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFreeze_Z);
			return cb_setFreeze_Z;
		}

		/// <summary>
		/// Forwards the freeze flag unchanged to SetFreeze.
		/// </summary>
		static void n_SetFreeze_Z (IntPtr jnienv, IntPtr native__this, bool freeze)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetFreeze (freeze);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setFreeze' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFreeze", "(Z)V", "GetSetFreeze_ZHandler")]
		public virtual unsafe void SetFreeze (bool freeze)
		{
			// (Z)V: a single boolean.
			const string __id = "setFreeze.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (freeze);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setIodFrameAvailable, which takes no arguments.
		/// </summary>
		static Delegate cb_setIodFrameAvailable;
		static Delegate GetSetIodFrameAvailableHandler ()
		{
			if (cb_setIodFrameAvailable == null)
				cb_setIodFrameAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetIodFrameAvailable);
			return cb_setIodFrameAvailable;
		}

		/// <summary>
		/// Only resolves the peer and calls SetIodFrameAvailable. There is no argument or result to
		/// convert.
		/// </summary>
		static void n_SetIodFrameAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetIodFrameAvailable ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setIodFrameAvailable' and count(parameter)=0]"
		[Register ("setIodFrameAvailable", "()V", "GetSetIodFrameAvailableHandler")]
		public virtual unsafe void SetIodFrameAvailable ()
		{
			// ()V: no arguments, so null is passed.
			const string __id = "setIodFrameAvailable.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for setOverlay, the method with the most parameters of mixed kinds in
		/// this class.
		/// </summary>
		static Delegate cb_setOverlay_ZILjava_lang_String_IZ;
		static Delegate GetSetOverlay_ZILjava_lang_String_IZHandler ()
		{
			if (cb_setOverlay_ZILjava_lang_String_IZ == null)
				cb_setOverlay_ZILjava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZILIZ_V) n_SetOverlay_ZILjava_lang_String_IZ);
			return cb_setOverlay_ZILjava_lang_String_IZ;
		}

		/// <summary>
		/// gpsText arrives as a java.lang.String handle and is copied into a managed string.
		/// DoNotTransfer leaves the reference with the caller, while the other four values are
		/// primitives forwarded as they are.
		/// </summary>
		static void n_SetOverlay_ZILjava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, bool enableGps, int position, IntPtr native_gpsText, int textSize, bool enableDate)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? gpsText = global::Android.Runtime.JNIEnv.GetString (native_gpsText, JniHandleOwnership.DoNotTransfer);
			__this.SetOverlay (enableGps, position, gpsText, textSize, enableDate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setOverlay' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("setOverlay", "(ZILjava/lang/String;IZ)V", "GetSetOverlay_ZILjava_lang_String_IZHandler")]
		public virtual unsafe void SetOverlay (bool enableGps, int position, string? gpsText, int textSize, bool enableDate)
		{
			// (ZILjava/lang/String;IZ)V: a boolean, an int, a String, an int and a boolean, in
			// that order, returning void.
			const string __id = "setOverlay.(ZILjava/lang/String;IZ)V";
			// Unlike the object arguments elsewhere, the string has no existing handle, so a new
			// JNI local reference is made here from the managed text.
			IntPtr native_gpsText = global::Android.Runtime.JNIEnv.NewString (gpsText);
			try {
				// Five slots that must follow the signature order: enableGps, position, gpsText,
				// textSize, enableDate.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (enableGps);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_gpsText);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (enableDate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference created above even if the call throws. Otherwise
				// each call would hold a JNI local reference until the frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_gpsText);
			}
		}

		/// <summary>
		/// Cached delegate for setViewfinderFrame, which takes four ints.
		/// </summary>
		static Delegate cb_setViewfinderFrame_IIII;
		static Delegate GetSetViewfinderFrame_IIIIHandler ()
		{
			if (cb_setViewfinderFrame_IIII == null)
				cb_setViewfinderFrame_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetViewfinderFrame_IIII);
			return cb_setViewfinderFrame_IIII;
		}

		/// <summary>
		/// The edges travel in the order left, right, bottom, top. This differs from the left, top,
		/// right, bottom order of Android's Rect, so callers and overrides must use this parameter
		/// order.
		/// </summary>
		static void n_SetViewfinderFrame_IIII (IntPtr jnienv, IntPtr native__this, int left, int right, int bottom, int top)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetViewfinderFrame (left, right, bottom, top);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setViewfinderFrame' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setViewfinderFrame", "(IIII)V", "GetSetViewfinderFrame_IIIIHandler")]
		public virtual unsafe void SetViewfinderFrame (int left, int right, int bottom, int top)
		{
			// (IIII)V: four ints, void result.
			const string __id = "setViewfinderFrame.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Slots filled in the declared parameter order: left, right, bottom, top.
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (right);
			__args [2] = new JniArgumentValue (bottom);
			__args [3] = new JniArgumentValue (top);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setViewfinderOrientation.
		/// </summary>
		static Delegate cb_setViewfinderOrientation_I;
		static Delegate GetSetViewfinderOrientation_IHandler ()
		{
			if (cb_setViewfinderOrientation_I == null)
				cb_setViewfinderOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetViewfinderOrientation_I);
			return cb_setViewfinderOrientation_I;
		}

		/// <summary>
		/// Forwards the degrees value unchanged. No range is enforced on this side.
		/// </summary>
		static void n_SetViewfinderOrientation_I (IntPtr jnienv, IntPtr native__this, int degrees)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetViewfinderOrientation (degrees);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setViewfinderOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setViewfinderOrientation", "(I)V", "GetSetViewfinderOrientation_IHandler")]
		public virtual unsafe void SetViewfinderOrientation (int degrees)
		{
			// (I)V: a single int.
			const string __id = "setViewfinderOrientation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (degrees);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setViewfinderPan.
		/// </summary>
		static Delegate cb_setViewfinderPan_II;
		static Delegate GetSetViewfinderPan_IIHandler ()
		{
			if (cb_setViewfinderPan_II == null)
				cb_setViewfinderPan_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetViewfinderPan_II);
			return cb_setViewfinderPan_II;
		}

		/// <summary>
		/// Forwards x then y to SetViewfinderPan.
		/// </summary>
		static void n_SetViewfinderPan_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetViewfinderPan (x, y);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setViewfinderPan' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setViewfinderPan", "(II)V", "GetSetViewfinderPan_IIHandler")]
		public virtual unsafe void SetViewfinderPan (int x, int y)
		{
			// (II)V: the two pan ints, in the order x, y.
			const string __id = "setViewfinderPan.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setViewfinderVisible.
		/// </summary>
		static Delegate cb_setViewfinderVisible_Z;
		static Delegate GetSetViewfinderVisible_ZHandler ()
		{
			if (cb_setViewfinderVisible_Z == null)
				cb_setViewfinderVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetViewfinderVisible_Z);
			return cb_setViewfinderVisible_Z;
		}

		/// <summary>
		/// Forwards the visibility flag unchanged.
		/// </summary>
		static void n_SetViewfinderVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetViewfinderVisible (visible);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setViewfinderVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setViewfinderVisible", "(Z)V", "GetSetViewfinderVisible_ZHandler")]
		public virtual unsafe void SetViewfinderVisible (bool visible)
		{
			// (Z)V: a single boolean.
			const string __id = "setViewfinderVisible.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visible);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setViewfinderZoom.
		/// </summary>
		static Delegate cb_setViewfinderZoom_F;
		static Delegate GetSetViewfinderZoom_FHandler ()
		{
			if (cb_setViewfinderZoom_F == null)
				cb_setViewfinderZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetViewfinderZoom_F);
			return cb_setViewfinderZoom_F;
		}

		/// <summary>
		/// Forwards the float zoom unchanged. This is a separate Java method from
		/// setFakeDigitalZoom, with its own lookup.
		/// </summary>
		static void n_SetViewfinderZoom_F (IntPtr jnienv, IntPtr native__this, float zoom)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetViewfinderZoom (zoom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='setViewfinderZoom' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setViewfinderZoom", "(F)V", "GetSetViewfinderZoom_FHandler")]
		public virtual unsafe void SetViewfinderZoom (float zoom)
		{
			// (F)V: a single float.
			const string __id = "setViewfinderZoom.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zoom);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for startEncode, which takes two objects and three ints.
		/// </summary>
		static Delegate cb_startEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_III;
		static Delegate GetStartEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_IIIHandler ()
		{
			if (cb_startEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_III == null)
				cb_startEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_V) n_StartEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_III);
			return cb_startEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_III;
		}

		/// <summary>
		/// Resolves three objects: this renderer, the AndroidEncoder peer and the Surface. The ints
		/// follow in the order width, height, fps.
		/// </summary>
		static void n_StartEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_III (IntPtr jnienv, IntPtr native__this, IntPtr native_encoder, IntPtr native_surface, int width, int height, int fps)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder? encoder = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (native_encoder, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Surface? surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, JniHandleOwnership.DoNotTransfer);
			__this.StartEncode (encoder, surface, width, height, fps);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='startEncode' and count(parameter)=5 and parameter[1][@type='com.selrodex.norsafen.core.AndroidEncoder'] and parameter[2][@type='android.view.Surface'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("startEncode", "(Lcom/selrodex/norsafen/core/AndroidEncoder;Landroid/view/Surface;III)V", "GetStartEncode_Lcom_selrodex_norsafen_core_AndroidEncoder_Landroid_view_Surface_IIIHandler")]
		public virtual unsafe void StartEncode (global::Com.Selrodex.Norsafen.Core.AndroidEncoder? encoder, global::Android.Views.Surface? surface, int width, int height, int fps)
		{
			// (Lcom/selrodex/norsafen/core/AndroidEncoder;Landroid/view/Surface;III)V: encoder,
			// surface, then three ints, returning void.
			const string __id = "startEncode.(Lcom/selrodex/norsafen/core/AndroidEncoder;Landroid/view/Surface;III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// encoder is typed as the bound class, so its Handle is read directly. A null
				// encoder or surface becomes a zero handle.
				__args [0] = new JniArgumentValue ((encoder == null) ? IntPtr.Zero : encoder.Handle);
				__args [1] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
				// width, height and fps take the last three slots in signature order.
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (fps);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments stay reachable until the call returns, because their
				// handles are in the argument array.
				global::System.GC.KeepAlive (encoder);
				global::System.GC.KeepAlive (surface);
			}
		}

		/// <summary>
		/// Cached delegate for stopEncode.
		/// </summary>
		static Delegate cb_stopEncode;
		static Delegate GetStopEncodeHandler ()
		{
			if (cb_stopEncode == null)
				cb_stopEncode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopEncode);
			return cb_stopEncode;
		}

		/// <summary>
		/// Resolves the peer and calls StopEncode. There are no arguments to convert.
		/// </summary>
		static void n_StopEncode (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopEncode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='stopEncode' and count(parameter)=0]"
		[Register ("stopEncode", "()V", "GetStopEncodeHandler")]
		public virtual unsafe void StopEncode ()
		{
			// ()V: no arguments and no result.
			const string __id = "stopEncode.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for takeFreezeSnapshot, which takes an int and a float and returns a
		/// Bitmap.
		/// </summary>
		static Delegate cb_takeFreezeSnapshot_IF;
		static Delegate GetTakeFreezeSnapshot_IFHandler ()
		{
			if (cb_takeFreezeSnapshot_IF == null)
				cb_takeFreezeSnapshot_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_L) n_TakeFreezeSnapshot_IF);
			return cb_takeFreezeSnapshot_IF;
		}

		/// <summary>
		/// Forwards maxHeight and zoomFactor in that order and returns the override's Bitmap as a
		/// local handle.
		/// </summary>
		static IntPtr n_TakeFreezeSnapshot_IF (IntPtr jnienv, IntPtr native__this, int maxHeight, float zoomFactor)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TakeFreezeSnapshot (maxHeight, zoomFactor));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='takeFreezeSnapshot' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("takeFreezeSnapshot", "(IF)Landroid/graphics/Bitmap;", "GetTakeFreezeSnapshot_IFHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? TakeFreezeSnapshot (int maxHeight, float zoomFactor)
		{
			// (IF)Landroid/graphics/Bitmap;: an int and a float in, a Bitmap out.
			const string __id = "takeFreezeSnapshot.(IF)Landroid/graphics/Bitmap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (maxHeight);
			__args [1] = new JniArgumentValue (zoomFactor);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Bitmap reference and takes ownership of it. The nullable return
			// type allows Java to return null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for takePlaybackSnapshot.
		/// </summary>
		static Delegate cb_takePlaybackSnapshot_I;
		static Delegate GetTakePlaybackSnapshot_IHandler ()
		{
			if (cb_takePlaybackSnapshot_I == null)
				cb_takePlaybackSnapshot_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_TakePlaybackSnapshot_I);
			return cb_takePlaybackSnapshot_I;
		}

		/// <summary>
		/// Forwards maxHeight only. Unlike the freeze snapshot there is no zoom argument.
		/// </summary>
		static IntPtr n_TakePlaybackSnapshot_I (IntPtr jnienv, IntPtr native__this, int maxHeight)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TakePlaybackSnapshot (maxHeight));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='takePlaybackSnapshot' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("takePlaybackSnapshot", "(I)Landroid/graphics/Bitmap;", "GetTakePlaybackSnapshot_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? TakePlaybackSnapshot (int maxHeight)
		{
			// (I)Landroid/graphics/Bitmap;: one int in, a Bitmap out.
			const string __id = "takePlaybackSnapshot.(I)Landroid/graphics/Bitmap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxHeight);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Ownership of the Bitmap's local reference passes to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for updateCameraSurfaceTexture.
		/// </summary>
		static Delegate cb_updateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_II;
		static Delegate GetUpdateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_IIHandler ()
		{
			if (cb_updateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_II == null)
				cb_updateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_UpdateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_II);
			return cb_updateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_II;
		}

		/// <summary>
		/// Resolves the SurfaceTexture argument without ownership, then forwards it with width and
		/// height.
		/// </summary>
		static void n_UpdateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_II (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture, int width, int height)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.SurfaceTexture? surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCameraSurfaceTexture (surfaceTexture, width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='updateCameraSurfaceTexture' and count(parameter)=3 and parameter[1][@type='android.graphics.SurfaceTexture'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("updateCameraSurfaceTexture", "(Landroid/graphics/SurfaceTexture;II)V", "GetUpdateCameraSurfaceTexture_Landroid_graphics_SurfaceTexture_IIHandler")]
		public virtual unsafe void UpdateCameraSurfaceTexture (global::Android.Graphics.SurfaceTexture? surfaceTexture, int width, int height)
		{
			// (Landroid/graphics/SurfaceTexture;II)V: a SurfaceTexture and two ints.
			const string __id = "updateCameraSurfaceTexture.(Landroid/graphics/SurfaceTexture;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null SurfaceTexture becomes a zero handle.
				__args [0] = new JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the SurfaceTexture wrapper alive until Java returns.
				global::System.GC.KeepAlive (surfaceTexture);
			}
		}

		/// <summary>
		/// Cached delegate for updateCameraTexture.
		/// </summary>
		static Delegate cb_updateCameraTexture;
		static Delegate GetUpdateCameraTextureHandler ()
		{
			if (cb_updateCameraTexture == null)
				cb_updateCameraTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateCameraTexture);
			return cb_updateCameraTexture;
		}

		/// <summary>
		/// Resolves the peer and calls UpdateCameraTexture. There are no arguments.
		/// </summary>
		static void n_UpdateCameraTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateCameraTexture ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='updateCameraTexture' and count(parameter)=0]"
		[Register ("updateCameraTexture", "()V", "GetUpdateCameraTextureHandler")]
		public virtual unsafe void UpdateCameraTexture ()
		{
			// ()V: no arguments, so null is passed.
			const string __id = "updateCameraTexture.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for updateDecoderSurfaceTexture, which has the same shape as the camera
		/// variant.
		/// </summary>
		static Delegate cb_updateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_II;
		static Delegate GetUpdateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_IIHandler ()
		{
			if (cb_updateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_II == null)
				cb_updateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_UpdateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_II);
			return cb_updateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_II;
		}

		/// <summary>
		/// Same conversion as the camera variant, but it routes to UpdateDecoderSurfaceTexture.
		/// </summary>
		static void n_UpdateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_II (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture, int width, int height)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.SurfaceTexture? surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDecoderSurfaceTexture (surfaceTexture, width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='updateDecoderSurfaceTexture' and count(parameter)=3 and parameter[1][@type='android.graphics.SurfaceTexture'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("updateDecoderSurfaceTexture", "(Landroid/graphics/SurfaceTexture;II)V", "GetUpdateDecoderSurfaceTexture_Landroid_graphics_SurfaceTexture_IIHandler")]
		public virtual unsafe void UpdateDecoderSurfaceTexture (global::Android.Graphics.SurfaceTexture? surfaceTexture, int width, int height)
		{
			// Same signature as updateCameraSurfaceTexture, but a different Java method name, so
			// the lookup key differs.
			const string __id = "updateDecoderSurfaceTexture.(Landroid/graphics/SurfaceTexture;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the SurfaceTexture reachable until the JNI call has used its handle.
				global::System.GC.KeepAlive (surfaceTexture);
			}
		}

		/// <summary>
		/// Cached delegate for updateDecoderTexture.
		/// </summary>
		static Delegate cb_updateDecoderTexture;
		static Delegate GetUpdateDecoderTextureHandler ()
		{
			if (cb_updateDecoderTexture == null)
				cb_updateDecoderTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateDecoderTexture);
			return cb_updateDecoderTexture;
		}

		/// <summary>
		/// Resolves the peer and calls UpdateDecoderTexture.
		/// </summary>
		static void n_UpdateDecoderTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AndroidRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateDecoderTexture ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidRenderer']/method[@name='updateDecoderTexture' and count(parameter)=0]"
		[Register ("updateDecoderTexture", "()V", "GetUpdateDecoderTextureHandler")]
		public virtual unsafe void UpdateDecoderTexture ()
		{
			// ()V: a void call with no arguments.
			const string __id = "updateDecoderTexture.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Factory that EventHelper calls when a DecoderSurfaceTextureEvent handler is added and no
		/// live implementor is held. It passes this renderer to the implementor's constructor.
		/// </summary>
		private global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListenerImplementor __CreateIOnSurfaceTextureUpdatedListenerImplementor ()
		{
			return new global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the listener implementor behind DecoderSurfaceTextureEvent. It is null
		/// until a handler is first added, and, being weak, this field alone does not keep the
		/// implementor alive.
		/// </summary>
		private System.WeakReference? weak_implementor_SetDecoderSurfaceTextureListener;

		/// <summary>
		/// Event form of SetDecoderSurfaceTextureListener: handlers are gathered on one implementor
		/// object, which is registered as the Java listener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Selrodex.Norsafen.Core.GL.SurfaceTextureUpdatedEventArgs> DecoderSurfaceTextureEvent {
			add {
				// Reuses the implementor still held by the weak reference, or else creates one
				// with the factory and registers it through SetDecoderSurfaceTextureListener.
				// value is then attached to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener, global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListenerImplementor>(
						ref weak_implementor_SetDecoderSurfaceTextureListener,
						__CreateIOnSurfaceTextureUpdatedListenerImplementor,
						SetDecoderSurfaceTextureListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches value. Once __IsEmpty reports that no handlers remain, the Java
				// listener is cleared by calling SetDecoderSurfaceTextureListener with null.
				// Direct calls to that method go through the same setter this event uses.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener, global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListenerImplementor>(
						ref weak_implementor_SetDecoderSurfaceTextureListener,
						global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListenerImplementor.__IsEmpty,
						__v => SetDecoderSurfaceTextureListener (null),
						__h => __h.Handler -= value);
			}
		}
	}
}
