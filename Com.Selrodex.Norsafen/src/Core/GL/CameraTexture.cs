/*
 * Wraps a Java class so managed code can call its methods and Java can call back into managed
 * overrides. Each managed member forwards to its Java method through the shared _members table,
 * found by a name-plus-signature string. Each Java method also has a static handler getter and an
 * n_ callback, which turns the incoming JNI handle back into the managed instance and calls the
 * virtual member. Handler delegates are built lazily and cached in static fields. The class
 * implements the frame-available listener, runnable and source-texture interfaces, so one instance
 * can be handed to Java wherever any of them is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core.GL
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/CameraTexture", DoNotGenerateAcw=true)]
	public class CameraTexture
		: global::Java.Lang.Object, global::Android.Graphics.SurfaceTexture.IOnFrameAvailableListener, global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture, global::Java.Lang.IRunnable {


		/// <summary>
		/// Cached callback delegates, one per Java method the runtime can route to managed code.
		/// Each stays null until its Get...Handler runs. The two updateSurfaceTexture overloads
		/// need separate fields because their JNI signatures differ.
		/// </summary>
		static Delegate cb_getHeight;
		static Delegate cb_isEglImageExt;
		static Delegate cb_isStale;
		static Delegate cb_getSourceId;
		static Delegate cb_getTextureId;
		static Delegate cb_getWidth;
		static Delegate cb_cameraStarted;
		static Delegate cb_cameraStopped;
		static Delegate cb_getTextureMatrix;
		static Delegate cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_;
		static Delegate cb_recreateGlResources;
		static Delegate cb_releaseGlResources;
		static Delegate cb_run;
		static Delegate cb_setTextureResolution_II;
		static Delegate cb_updateSurfaceTexture;
		static Delegate cb_updateSurfaceTexture_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and reuses it afterwards. There is no lock, so
		/// two threads asking at once may each build one; both wrap the same static method, and
		/// whichever assignment lands last is kept.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getHeight. DoNotTransfer means the handle is only borrowed for
		/// this call, so the lookup neither owns nor deletes it. The result goes through the
		/// virtual Height property, so Java sees a managed subclass override if there is one.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}

		static Delegate GetIsEglImageExtHandler ()
		{
			if (cb_isEglImageExt == null)
				cb_isEglImageExt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEglImageExt);
			return cb_isEglImageExt;
		}

		/// <summary>
		/// The bool goes back to Java as a JNI boolean, matching the Z in the delegate type and in
		/// the registered signature.
		/// </summary>
		static bool n_IsEglImageExt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEglImageExt;
		}

		static Delegate GetIsStaleHandler ()
		{
			if (cb_isStale == null)
				cb_isStale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStale);
			return cb_isStale;
		}

		static bool n_IsStale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStale;
		}

		static Delegate GetGetSourceIdHandler ()
		{
			if (cb_getSourceId == null)
				cb_getSourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSourceId);
			return cb_getSourceId;
		}

		static int n_GetSourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SourceId;
		}

		static Delegate GetGetTextureIdHandler ()
		{
			if (cb_getTextureId == null)
				cb_getTextureId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureId);
			return cb_getTextureId;
		}

		static int n_GetTextureId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextureId;
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}

		static Delegate GetCameraStartedHandler ()
		{
			if (cb_cameraStarted == null)
				cb_cameraStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraStarted);
			return cb_cameraStarted;
		}

		/// <summary>
		/// Void callbacks like this one return nothing to Java; their only effect is whatever the
		/// virtual member does on the resolved instance.
		/// </summary>
		static void n_CameraStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CameraStarted ();
		}

		static Delegate GetCameraStoppedHandler ()
		{
			if (cb_cameraStopped == null)
				cb_cameraStopped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CameraStopped);
			return cb_cameraStopped;
		}

		static void n_CameraStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CameraStopped ();
		}

		static Delegate GetGetTextureMatrixHandler ()
		{
			if (cb_getTextureMatrix == null)
				cb_getTextureMatrix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextureMatrix);
			return cb_getTextureMatrix;
		}

		/// <summary>
		/// The managed float[] returned by GetTextureMatrix is turned into a new Java float[] by
		/// JNIEnv.NewArray, and the Java caller receives that array's handle.
		/// </summary>
		static IntPtr n_GetTextureMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetTextureMatrix ());
		}

		static Delegate GetOnFrameAvailable_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_ == null)
				cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrameAvailable_Landroid_graphics_SurfaceTexture_);
			return cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_;
		}

		/// <summary>
		/// Two handles arrive here: the receiver and the argument. The argument is also looked up
		/// with DoNotTransfer, as a SurfaceTexture, and comes back null when Java passed null;
		/// OnFrameAvailable accepts a null argument.
		/// </summary>
		static void n_OnFrameAvailable_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.SurfaceTexture? surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameAvailable (surfaceTexture);
		}

		static Delegate GetRecreateGlResourcesHandler ()
		{
			if (cb_recreateGlResources == null)
				cb_recreateGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecreateGlResources);
			return cb_recreateGlResources;
		}

		static void n_RecreateGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecreateGlResources ();
		}

		static Delegate GetReleaseGlResourcesHandler ()
		{
			if (cb_releaseGlResources == null)
				cb_releaseGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseGlResources);
			return cb_releaseGlResources;
		}

		static void n_ReleaseGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseGlResources ();
		}

		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Entry point for run. Through it Java can execute this object as a Runnable and still
		/// reach a managed override of Run.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}

		static Delegate GetSetTextureResolution_IIHandler ()
		{
			if (cb_setTextureResolution_II == null)
				cb_setTextureResolution_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetTextureResolution_II);
			return cb_setTextureResolution_II;
		}

		/// <summary>
		/// The int arguments arrive as plain values and need no lookup; only the receiver handle is
		/// resolved before they are passed on unchanged.
		/// </summary>
		static void n_SetTextureResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTextureResolution (width, height);
		}

		static Delegate GetUpdateSurfaceTextureHandler ()
		{
			if (cb_updateSurfaceTexture == null)
				cb_updateSurfaceTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateSurfaceTexture);
			return cb_updateSurfaceTexture;
		}

		static void n_UpdateSurfaceTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSurfaceTexture ();
		}

		static Delegate GetUpdateSurfaceTexture_IHandler ()
		{
			if (cb_updateSurfaceTexture_I == null)
				cb_updateSurfaceTexture_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateSurfaceTexture_I);
			return cb_updateSurfaceTexture_I;
		}

		static void n_UpdateSurfaceTexture_I (IntPtr jnienv, IntPtr native__this, int viewfinderOrientation)
		{
			global::Com.Selrodex.Norsafen.Core.GL.CameraTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.CameraTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSurfaceTexture (viewfinderOrientation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base member of the same name and returns this class's JNI class handle, read
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime's member lookups at this class's Java type, so calls made through
		/// _members resolve against it and not against a base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class compare an instance's runtime type
		/// with this binding type when it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists. The
		/// transfer argument tells the base class whether it takes over the reference or only
		/// borrows it.
		/// </summary>
		protected CameraTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table shared by every member of the class, keyed by the JNI class name. All the
		/// InstanceMethods calls in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/CameraTexture", typeof (CameraTexture));

		[global::Android.Runtime.Register (".ctor", "(Lcom/selrodex/norsafen/core/AndroidRenderer;)V", "")]
		public unsafe CameraTexture (global::Com.Selrodex.Norsafen.Core.AndroidRenderer androidRenderer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this instance, so
			// creating another one here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null renderer reaches Java as a null reference (IntPtr.Zero) and does not fail
				// here.
				__args [0] = new JniArgumentValue ((androidRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) androidRenderer).Handle);
				// Creation is split in two. StartCreateInstance allocates the Java object for
				// GetType(), so a managed subclass gets its own Java type, and returns a local
				// reference. SetHandle attaches that reference before FinishCreateInstance runs
				// the Java constructor, so callbacks made during that constructor can find this
				// wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selrodex/norsafen/core/AndroidRenderer;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/selrodex/norsafen/core/AndroidRenderer;)V", this, __args);
			} finally {
				// Keeps the renderer wrapper reachable until the Java constructor has returned,
				// because the argument buffer holds only its raw handle.
				global::System.GC.KeepAlive (androidRenderer);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			// Links the Java getHeight method, with signature ()I, to GetGetHeightHandler. This is
			// how Java calls reach n_GetHeight.
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				// The id must match the Java name and signature exactly; a mismatch only shows up
				// when the method lookup runs at call time.
				const string __id = "getHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='isEglImageExt' and count(parameter)=0]"
		public virtual unsafe bool IsEglImageExt {
			[global::Android.Runtime.Register ("isEglImageExt", "()Z", "GetIsEglImageExtHandler")]
			get {
				const string __id = "isEglImageExt.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='isStale' and count(parameter)=0]"
		public virtual unsafe bool IsStale {
			[global::Android.Runtime.Register ("isStale", "()Z", "GetIsStaleHandler")]
			get {
				const string __id = "isStale.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='getSourceId' and count(parameter)=0]"
		public virtual unsafe int SourceId {
			[global::Android.Runtime.Register ("getSourceId", "()I", "GetGetSourceIdHandler")]
			get {
				const string __id = "getSourceId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='getTextureId' and count(parameter)=0]"
		public virtual unsafe int TextureId {
			[global::Android.Runtime.Register ("getTextureId", "()I", "GetGetTextureIdHandler")]
			get {
				const string __id = "getTextureId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='cameraStarted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cameraStarted", "()V", "GetCameraStartedHandler")]
		public virtual unsafe void CameraStarted ()
		{
			// Passing null as the argument buffer is how a parameterless Java method is called.
			const string __id = "cameraStarted.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='cameraStopped' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cameraStopped", "()V", "GetCameraStoppedHandler")]
		public virtual unsafe void CameraStopped ()
		{
			const string __id = "cameraStopped.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='getTextureMatrix' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTextureMatrix", "()[F", "GetGetTextureMatrixHandler")]
		public virtual unsafe float[] GetTextureMatrix ()
		{
			const string __id = "getTextureMatrix.()[F";
			// The Java method returns a float[] reference. GetArray reads it into a managed
			// float[], and TransferLocalRef lets it release the local reference afterwards, so no
			// reference is left over from each call.
			return (float[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='onFrameAvailable' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[global::Android.Runtime.Register ("onFrameAvailable", "(Landroid/graphics/SurfaceTexture;)V", "GetOnFrameAvailable_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void OnFrameAvailable (global::Android.Graphics.SurfaceTexture? surfaceTexture)
		{
			const string __id = "onFrameAvailable.(Landroid/graphics/SurfaceTexture;)V";
			// The try/finally exists only for the KeepAlive below. Without it the SurfaceTexture
			// wrapper could be collected while Java is still using the handle copied into the
			// argument buffer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (surfaceTexture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='recreateGlResources' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recreateGlResources", "()V", "GetRecreateGlResourcesHandler")]
		public virtual unsafe void RecreateGlResources ()
		{
			const string __id = "recreateGlResources.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='releaseGlResources' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseGlResources", "()V", "GetReleaseGlResourcesHandler")]
		public virtual unsafe void ReleaseGlResources ()
		{
			const string __id = "releaseGlResources.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='setTextureResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setTextureResolution", "(II)V", "GetSetTextureResolution_IIHandler")]
		public virtual unsafe void SetTextureResolution (int width, int height)
		{
			const string __id = "setTextureResolution.(II)V";
			// Width and height go in that order to match (II). No try/finally is needed because
			// ints carry no object handles that could be collected.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='updateSurfaceTexture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateSurfaceTexture", "()V", "GetUpdateSurfaceTextureHandler")]
		public virtual unsafe void UpdateSurfaceTexture ()
		{
			const string __id = "updateSurfaceTexture.()V";
			// Calls the parameterless overload. The signature in the id, not the C# overload,
			// picks which Java method runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='CameraTexture']/method[@name='updateSurfaceTexture' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("updateSurfaceTexture", "(I)V", "GetUpdateSurfaceTexture_IHandler")]
		public virtual unsafe void UpdateSurfaceTexture (int viewfinderOrientation)
		{
			// Has the same Java name as the overload above and is told apart only by the (I)V
			// signature; viewfinderOrientation is passed as a plain int.
			const string __id = "updateSurfaceTexture.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewfinderOrientation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
