/*
 * Wraps the Java class com/selrodex/norsafen/core/gl/BufferEncoder, which also implements
 * IEncoderInputRenderer and Java's Runnable, so one object can be handed to code expecting either.
 * The constructor passes three Java-backed collaborators plus width, height and fps to the Java
 * constructor. Run, StartRendering and StopRendering forward to their Java methods through the
 * shared _members table, and their n_ callbacks route Java calls to managed overrides.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core.GL;

// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BufferEncoder']"
[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/BufferEncoder", DoNotGenerateAcw=true)]
public partial class BufferEncoder : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.GL.IEncoderInputRenderer, global::Java.Lang.IRunnable {

	/// <summary>
	/// Peer-member table for this class, shared by all instances; it resolves the constructor and
	/// the three methods.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/BufferEncoder", typeof (BufferEncoder));


	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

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
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
	/// reference.
	/// </summary>
	protected BufferEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BufferEncoder']/constructor[@name='BufferEncoder' and count(parameter)=6 and parameter[1][@type='com.selrodex.norsafen.core.AndroidEncoder'] and parameter[2][@type='com.selrodex.norsafen.core.AndroidRenderer'] and parameter[3][@type='com.selrodex.norsafen.core.gl.OutputRenderer'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
	[Register (".ctor", "(Lcom/selrodex/norsafen/core/AndroidEncoder;Lcom/selrodex/norsafen/core/AndroidRenderer;Lcom/selrodex/norsafen/core/gl/OutputRenderer;III)V", "")]
	public unsafe BufferEncoder (global::Com.Selrodex.Norsafen.Core.AndroidEncoder? encoder, global::Com.Selrodex.Norsafen.Core.AndroidRenderer? androidRenderer, global::Com.Selrodex.Norsafen.Core.GL.OutputRenderer? encoderRenderer, int width, int height, int fps) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A Java object is already attached, so no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			// A null collaborator is sent as IntPtr.Zero, which Java receives as null; nothing
			// here rejects it.
			__args [0] = new JniArgumentValue ((encoder == null) ? IntPtr.Zero : encoder.Handle);
			// androidRenderer is cast to Java.Lang.Object to reach its Handle. If the object is
			// not a Java.Lang.Object, the cast throws InvalidCastException before any Java object
			// is created.
			__args [1] = new JniArgumentValue ((androidRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) androidRenderer).Handle);
			__args [2] = new JniArgumentValue ((encoderRenderer == null) ? IntPtr.Zero : encoderRenderer.Handle);
			// width, height and fps follow the three references in the order of the …III)V
			// signature; for example, 1920, 1080 and 30 travel as three plain ints.
			__args [3] = new JniArgumentValue (width);
			__args [4] = new JniArgumentValue (height);
			__args [5] = new JniArgumentValue (fps);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selrodex/norsafen/core/AndroidEncoder;Lcom/selrodex/norsafen/core/AndroidRenderer;Lcom/selrodex/norsafen/core/gl/OutputRenderer;III)V", GetType (), __args);
			// The handle is attached before the Java constructor runs, so callbacks made during
			// construction find this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/selrodex/norsafen/core/AndroidEncoder;Lcom/selrodex/norsafen/core/AndroidRenderer;Lcom/selrodex/norsafen/core/gl/OutputRenderer;III)V", this, __args);
		} finally {
			// Keeps the three wrappers alive until the Java constructor has returned, so their
			// handles stay valid while Java reads them. This constructor creates no local
			// reference of its own, so there is nothing to delete.
			GC.KeepAlive (encoder);
			GC.KeepAlive (androidRenderer);
			GC.KeepAlive (encoderRenderer);
		}
	}
	/// <summary>
	/// Cached delegate for run, filled by GetRunHandler.
	/// </summary>
	static Delegate cb_run;
#pragma warning disable 0169
	static Delegate GetRunHandler ()
	{
		if (cb_run == null)
			cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
		return cb_run;
	}

	/// <summary>
	/// Reached when Java code calls run() on an object whose managed type overrides Run.
	/// </summary>
	static void n_Run (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BufferEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BufferEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Run ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BufferEncoder']/method[@name='run' and count(parameter)=0]"
	[Register ("run", "()V", "GetRunHandler")]
	public virtual unsafe void Run ()
	{
		// Implements IRunnable.Run by calling the Java run() with no arguments.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
	}
	/// <summary>
	/// Cached delegate for startRendering.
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
		global::Com.Selrodex.Norsafen.Core.GL.BufferEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BufferEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StartRendering ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BufferEncoder']/method[@name='startRendering' and count(parameter)=0]"
	[Register ("startRendering", "()V", "GetStartRenderingHandler")]
	public virtual unsafe void StartRendering ()
	{
		// Takes no arguments and returns nothing, so any state it changes lives on the Java
		// object.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("startRendering.()V", this, null);
	}
	/// <summary>
	/// Cached delegate for stopRendering.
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
		global::Com.Selrodex.Norsafen.Core.GL.BufferEncoder __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BufferEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StopRendering ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BufferEncoder']/method[@name='stopRendering' and count(parameter)=0]"
	[Register ("stopRendering", "()V", "GetStopRenderingHandler")]
	public virtual unsafe void StopRendering ()
	{
		// Forwards to the Java stopRendering(); like StartRendering, it reports nothing back to
		// the caller.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("stopRendering.()V", this, null);
	}
}
