/*
 * Wraps the Java class com/selrodex/norsafen/core/gl/BasicGLProgram so managed code can construct
 * and drive it. Each public virtual method packs its arguments into a stack-allocated
 * JniArgumentValue block. It then invokes the Java method with the same signature through the
 * single static _members table, which all instances share and which caches class and method
 * lookups. Each method is paired with a cached delegate and a static n_ callback, so when Java
 * calls a method that a managed subclass overrides, the callback finds the managed peer and runs
 * the override. Float arrays cross the boundary as copies that are written back after the call, so
 * a callee's changes reach the caller in either direction.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core.GL;

// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']"
[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/BasicGLProgram", DoNotGenerateAcw=true)]
public partial class BasicGLProgram : global::Java.Lang.Object {

#pragma warning restore CS0109 // Type has no members that may be declared using 'new'

	/// <summary>
	/// Mirrors the Java constant VERBOSE; as a C# const its value is compiled into callers rather
	/// than read from the Java field.
	/// </summary>
	[Register ("VERBOSE")]
	public const bool Verbose = false;

	/// <summary>
	/// Mirrors the Java constant VERBOSE_ARRAYS and is compiled into callers the same way.
	/// </summary>
	[Register ("VERBOSE_ARRAYS")]
	public const bool VerboseArrays = false;

	/// <summary>
	/// Peer-member table keyed by the JNI class name and this managed type. Every constructor,
	/// method call and threshold property below resolves through it, so the name string must match
	/// the Java class exactly or lookups fail at first use.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/BasicGLProgram", typeof (BasicGLProgram));


	/// <summary>
	/// Raw JNI handle of the Java class, for other code in the assembly that needs the class
	/// reference itself.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returning the shared table makes the Java.Lang.Object base use this class's cached lookups
	/// for this instance.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the same Java class as _members, keeping the base class's view of this wrapper
	/// consistent with the lookups used by the methods below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed peer type registered in _members, so the same type is used throughout.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
	/// takes over the given reference or must leave it with the caller.
	/// </summary>
	protected BasicGLProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/constructor[@name='BasicGLProgram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
	[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
	public unsafe BasicGLProgram (string name, bool useEglImageExt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already attached to this instance, so creating
		// a second Java object is skipped.
		if (Handle != IntPtr.Zero)
			return;

		// Creates a Java string from name as a JNI local reference; the finally block deletes it
		// whether or not construction throws, since local references are a limited resource.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			// The two slots must follow the order of the signature (Ljava/lang/String;Z)V: the
			// string first, then the boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (useEglImageExt);
			// Passing GetType() rather than typeof(BasicGLProgram) lets a managed subclass be
			// allocated under its own registered Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
			// Adopts the new object's local reference as this wrapper's handle before the Java
			// constructor runs, so callbacks made during construction can already find this
			// managed instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same argument block on the object just attached.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}
	/// <summary>
	/// Cached callback delegate for bind; it stays null until the runtime first asks for it.
	/// </summary>
	static Delegate cb_bind;
#pragma warning disable 0169
	/// <summary>
	/// Named as the third argument of Bind's Register attribute. The runtime calls it when
	/// registering a managed subclass that overrides Bind, and it creates the delegate once and
	/// then reuses it. Every Get...Handler below follows this pattern.
	/// </summary>
	static Delegate GetBindHandler ()
	{
		if (cb_bind == null)
			cb_bind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bind);
		return cb_bind;
	}

	/// <summary>
	/// Entry point for Java calls to bind on an object whose managed type overrides Bind; jnienv
	/// and native__this arrive raw from JNI.
	/// </summary>
	static void n_Bind (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the reference belongs to the Java caller. GetObject returns the
		// managed peer for that Java object, and the null-forgiving operator assumes one exists.
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A virtual call, so a subclass override runs rather than the base wrapper.
		__this.Bind ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='bind' and count(parameter)=0]"
	[Register ("bind", "()V", "GetBindHandler")]
	public virtual unsafe void Bind ()
	{
		// With no arguments, null is passed as the argument block. "bind.()V" is the Java name
		// plus JNI signature and must match the Java method exactly. When a managed subclass calls
		// base.Bind(), InvokeVirtualVoidMethod reaches the Java implementation directly rather
		// than re-entering the override through n_Bind.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("bind.()V", this, null);
	}
	/// <summary>
	/// Cached delegate for bindTexture, filled by GetBindTexture_IHandler.
	/// </summary>
	static Delegate cb_bindTexture_I;
#pragma warning disable 0169
	static Delegate GetBindTexture_IHandler ()
	{
		if (cb_bindTexture_I == null)
			cb_bindTexture_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BindTexture_I);
		return cb_bindTexture_I;
	}

	/// <summary>
	/// textureId arrives as a JNI int and is passed to the override unchanged.
	/// </summary>
	static void n_BindTexture_I (IntPtr jnienv, IntPtr native__this, int textureId)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BindTexture (textureId);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='bindTexture' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("bindTexture", "(I)V", "GetBindTexture_IHandler")]
	public virtual unsafe void BindTexture (int textureId)
	{
		// A one-slot block on the stack is enough because the JNI call finishes before this method
		// returns.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (textureId);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("bindTexture.(I)V", this, __args);
	}
	/// <summary>
	/// Cached delegate for bindTextureBuffer.
	/// </summary>
	static Delegate cb_bindTextureBuffer_I;
#pragma warning disable 0169
	static Delegate GetBindTextureBuffer_IHandler ()
	{
		if (cb_bindTextureBuffer_I == null)
			cb_bindTextureBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BindTextureBuffer_I);
		return cb_bindTextureBuffer_I;
	}

	static void n_BindTextureBuffer_I (IntPtr jnienv, IntPtr native__this, int buffId)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BindTextureBuffer (buffId);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='bindTextureBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("bindTextureBuffer", "(I)V", "GetBindTextureBuffer_IHandler")]
	public virtual unsafe void BindTextureBuffer (int buffId)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (buffId);
		// bindTexture and bindTextureBuffer share the (I)V signature, so only the name part of
		// this key selects the Java method.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("bindTextureBuffer.(I)V", this, __args);
	}
	/// <summary>
	/// Cached delegate for bindVertexBuffer.
	/// </summary>
	static Delegate cb_bindVertexBuffer_I;
#pragma warning disable 0169
	static Delegate GetBindVertexBuffer_IHandler ()
	{
		if (cb_bindVertexBuffer_I == null)
			cb_bindVertexBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BindVertexBuffer_I);
		return cb_bindVertexBuffer_I;
	}

	static void n_BindVertexBuffer_I (IntPtr jnienv, IntPtr native__this, int buffId)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BindVertexBuffer (buffId);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='bindVertexBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("bindVertexBuffer", "(I)V", "GetBindVertexBuffer_IHandler")]
	public virtual unsafe void BindVertexBuffer (int buffId)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (buffId);
		// A third method with the (I)V signature; again only the name in the key tells it apart
		// from the other two.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("bindVertexBuffer.(I)V", this, __args);
	}
	/// <summary>
	/// Cached delegate for drawQuad; the suffix IarrayFII follows the parameter types int, float[],
	/// int, int.
	/// </summary>
	static Delegate cb_drawQuad_IarrayFII;
#pragma warning disable 0169
	static Delegate GetDrawQuad_IarrayFIIHandler ()
	{
		// The marshal delegate type's letters line up with n_DrawQuad_IarrayFII's parameters: two
		// pointers, an int, the array reference, then two ints.
		if (cb_drawQuad_IarrayFII == null)
			cb_drawQuad_IarrayFII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILII_V) n_DrawQuad_IarrayFII);
		return cb_drawQuad_IarrayFII;
	}

	/// <summary>
	/// The matrix arrives as a raw Java array handle, not as a managed array.
	/// </summary>
	static void n_DrawQuad_IarrayFII (IntPtr jnienv, IntPtr native__this, int textureId, IntPtr native_textureMatrix, int vertexBuffId, int textureBuffId)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array into a new managed float[]; a null Java array yields null, so an
		// override must handle a null matrix.
		float[] textureMatrix = (float[]?) JNIEnv.GetArray (native_textureMatrix, JniHandleOwnership.DoNotTransfer, typeof (float));
		__this.DrawQuad (textureId, textureMatrix, vertexBuffId, textureBuffId);
		// Copies the override's changes back so the Java caller sees them; this is skipped for
		// null because there is nothing to write to. For example, if the override sets element 0
		// of a four-element array to 1, the Java array's element 0 becomes 1 after this copy.
		if (textureMatrix != null)
			JNIEnv.CopyArray (textureMatrix, native_textureMatrix);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='drawQuad' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("drawQuad", "(I[FII)V", "GetDrawQuad_IarrayFIIHandler")]
	public virtual unsafe void DrawQuad (int textureId, float[]? textureMatrix, int vertexBuffId, int textureBuffId)
	{
		// Copies textureMatrix into a new Java array held as a local reference; a managed
		// float[16] becomes a Java float[16] with the same values.
		IntPtr native_textureMatrix = JNIEnv.NewArray (textureMatrix);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (textureId);
			// The array travels as a JNI reference in slot 1, between the ints, matching (I[FII)V.
			__args [1] = new JniArgumentValue (native_textureMatrix);
			__args [2] = new JniArgumentValue (vertexBuffId);
			__args [3] = new JniArgumentValue (textureBuffId);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("drawQuad.(I[FII)V", this, __args);
		} finally {
			// Only a non-null matrix produced a Java array, so only then is there anything to copy
			// back or delete.
			if (textureMatrix != null) {
				// Writes back any changes the Java method made to the array, then frees the local
				// reference so repeated draws do not accumulate references.
				JNIEnv.CopyArray (native_textureMatrix, textureMatrix);
				JNIEnv.DeleteLocalRef (native_textureMatrix);
			}
			// Keeps the managed array reachable until the Java call and the copy-back have both
			// finished.
			GC.KeepAlive (textureMatrix);
		}
	}
	/// <summary>
	/// Cached delegate for drawTriangleStrip.
	/// </summary>
	static Delegate cb_drawTriangleStrip_II;
#pragma warning disable 0169
	static Delegate GetDrawTriangleStrip_IIHandler ()
	{
		if (cb_drawTriangleStrip_II == null)
			cb_drawTriangleStrip_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_DrawTriangleStrip_II);
		return cb_drawTriangleStrip_II;
	}

	/// <summary>
	/// first and count pass through exactly as given, negative values included.
	/// </summary>
	static void n_DrawTriangleStrip_II (IntPtr jnienv, IntPtr native__this, int first, int count)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DrawTriangleStrip (first, count);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='drawTriangleStrip' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("drawTriangleStrip", "(II)V", "GetDrawTriangleStrip_IIHandler")]
	public virtual unsafe void DrawTriangleStrip (int first, int count)
	{
		// first goes in slot 0 and count in slot 1, matching (II)V. Both are int, so swapping them
		// would still compile and call with reversed values.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (first);
		__args [1] = new JniArgumentValue (count);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("drawTriangleStrip.(II)V", this, __args);
	}
	/// <summary>
	/// Cached delegate for recreate.
	/// </summary>
	static Delegate cb_recreate;
#pragma warning disable 0169
	static Delegate GetRecreateHandler ()
	{
		if (cb_recreate == null)
			cb_recreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recreate);
		return cb_recreate;
	}

	static void n_Recreate (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Recreate ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='recreate' and count(parameter)=0]"
	[Register ("recreate", "()V", "GetRecreateHandler")]
	public virtual unsafe void Recreate ()
	{
		// Like Release, SetModelViewIdentity, SetTexMatrixIdentity and UnBind, this takes no
		// arguments, so only the name in the key string tells these calls apart.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("recreate.()V", this, null);
	}
	/// <summary>
	/// Cached delegate for release.
	/// </summary>
	static Delegate cb_release;
#pragma warning disable 0169
	static Delegate GetReleaseHandler ()
	{
		if (cb_release == null)
			cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
		return cb_release;
	}

	static void n_Release (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Release ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='release' and count(parameter)=0]"
	[Register ("release", "()V", "GetReleaseHandler")]
	public virtual unsafe void Release ()
	{
		// This call does not touch Handle: the wrapper keeps its Java reference afterwards, and
		// disposing it is a separate step through Java.Lang.Object.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
	}
	/// <summary>
	/// Cached delegate for setModelView; the suffix FFFZZ follows the three floats and two
	/// booleans.
	/// </summary>
	static Delegate cb_setModelView_FFFZZ;
#pragma warning disable 0169
	static Delegate GetSetModelView_FFFZZHandler ()
	{
		if (cb_setModelView_FFFZZ == null)
			cb_setModelView_FFFZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFZZ_V) n_SetModelView_FFFZZ);
		return cb_setModelView_FFFZZ;
	}

	/// <summary>
	/// The two flags arrive already converted from JNI booleans to bool.
	/// </summary>
	static void n_SetModelView_FFFZZ (IntPtr jnienv, IntPtr native__this, float zoom, float x, float y, bool flipHorizontal, bool flipVertical)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetModelView (zoom, x, y, flipHorizontal, flipVertical);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='setModelView' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
	[Register ("setModelView", "(FFFZZ)V", "GetSetModelView_FFFZZHandler")]
	public virtual unsafe void SetModelView (float zoom, float x, float y, bool flipHorizontal, bool flipVertical)
	{
		// The five slots are ordered zoom, x, y, flipHorizontal, flipVertical to match (FFFZZ)V. x
		// and y share a type, so exchanging them would go unnoticed by both the compiler and JNI.
		JniArgumentValue* __args = stackalloc JniArgumentValue [5];
		__args [0] = new JniArgumentValue (zoom);
		__args [1] = new JniArgumentValue (x);
		__args [2] = new JniArgumentValue (y);
		__args [3] = new JniArgumentValue (flipHorizontal);
		__args [4] = new JniArgumentValue (flipVertical);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setModelView.(FFFZZ)V", this, __args);
	}
	/// <summary>
	/// Cached delegate for setModelViewIdentity.
	/// </summary>
	static Delegate cb_setModelViewIdentity;
#pragma warning disable 0169
	static Delegate GetSetModelViewIdentityHandler ()
	{
		if (cb_setModelViewIdentity == null)
			cb_setModelViewIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetModelViewIdentity);
		return cb_setModelViewIdentity;
	}

	static void n_SetModelViewIdentity (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetModelViewIdentity ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='setModelViewIdentity' and count(parameter)=0]"
	[Register ("setModelViewIdentity", "()V", "GetSetModelViewIdentityHandler")]
	public virtual unsafe void SetModelViewIdentity ()
	{
		// Sends no values, unlike SetModelView.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setModelViewIdentity.()V", this, null);
	}
	/// <summary>
	/// Cached delegate for setOrthoView.
	/// </summary>
	static Delegate cb_setOrthoView_IIII;
#pragma warning disable 0169
	static Delegate GetSetOrthoView_IIIIHandler ()
	{
		if (cb_setOrthoView_IIII == null)
			cb_setOrthoView_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetOrthoView_IIII);
		return cb_setOrthoView_IIII;
	}

	static void n_SetOrthoView_IIII (IntPtr jnienv, IntPtr native__this, int left, int right, int bottom, int top)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetOrthoView (left, right, bottom, top);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='setOrthoView' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("setOrthoView", "(IIII)V", "GetSetOrthoView_IIIIHandler")]
	public virtual unsafe void SetOrthoView (int left, int right, int bottom, int top)
	{
		// The order is left, right, bottom, top; for example, SetOrthoView(0, 1280, 0, 720) sends
		// 0, 1280, 0, 720 in that order as the four ints of (IIII)V.
		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (left);
		__args [1] = new JniArgumentValue (right);
		__args [2] = new JniArgumentValue (bottom);
		__args [3] = new JniArgumentValue (top);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrthoView.(IIII)V", this, __args);
	}
	/// <summary>
	/// Cached delegate for setTexMatrix.
	/// </summary>
	static Delegate cb_setTexMatrix_arrayF;
#pragma warning disable 0169
	static Delegate GetSetTexMatrix_arrayFHandler ()
	{
		if (cb_setTexMatrix_arrayF == null)
			cb_setTexMatrix_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTexMatrix_arrayF);
		return cb_setTexMatrix_arrayF;
	}

	static void n_SetTexMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Uses the same copy-in and copy-back handling as n_DrawQuad_IarrayFII, here for the
		// single array argument.
		float[] matrix = (float[]?) JNIEnv.GetArray (native_matrix, JniHandleOwnership.DoNotTransfer, typeof (float));
		__this.SetTexMatrix (matrix);
		if (matrix != null)
			JNIEnv.CopyArray (matrix, native_matrix);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='setTexMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
	[Register ("setTexMatrix", "([F)V", "GetSetTexMatrix_arrayFHandler")]
	public virtual unsafe void SetTexMatrix (float[]? matrix)
	{
		// Converted exactly as in DrawQuad: a null matrix reaches Java as a null reference, and
		// nothing is copied back or deleted.
		IntPtr native_matrix = JNIEnv.NewArray (matrix);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_matrix);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTexMatrix.([F)V", this, __args);
		} finally {
			if (matrix != null) {
				JNIEnv.CopyArray (native_matrix, matrix);
				JNIEnv.DeleteLocalRef (native_matrix);
			}
			// Keeps matrix reachable until the call and the copy-back have completed.
			GC.KeepAlive (matrix);
		}
	}
	/// <summary>
	/// Cached delegate for setTexMatrixIdentity.
	/// </summary>
	static Delegate cb_setTexMatrixIdentity;
#pragma warning disable 0169
	static Delegate GetSetTexMatrixIdentityHandler ()
	{
		if (cb_setTexMatrixIdentity == null)
			cb_setTexMatrixIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetTexMatrixIdentity);
		return cb_setTexMatrixIdentity;
	}

	static void n_SetTexMatrixIdentity (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetTexMatrixIdentity ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='setTexMatrixIdentity' and count(parameter)=0]"
	[Register ("setTexMatrixIdentity", "()V", "GetSetTexMatrixIdentityHandler")]
	public virtual unsafe void SetTexMatrixIdentity ()
	{
		// Unlike SetTexMatrix, this sends no array, so nothing is copied in either direction.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setTexMatrixIdentity.()V", this, null);
	}
	/// <summary>
	/// Cached delegate for unBind.
	/// </summary>
	static Delegate cb_unBind;
#pragma warning disable 0169
	static Delegate GetUnBindHandler ()
	{
		if (cb_unBind == null)
			cb_unBind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnBind);
		return cb_unBind;
	}

	static void n_UnBind (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UnBind ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='BasicGLProgram']/method[@name='unBind' and count(parameter)=0]"
	[Register ("unBind", "()V", "GetUnBindHandler")]
	public virtual unsafe void UnBind ()
	{
		// The Java name is unBind with a capital B, and the key must keep that spelling for the
		// method to be found.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("unBind.()V", this, null);
	}

}
