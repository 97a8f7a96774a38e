/*
 * Binds a Java class that implements the encoder renderer interface and Runnable, so C# can
 * construct it and call run, startRendering and stopRendering through JNI. The constructor hands
 * two renderer objects, a Surface and the width, height and fps values to the Java constructor,
 * and keeps the resulting reference. Each public method invokes its Java method through the shared
 * _members table. A static n_ method for each Java method lets Java call back into a C# override,
 * and the delegates for those callbacks are built on first request and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core.GL
{

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// Java class already exists under this name.
	/// </summary>
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/SurfaceEncoder", DoNotGenerateAcw=true)]
	public class SurfaceEncoder : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.GL.IEncoderInputRenderer, global::Java.Lang.IRunnable {


		/// <summary>
		/// Hides the base member and returns the JNI class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object where this binding ends
		/// and its subclasses begin when it dispatches virtual calls.
		/// </summary>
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
		/// The runtime uses this constructor to wrap an existing Java object. transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected SurfaceEncoder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI class and method lookups for this Java class. Every member here reads from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/SurfaceEncoder", typeof (SurfaceEncoder));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='SurfaceEncoder']/constructor[@name='SurfaceEncoder' and count(parameter)=6 and parameter[1][@type='com.selrodex.norsafen.core.AndroidRenderer'] and parameter[2][@type='com.selrodex.norsafen.core.gl.OutputRenderer'] and parameter[3][@type='android.view.Surface'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/selrodex/norsafen/core/AndroidRenderer;Lcom/selrodex/norsafen/core/gl/OutputRenderer;Landroid/view/Surface;III)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Library isn't currently trim-safe.")]
		public unsafe SurfaceEncoder (global::Com.Selrodex.Norsafen.Core.AndroidRenderer androidRenderer, global::Com.Selrodex.Norsafen.Core.GL.OutputRenderer encoderRenderer, global::Android.Views.Surface surface, int width, int height, int fps) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, so the Java constructor
			// is not called a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 		// This signature must list the argument types in the same order as the
				 		// __args slots filled below.
				 		const string __id = "(Lcom/selrodex/norsafen/core/AndroidRenderer;Lcom/selrodex/norsafen/core/gl/OutputRenderer;Landroid/view/Surface;III)V";

				// Six stack slots, one for each Java constructor parameter, with no heap
				// allocation.
				var __args = stackalloc JniArgumentValue [6];
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero) and
				// is not rejected here.
				__args [0] = new JniArgumentValue ((androidRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) androidRenderer).Handle);
				__args [1] = new JniArgumentValue ((encoderRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encoderRenderer).Handle);
				__args [2] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
				// width, height and fps are passed as plain Java ints, with no range check on this
				// side.
				__args [3] = new JniArgumentValue (width);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (fps);
				// Passing the runtime type lets a C# subclass get its own Java peer class instead
				// of this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper. The handle must
				// be set before FinishCreateInstance runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive holds the three reference arguments until the JNI calls finish, so
				// their handles stay valid while Java reads them.
				global::System.GC.KeepAlive (androidRenderer);
				global::System.GC.KeepAlive (encoderRenderer);
				global::System.GC.KeepAlive (surface);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# run callback. It is created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			// JNINativeWrapper wraps n_Run so that Java can call it. The handler is looked up by
			// the name given in Run's Register attribute.
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the existing managed wrapper without taking over the reference, then calls the
			// virtual Run so that a C# override is what runs.
			global::Com.Selrodex.Norsafen.Core.GL.SurfaceEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.SurfaceEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='SurfaceEncoder']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			try {
				// Calls Java run with no arguments. The finally block is empty because no argument
				// handles need to be kept alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Uses the same cache pattern as cb_run, for the startRendering callback.
		/// </summary>
		static Delegate cb_startRendering;
#pragma warning disable 0169
		static Delegate GetStartRenderingHandler ()
		{
			if (cb_startRendering == null)
				cb_startRendering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartRendering);
			return cb_startRendering;
		}

		static void n_StartRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.SurfaceEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.SurfaceEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual StartRendering, so Java reaches a C# override when one exists.
			__this.StartRendering ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='SurfaceEncoder']/method[@name='startRendering' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startRendering", "()V", "GetStartRenderingHandler")]
		public virtual unsafe void StartRendering ()
		{
			const string __id = "startRendering.()V";
			try {
				// Forwards to Java startRendering. Nothing here enforces an order with
				// stopRendering.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the stopRendering handler, which the Register attribute on StopRendering finds
		/// by the name GetStopRenderingHandler.
		/// </summary>
		static Delegate cb_stopRendering;
#pragma warning disable 0169
		static Delegate GetStopRenderingHandler ()
		{
			if (cb_stopRendering == null)
				cb_stopRendering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopRendering);
			return cb_stopRendering;
		}

		static void n_StopRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.SurfaceEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.SurfaceEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual StopRendering, so Java reaches a C# override when one exists.
			__this.StopRendering ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='SurfaceEncoder']/method[@name='stopRendering' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopRendering", "()V", "GetStopRenderingHandler")]
		public virtual unsafe void StopRendering ()
		{
			const string __id = "stopRendering.()V";
			try {
				// Forwards to Java stopRendering with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
