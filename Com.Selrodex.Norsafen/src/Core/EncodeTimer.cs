/*
 * Binds the Java class EncodeTimer, which implements java.lang.Runnable and is built from an
 * AndroidRenderer, an encoder Runnable and an int fps. Post, Run and Stop each call the Java
 * method of the same name through InvokeVirtualVoidMethod. For each of these three there is also a
 * static n_ callback and a Get...Handler method, named in the Register attribute, through which
 * Java calls into the managed object, so an override in a managed subclass runs. The managed side
 * holds no timer state; all of it stays in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodeTimer']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/EncodeTimer", DoNotGenerateAcw=true)]
	public class EncodeTimer : global::Java.Lang.Object, global::Java.Lang.IRunnable {

		/// <summary>
		/// Raw JNI class handle from _members, for other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shared member table used by the constructor and by the three method calls below.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType come from _members. The base class compares them
			// with the peer's runtime type when it chooses how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name keys every lookup in this type and must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/EncodeTimer", typeof (EncodeTimer));

		/// <summary>
		/// Wraps an existing Java EncodeTimer under the ownership rule given by transfer.
		/// </summary>
		protected EncodeTimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodeTimer']/constructor[@name='EncodeTimer' and count(parameter)=3 and parameter[1][@type='com.selrodex.norsafen.core.AndroidRenderer'] and parameter[2][@type='java.lang.Runnable'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/selrodex/norsafen/core/AndroidRenderer;Ljava/lang/Runnable;I)V", "")]
		public unsafe EncodeTimer (global::Com.Selrodex.Norsafen.Core.AndroidRenderer? androidRenderer, global::Java.Lang.IRunnable? encoderRunnable, int fps) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java is creating this object and only needs its peer, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The renderer and the runnable are passed as their peers' raw handles, or zero
				// for null, without new references. The finally block keeps both alive for the
				// length of the call.
				__args [0] = new JniArgumentValue (androidRenderer == null ? IntPtr.Zero : ((global::Java.Lang.Object) androidRenderer).Handle);
				__args [1] = new JniArgumentValue (encoderRunnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) encoderRunnable).Handle);
				// fps is passed to Java as a plain int with no range check here.
				__args [2] = new JniArgumentValue (fps);
				// Slot order must match (AndroidRenderer, Runnable, int) in the JNI signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selrodex/norsafen/core/AndroidRenderer;Ljava/lang/Runnable;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/selrodex/norsafen/core/AndroidRenderer;Ljava/lang/Runnable;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (androidRenderer);
				global::System.GC.KeepAlive (encoderRunnable);
			}
		}

		/// <summary>
		/// Cached delegate for the post() callback, built on first request and reused after that.
		/// </summary>
		static Delegate? cb_post;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in Post's Register attribute when it
		/// registers native methods. It wraps n_Post in a JNI-callable delegate.
		/// </summary>
		static Delegate GetPostHandler ()
		{
			if (cb_post == null)
				cb_post = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Post);
			return cb_post;
		}

		/// <summary>
		/// Java calls this for post(). It looks up the managed peer for native__this without taking
		/// over that reference, which belongs to the JNI caller, then calls the virtual Post so a
		/// managed override runs.
		/// </summary>
		static void n_Post (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.EncodeTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Post ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodeTimer']/method[@name='post' and count(parameter)=0]"
		[Register ("post", "()V", "GetPostHandler")]
		public virtual unsafe void Post ()
		{
			// Calls post() on the Java object. InvokeVirtualVoidMethod uses the peer's runtime
			// type to choose virtual or nonvirtual dispatch, so a managed override that calls
			// base.Post does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("post.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the run() callback, built once by GetRunHandler.
		/// </summary>
		static Delegate? cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java calls this for run(), including when the object is used as a Runnable. It finds the
		/// peer and calls the virtual Run.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.EncodeTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodeTimer']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// Implements IRunnable.Run by forwarding to the Java run(), using the same dispatch
			// rule as Post.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the stop() callback, built once by GetStopHandler.
		/// </summary>
		static Delegate? cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java calls this for stop(). The peer lookup does not take over native__this, and the
		/// call goes to the virtual Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.EncodeTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodeTimer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Forwards to the Java stop() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
		}

	}
}
