/*
 * Exposes a Java encoder class to managed code as a peer object whose members forward through JNI
 * to Java methods and fields, each identified by a "name.signature" key. All lookups go through
 * the single static _members table, bound to the Java class path given in the Register attribute.
 * Calls run in both directions: managed callers invoke Java through _members, and Java reaches
 * managed overrides through the static n_ callbacks, which the Get...Handler methods named in each
 * Register attribute wrap as delegates. Object references that cross the boundary are either
 * handed to a wrapper with TransferLocalRef or explicitly deleted, and arguments are kept alive
 * with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Selrodex.Norsafen.Core {
	/// <summary>
	/// DoNotGenerateAcw=true means the Java class is expected to exist already, so no Java wrapper
	/// class is produced for this type; the path string must match the Java class exactly or every
	/// member lookup below fails.
	/// </summary>
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/AndroidEncoder", DoNotGenerateAcw=true)]
	public class AndroidEncoder : global::Java.Lang.Object {

		/// <summary>
		/// Returns the raw JNI class handle held by _members; "new" hides the inherited class_ref
		/// so code in this type gets this Java class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected AndroidEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by every instance and member; keys such as
		/// "getConfig.()Lcom/...;" are looked up in it on each call, so a mistyped key only fails
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidEncoder", typeof (AndroidEncoder));

		[Register ("mFrameQueue")]
		protected global::Java.Util.IQueue MFrameQueue {
			get {
				// The field value arrives as a local reference; TransferLocalRef gives it to the
				// wrapper GetObject returns, so the local reference is released there rather than
				// leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IQueue> (_members.InstanceFields.GetObjectValue ("mFrameQueue.Ljava/util/Queue;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a fresh local reference for the value, or IntPtr.Zero for null, which
				// stores a Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mFrameQueue.Ljava/util/Queue;", this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even when SetValue
					// throws; the Java field keeps its own reference to the queue.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndroidEncoder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime is building this peer for a
			// Java-created object; returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the actual runtime type rather than typeof(AndroidEncoder) lets a managed
			// subclass get a Java object of its own counterpart class.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so any
			// virtual call made from that constructor already finds this managed peer.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Both delegates stay null until Java first asks for the handler, then are reused for
		/// every later registration.
		/// </summary>
		static Delegate cb_getConfig;
		static Delegate cb_setConfig_Lcom_selrodex_norsafen_core_EncoderConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetConfig in a delegate the runtime can register as the Java native
		/// method for getConfig.
		/// </summary>
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Java still owns native__this, hence DoNotTransfer; the Config result goes back as a new
		/// local reference that the JNI caller takes over, and a null Config returns IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}

		/// <summary>
		/// Same lazy pattern as GetGetConfigHandler, for the setter callback.
		/// </summary>
		static Delegate GetSetConfig_Lcom_selrodex_norsafen_core_EncoderConfig_Handler ()
		{
			if (cb_setConfig_Lcom_selrodex_norsafen_core_EncoderConfig_ == null)
				cb_setConfig_Lcom_selrodex_norsafen_core_EncoderConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_selrodex_norsafen_core_EncoderConfig_);
			return cb_setConfig_Lcom_selrodex_norsafen_core_EncoderConfig_;
		}

		/// <summary>
		/// native_config is not null-forgiven: a Java null becomes a null config and is assigned as
		/// such, which the setter then passes back to Java as IntPtr.Zero.
		/// </summary>
		static void n_SetConfig_Lcom_selrodex_norsafen_core_EncoderConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Selrodex.Norsafen.Core.EncoderConfig? config = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.EncoderConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.Config = config;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; Java reaches that override through the
		/// two handlers named in the Register attributes.
		/// </summary>
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.EncoderConfig? Config {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='getConfig' and count(parameter)=0]"
			[Register ("getConfig", "()Lcom/selrodex/norsafen/core/EncoderConfig;", "GetGetConfigHandler")]
			get {
				const string __id = "getConfig.()Lcom/selrodex/norsafen/core/EncoderConfig;";
				try {
					// Invoked virtually, so an override in a Java subclass is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper own and release the returned local
					// reference; a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.EncoderConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.EncoderConfig']]"
			[Register ("setConfig", "(Lcom/selrodex/norsafen/core/EncoderConfig;)V", "GetSetConfig_Lcom_selrodex_norsafen_core_EncoderConfig_Handler")]
			set {
				const string __id = "setConfig.(Lcom/selrodex/norsafen/core/EncoderConfig;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, the JNI form of a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle cannot be
					// finalized while Java is still reading it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached once and reused, like the Config delegates.
		/// </summary>
		static Delegate cb_isRunning;
#pragma warning disable 0169
		static Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRunning);
			return cb_isRunning;
		}

		/// <summary>
		/// Returns the managed property value directly; a managed override of IsRunning is what
		/// Java sees here.
		/// </summary>
		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRunning;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='isRunning' and count(parameter)=0]"
			[Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				// No arguments are needed, so null is passed in place of an argument array.
				const string __id = "isRunning.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isSemiPlanarYUV callback, created on first request.
		/// </summary>
		static Delegate cb_isSemiPlanarYUV;
#pragma warning disable 0169
		static Delegate GetIsSemiPlanarYUVHandler ()
		{
			if (cb_isSemiPlanarYUV == null)
				cb_isSemiPlanarYUV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSemiPlanarYUV);
			return cb_isSemiPlanarYUV;
		}

		/// <summary>
		/// Forwards Java's call to the managed property, so a subclass override decides the answer.
		/// </summary>
		static bool n_IsSemiPlanarYUV (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSemiPlanarYUV;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSemiPlanarYUV {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='isSemiPlanarYUV' and count(parameter)=0]"
			[Register ("isSemiPlanarYUV", "()Z", "GetIsSemiPlanarYUVHandler")]
			get {
				// The value is computed entirely in Java; nothing is cached on the managed side,
				// so each read crosses JNI.
				const string __id = "isSemiPlanarYUV.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='align' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("align", "(II)I", "")]
		public static unsafe int Align (int x, int a)
		{
			// Static and registered with an empty handler name, so it cannot be overridden and
			// always runs the Java implementation; x and a are passed unchanged and no range check
			// happens here.
			const string __id = "align.(II)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (a);
			// Goes through StaticMethods, so no instance or handle is involved.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the encode callback, built once on first request.
		/// </summary>
		static Delegate cb_encode_Ljava_nio_ByteBuffer_J;
#pragma warning disable 0169
		static Delegate GetEncode_Ljava_nio_ByteBuffer_JHandler ()
		{
			if (cb_encode_Ljava_nio_ByteBuffer_J == null)
				cb_encode_Ljava_nio_ByteBuffer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Encode_Ljava_nio_ByteBuffer_J);
			return cb_encode_Ljava_nio_ByteBuffer_J;
		}

		/// <summary>
		/// Both the peer and the buffer use DoNotTransfer because Java keeps ownership of these
		/// references for the duration of the callback.
		/// </summary>
		static void n_Encode_Ljava_nio_ByteBuffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_yuvData, long timestampUs)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? yuvData = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_yuvData, JniHandleOwnership.DoNotTransfer)!;
			__this.Encode (yuvData, timestampUs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='encode' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='long']]"
		[Register ("encode", "(Ljava/nio/ByteBuffer;J)V", "GetEncode_Ljava_nio_ByteBuffer_JHandler")]
		public virtual unsafe void Encode (global::Java.Nio.ByteBuffer? yuvData, long timestampUs)
		{
			// Two-slot argument array: slot 0 holds the buffer handle (IntPtr.Zero for null), slot
			// 1 the 64-bit timestamp, in the order of the "(Ljava/nio/ByteBuffer;J)V" signature.
			const string __id = "encode.(Ljava/nio/ByteBuffer;J)V";
			try {
				// stackalloc avoids a heap allocation; the array only needs to live until
				// InvokeVirtualVoidMethod returns.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (yuvData == null ? IntPtr.Zero : ((global::Java.Lang.Object) yuvData).Handle);
				__args [1] = new JniArgumentValue (timestampUs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed buffer wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (yuvData);
			}
		}

		/// <summary>
		/// Cached delegate for the getNextEncodedFrame callback.
		/// </summary>
		static Delegate cb_getNextEncodedFrame_I;
#pragma warning disable 0169
		static Delegate GetGetNextEncodedFrame_IHandler ()
		{
			if (cb_getNextEncodedFrame_I == null)
				cb_getNextEncodedFrame_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetNextEncodedFrame_I);
			return cb_getNextEncodedFrame_I;
		}

		/// <summary>
		/// The frame returned by the managed method is converted to a new local reference for Java;
		/// a null frame becomes IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetNextEncodedFrame_I (IntPtr jnienv, IntPtr native__this, int timeoutMs)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetNextEncodedFrame (timeoutMs));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='getNextEncodedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNextEncodedFrame", "(I)Lcom/selrodex/norsafen/core/EncodedFrame;", "GetGetNextEncodedFrame_IHandler")]
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.EncodedFrame? GetNextEncodedFrame (int timeoutMs)
		{
			// timeoutMs goes to Java unchanged; how zero or negative values behave is decided
			// there.
			const string __id = "getNextEncodedFrame.(I)Lcom/selrodex/norsafen/core/EncodedFrame;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeoutMs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A zero handle from Java yields null, so callers must handle a null frame.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.EncodedFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getUVOffset callback.
		/// </summary>
		static Delegate cb_getUVOffset_II;
#pragma warning disable 0169
		static Delegate GetGetUVOffset_IIHandler ()
		{
			if (cb_getUVOffset_II == null)
				cb_getUVOffset_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetUVOffset_II);
			return cb_getUVOffset_II;
		}

		/// <summary>
		/// Both int arguments pass straight through to the managed method, and its int result goes
		/// straight back to Java.
		/// </summary>
		static int n_GetUVOffset_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetUVOffset (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='getUVOffset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getUVOffset", "(II)I", "GetGetUVOffset_IIHandler")]
		public virtual unsafe int GetUVOffset (int width, int height)
		{
			// No try/finally here, since only value-type arguments are passed and nothing needs to
			// be kept alive.
			const string __id = "getUVOffset.(II)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// Virtual dispatch, so a Java subclass override computes the offset.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the releaseEncodedFrame callback.
		/// </summary>
		static Delegate cb_releaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_;
#pragma warning disable 0169
		static Delegate GetReleaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_Handler ()
		{
			if (cb_releaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_ == null)
				cb_releaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_);
			return cb_releaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_;
		}

		/// <summary>
		/// A null frameInfo from Java reaches the managed method as null, since the reference is
		/// not null-forgiven.
		/// </summary>
		static void n_ReleaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frameInfo)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Selrodex.Norsafen.Core.EncodedFrame? frameInfo = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.EncodedFrame> (native_frameInfo, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseEncodedFrame (frameInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='releaseEncodedFrame' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.EncodedFrame']]"
		[Register ("releaseEncodedFrame", "(Lcom/selrodex/norsafen/core/EncodedFrame;)V", "GetReleaseEncodedFrame_Lcom_selrodex_norsafen_core_EncodedFrame_Handler")]
		public virtual unsafe void ReleaseEncodedFrame (global::Com.Selrodex.Norsafen.Core.EncodedFrame? frameInfo)
		{
			// The frame is passed by handle only; the managed wrapper stays valid, and what Java
			// does with the frame is outside this code.
			const string __id = "releaseEncodedFrame.(Lcom/selrodex/norsafen/core/EncodedFrame;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frameInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds frameInfo alive until the Java call returns.
				global::System.GC.KeepAlive (frameInfo);
			}
		}

		/// <summary>
		/// Cached delegate for the start callback.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// The boolean from the managed Start override is returned to Java as the JNI boolean
		/// result.
		/// </summary>
		static bool n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()Z", "GetStartHandler")]
		public virtual unsafe bool Start ()
		{
			// Takes no arguments; the boolean result comes straight from Java with no managed
			// interpretation.
			const string __id = "start.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the stop callback.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Lets Java reach a managed override of Stop and returns its boolean result.
		/// </summary>
		static bool n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()Z", "GetStopHandler")]
		public virtual unsafe bool Stop ()
		{
			// Like Start, the result is returned as Java reports it, with no managed state change.
			const string __id = "stop.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/field[@name='ENCODING_METHOD_BUFFER']"
		[Register ("ENCODING_METHOD_BUFFER")]
		public const int EncodingMethodBuffer = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/field[@name='ENCODING_METHOD_SURFACE']"
		[Register ("ENCODING_METHOD_SURFACE")]
		public const int EncodingMethodSurface = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/field[@name='ENCODING_METHOD_UNSPECIFIED']"
		[Register ("ENCODING_METHOD_UNSPECIFIED")]
		public const int EncodingMethodUnspecified = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/field[@name='TAG']"
		[Register ("TAG")]
		protected const string Tag = (string) "AndroidEncoder";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/field[@name='VERBOSE0']"
		[Register ("VERBOSE0")]
		protected const bool Verbose0 = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidEncoder']/field[@name='VERBOSE1']"
		[Register ("VERBOSE1")]
		protected const bool Verbose1 = (bool) false;
	}
}
