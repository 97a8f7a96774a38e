/*
 * Wraps a Java decoder object so managed code can call its methods through JNI, and lets Java
 * reach managed overrides of those same methods. Each public member builds a JNI signature key,
 * packs its arguments into a stack-allocated JniArgumentValue array and hands them to the shared
 * _members table, which looks up and invokes the Java method. In the other direction, each n_
 * static method is a callback that Java invokes. It recovers the managed instance from the native
 * handle, converts the arguments and calls the virtual member. Its delegate is created lazily by a
 * Get...Handler method and cached in a matching static field. Arrays are copied both ways around a
 * call so the caller sees changes made on the other side. The wrapper keeps no decoder state of
 * its own and enforces no call order.
 */
using Android.Runtime;
using Android.Views;
using Com.Selrodex.Norsafen.Core;
using Com.Selrodex.Norsafen.Core.GL;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using System;

namespace Com.Selrodex.Norsafen.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']"
	[global::Android.Runtime.Register("com/selrodex/norsafen/core/AndroidDecoder", DoNotGenerateAcw = true)]
	public class AndroidDecoder : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener
	{
		/// <summary>
		/// Single per-type table shared by all instances; it binds the Java class name to this
		/// managed type and caches the method lookups keyed by the __id strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidDecoder", typeof (AndroidDecoder));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the same table that backs
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime reads the member table through this override; the attributes only hide it
		/// from debuggers and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for, so instances of managed subclasses can be told apart from the bound
		/// type itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AndroidDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/constructor[@name='AndroidDecoder' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe AndroidDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor; it must match the Java declaration or
			// the lookup fails.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this instance, as when
			// Java created the object and the runtime is building its managed peer, so a second
			// Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than AndroidDecoder lets a managed subclass get
				// an instance of its own Java counterpart class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The new local reference is handed to this wrapper, which keeps its own reference
				// from it, so the caller must not release it again.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance; the
				// two calls must stay in this order.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
			finally {
			}
		}

		/// <summary>
		/// Cached callback delegate; null until the first request, then reused.
		/// </summary>
		static Delegate cb_isRunning;
		/// <summary>
		/// Named in the Register attribute on IsRunning, so the runtime asks it for a native entry
		/// point when a managed subclass overrides that getter.
		/// </summary>
		static Delegate GetIsRunningHandler ()
		{
			// No lock: two threads may each build a delegate on first use, and the later
			// assignment is kept; both wrap the same method.
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsRunning));
			return cb_isRunning;
		}

		/// <summary>
		/// Entry point from Java; jnienv and native__this arrive as raw VM handles.
		/// </summary>
		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame, not to the
			// wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override runs instead of calling
			// back into Java.
			return __this.IsRunning;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='isRunning' and count(parameter)=0]"
		public virtual unsafe bool IsRunning {
			[global::Android.Runtime.RegisterAttribute("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				const string __id = "isRunning.()Z";

				try {
					// For an instance of the bound type this is a virtual Java call; for a managed
					// subclass the members table calls the Java method non-virtually, so a base
					// call from an override does not re-enter that override.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
				finally {
				}
			}
		}

		static Delegate cb_getLastCodecError;
		static Delegate GetGetLastCodecErrorHandler ()
		{
			if (cb_getLastCodecError == null)
				cb_getLastCodecError = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLastCodecError));
			return cb_getLastCodecError;
		}

		/// <summary>
		/// Same callback pattern as n_IsRunning, returning the int straight through to Java.
		/// </summary>
		static int n_GetLastCodecError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastCodecError;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='getLastCodecError' and count(parameter)=0]"
		public virtual unsafe int LastCodecError {
			[global::Android.Runtime.RegisterAttribute("getLastCodecError", "()I", "GetGetLastCodecErrorHandler")]
			get {
				const string __id = "getLastCodecError.()I";

				try {
					// Returns the Java int unchanged; its meaning is defined by the Java
					// implementation.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				finally {
				}
			}
		}

		/// <summary>
		/// The cache name encodes the two byte[] parameters, so an overload with another signature
		/// would get its own delegate.
		/// </summary>
		static Delegate cb_configure_arrayBarrayB;
		static Delegate GetConfigure_arrayBarrayBHandler ()
		{
			if (cb_configure_arrayBarrayB == null)
				cb_configure_arrayBarrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_Configure_arrayBarrayB));
			return cb_configure_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for Configure: the Java arrays are first copied into new managed
		/// arrays.
		/// </summary>
		static bool n_Configure_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sps, IntPtr native_pps)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sps = (byte[]) JNIEnv.GetArray (native_sps, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var pps = (byte[]) JNIEnv.GetArray (native_pps, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Configure (sps, pps);
			// Copies back so bytes changed by a managed override reach the Java caller's arrays; a
			// null array has nothing to copy.
			if (sps != null)
				JNIEnv.CopyArray (sps, native_sps);
			if (pps != null)
				JNIEnv.CopyArray (pps, native_pps);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='configure' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute("configure", "([B[B)Z", "GetConfigure_arrayBarrayBHandler")]
		public virtual unsafe bool Configure(byte[] sps, byte[] pps)
		{
			// Two byte arrays in, one boolean out.
			const string __id = "configure.([B[B)Z";

			// Each managed array is copied into a new Java array, so the Java method works on
			// copies, not the managed buffers.
			var native_sps = JNIEnv.NewArray(sps);
			var native_pps = JNIEnv.NewArray(pps);
			try {
				// The stack storage only has to outlive this call, since Java receives handles,
				// not pointers into it.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_sps);
				__args [1] = new JniArgumentValue (native_pps);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}
			finally {
				// Copies back after the call so edits made by the Java method reach the caller's
				// array, then releases the local reference; a null array skips both.
				if (sps != null) {
					JNIEnv.CopyArray(native_sps, sps);
					JNIEnv.DeleteLocalRef(native_sps);
				}

				if (pps != null) {
					JNIEnv.CopyArray(native_pps, pps);
					JNIEnv.DeleteLocalRef(native_pps);
				}

				// Keeps the managed arrays reachable until the copy-back has finished.
				global::System.GC.KeepAlive (sps);
				global::System.GC.KeepAlive (pps);
			}
		}

		static Delegate cb_getNextInputBuffer_J;
		static Delegate GetGetNextInputBuffer_JHandler ()
		{
			if (cb_getNextInputBuffer_J == null)
				cb_getNextInputBuffer_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_GetNextInputBuffer_J));
			return cb_getNextInputBuffer_J;
		}

		/// <summary>
		/// Java-to-managed path; timeoutUs is passed through unchanged, with no range check here.
		/// </summary>
		static IntPtr n_GetNextInputBuffer_J (IntPtr jnienv, IntPtr native__this, long timeoutUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference because Java takes ownership of its result; a null
			// buffer becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GetNextInputBuffer (timeoutUs));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='getNextInputBuffer' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.RegisterAttribute("getNextInputBuffer", "(J)Lcom/selrodex/norsafen/core/DecodeFrameBuffer;", "GetGetNextInputBuffer_JHandler")]
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.DecodeFrameBuffer GetNextInputBuffer(long timeoutUs)
		{
			const string __id = "getNextInputBuffer.(J)Lcom/selrodex/norsafen/core/DecodeFrameBuffer;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (timeoutUs);
				// TransferLocalRef gives the returned local reference to the wrapper; a null Java
				// result yields null here, so callers must check.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.DecodeFrameBuffer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally {
			}
		}

		static Delegate cb_glResourcesReady;
		static Delegate GetGlResourcesReadyHandler ()
		{
			if (cb_glResourcesReady == null)
				cb_glResourcesReady = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GlResourcesReady));
			return cb_glResourcesReady;
		}

		/// <summary>
		/// Callback for a managed override of GlResourcesReady; no arguments to convert.
		/// </summary>
		static bool n_GlResourcesReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GlResourcesReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='glResourcesReady' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute("glResourcesReady", "()Z", "GetGlResourcesReadyHandler")]
		public virtual unsafe bool GlResourcesReady()
		{
			const string __id = "glResourcesReady.()Z";

			try {
				// Same virtual-versus-subclass dispatch as IsRunning; the boolean comes back
				// unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			finally {
			}
		}

		static Delegate cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II;
		static Delegate GetOnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_IIHandler ()
		{
			if (cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II == null)
				cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_OnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II));
			return cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II;
		}

		/// <summary>
		/// Reached when Java delivers a texture update to this listener; width and height arrive as
		/// plain ints.
		/// </summary>
		static void n_OnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The texture is wrapped without taking its reference, since the Java caller still
			// owns it.
			var surfaceTexture = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceTextureUpdated (surfaceTexture, width, height);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='onSurfaceTextureUpdated' and count(parameter)=3 and parameter[1][@type='android.graphics.SurfaceTexture'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute("onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;II)V", "GetOnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_IIHandler")]
		public virtual unsafe void OnSurfaceTextureUpdated(global::Android.Graphics.SurfaceTexture surfaceTexture, int width, int height)
		{
			const string __id = "onSurfaceTextureUpdated.(Landroid/graphics/SurfaceTexture;II)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				// A null texture is passed as a null Java reference rather than raising an
				// exception.
				__args [0] = new JniArgumentValue ((object) surfaceTexture == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			finally {
				// Keeps the managed wrapper, and with it the handle passed above, alive until the
				// Java call returns.
				global::System.GC.KeepAlive (surfaceTexture);
			}
		}

		static Delegate cb_prepareDecoder;
		static Delegate GetPrepareDecoderHandler ()
		{
			if (cb_prepareDecoder == null)
				cb_prepareDecoder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_PrepareDecoder));
			return cb_prepareDecoder;
		}

		/// <summary>
		/// Callback for a managed override of PrepareDecoder.
		/// </summary>
		static bool n_PrepareDecoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrepareDecoder ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='prepareDecoder' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute("prepareDecoder", "()Z", "GetPrepareDecoderHandler")]
		public virtual unsafe bool PrepareDecoder()
		{
			const string __id = "prepareDecoder.()Z";

			try {
				// The boolean comes back from Java unchanged; this wrapper does not check it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			finally {
			}
		}

		static Delegate cb_queueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_;
		static Delegate GetQueueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_Handler ()
		{
			if (cb_queueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_ == null)
				cb_queueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_QueueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_));
			return cb_queueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_;
		}

		/// <summary>
		/// Callback for a managed override of QueueInputBuffer; the buffer is not owned by the
		/// wrapper.
		/// </summary>
		static void n_QueueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameBuffer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the reference with the Java caller.
			var frameBuffer = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.DecodeFrameBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer);
			__this.QueueInputBuffer (frameBuffer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='queueInputBuffer' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.DecodeFrameBuffer']]"
		[global::Android.Runtime.RegisterAttribute("queueInputBuffer", "(Lcom/selrodex/norsafen/core/DecodeFrameBuffer;)V", "GetQueueInputBuffer_Lcom_selrodex_norsafen_core_DecodeFrameBuffer_Handler")]
		public virtual unsafe void QueueInputBuffer(global::Com.Selrodex.Norsafen.Core.DecodeFrameBuffer frameBuffer)
		{
			const string __id = "queueInputBuffer.(Lcom/selrodex/norsafen/core/DecodeFrameBuffer;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null buffer is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((object) frameBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
			finally {
				// Keeps the buffer wrapper and its handle alive until Java returns.
				global::System.GC.KeepAlive (frameBuffer);
			}
		}

		static Delegate cb_start;
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Start));
			return cb_start;
		}

		/// <summary>
		/// Callback for a managed override of Start.
		/// </summary>
		static bool n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute("start", "()Z", "GetStartHandler")]
		public virtual unsafe bool Start()
		{
			const string __id = "start.()Z";

			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			finally {
			}
		}

		static Delegate cb_stop_Z;
		static Delegate GetStop_ZHandler ()
		{
			if (cb_stop_Z == null)
				cb_stop_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_Z (n_Stop_Z));
			return cb_stop_Z;
		}

		/// <summary>
		/// willRestart arrives as a JNI boolean and is forwarded unchanged to the virtual Stop.
		/// </summary>
		static bool n_Stop_Z (IntPtr jnienv, IntPtr native__this, bool willRestart)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stop (willRestart);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidDecoder']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute("stop", "(Z)Z", "GetStop_ZHandler")]
		public virtual unsafe bool Stop(bool willRestart)
		{
			const string __id = "stop.(Z)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The flag is the only argument to the stop method with signature (Z)Z.
				__args [0] = new JniArgumentValue (willRestart);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}
			finally {
			}
		}
	}
}
