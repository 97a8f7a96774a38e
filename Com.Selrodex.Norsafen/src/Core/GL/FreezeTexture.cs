/*
 * Exposes a Java texture object to .NET: each property and method forwards to the Java method with
 * the same JNI name and signature through the shared _members table, and a reverse path lets Java
 * reach managed overrides. Every Java method gets three pieces: the public virtual member that
 * calls into Java, a static Get…Handler that builds and stores a delegate in a cb_ field when
 * first asked, and a static n_ callback that turns the JNI this-pointer back into the managed peer
 * and calls the virtual member. The type also implements ISourceInputTexture, so one instance can
 * be passed as the source to another instance's Create. Construction either wraps an existing Java
 * handle or creates a fresh Java object through the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core.GL
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/FreezeTexture", DoNotGenerateAcw=true)]
	public class FreezeTexture : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture {

		/// <summary>
		/// Each cb_ field is null until its handler is first asked for the connector delegate, then
		/// holds it so later requests reuse it instead of wrapping the n_ method again.
		/// </summary>
		static Delegate? cb_getHeight;
		static Delegate? cb_isEglImageExt;
		static Delegate? cb_isStale;
		static Delegate? cb_getSourceId;
		static Delegate? cb_getTextureId;
		static Delegate? cb_getWidth;
		static Delegate? cb_clearTexture;
		/// <summary>
		/// Stores the connector for create(ISourceInputTexture, Boolean); the long name spells out
		/// the JNI parameter types of that method.
		/// </summary>
		static Delegate? cb_create_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_;
		static Delegate? cb_getTextureMatrix;
		static Delegate? cb_recreateGlResources;
		static Delegate? cb_releaseGlResources;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				// The key has the form name.signature; _members uses it to find the matching Java
				// method on this class.
				const string __id = "getHeight.()I";
				// Null arguments match the empty parameter list of ()I; the Java int comes back as
				// a C# int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		
		/// <summary>
		/// Connector for Height: wraps n_GetHeight in a delegate with the (env, this) to int shape
		/// so Java can call it as a native method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetHeightHandler ()
		{
			// First request builds the delegate; every later request returns the stored one.
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}
		
		/// <summary>
		/// Entry point from Java; jnienv and native__this are raw JNI pointers that are only valid
		/// for the duration of this call.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the local reference belongs to the JNI caller; GetObject finds
			// or creates the managed peer, and reading Height through it runs any managed
			// override.
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='isEglImageExt' and count(parameter)=0]"
		public virtual unsafe bool IsEglImageExt {
			// Signature ()Z means a Java boolean result, surfaced here as the IsEglImageExt
			// property.
			[Register ("isEglImageExt", "()Z", "GetIsEglImageExtHandler")]
			get {
				const string __id = "isEglImageExt.()Z";
				// InvokeVirtualBooleanMethod turns the JNI boolean into a C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetIsEglImageExtHandler ()
		{
			// Same lazy pattern as the Height connector, using the (env, this) to bool delegate
			// shape.
			if (cb_isEglImageExt == null)
				cb_isEglImageExt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEglImageExt);
			return cb_isEglImageExt;
		}
		
		/// <summary>
		/// Called from Java; the bool it returns is marshalled back to Java as a boolean.
		/// </summary>
		static bool n_IsEglImageExt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEglImageExt;
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='isStale' and count(parameter)=0]"
		public virtual unsafe bool IsStale {
			[Register ("isStale", "()Z", "GetIsStaleHandler")]
			get {
				// Each read crosses into Java; nothing is cached on the managed side, so the value
				// can change between reads.
				const string __id = "isStale.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetIsStaleHandler ()
		{
			if (cb_isStale == null)
				cb_isStale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStale);
			return cb_isStale;
		}
		
		static bool n_IsStale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStale;
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='getSourceId' and count(parameter)=0]"
		public virtual unsafe int SourceId {
			[Register ("getSourceId", "()I", "GetGetSourceIdHandler")]
			get {
				const string __id = "getSourceId.()I";
				// The int is passed through as Java returns it; nothing on this side checks its
				// range.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetSourceIdHandler ()
		{
			if (cb_getSourceId == null)
				cb_getSourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSourceId);
			return cb_getSourceId;
		}
		
		/// <summary>
		/// Resolves the managed peer from the borrowed JNI reference, then reads SourceId so an
		/// override supplies the value Java sees.
		/// </summary>
		static int n_GetSourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SourceId;
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='getTextureId' and count(parameter)=0]"
		public virtual unsafe int TextureId {
			[Register ("getTextureId", "()I", "GetGetTextureIdHandler")]
			get {
				const string __id = "getTextureId.()I";
				// Also a plain Java int; TextureId and SourceId are separate Java calls with
				// separate keys.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetTextureIdHandler ()
		{
			if (cb_getTextureId == null)
				cb_getTextureId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureId);
			return cb_getTextureId;
		}
		
		static int n_GetTextureId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextureId;
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				// Width and Height are read by separate Java calls, each crossing JNI on every
				// access.
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}
		
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='clearTexture' and count(parameter)=0]"
		[Register ("clearTexture", "()V", "GetClearTextureHandler")]
		public virtual unsafe void ClearTexture ()
		{
			// Void method with no parameters, so the key ends in ()V and no argument array is
			// needed.
			const string __id = "clearTexture.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetClearTextureHandler ()
		{
			if (cb_clearTexture == null)
				cb_clearTexture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearTexture);
			return cb_clearTexture;
		}
		
		static void n_ClearTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual ClearTexture, so a managed override replaces the Java
			// behaviour when Java calls it.
			__this.ClearTexture ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.selrodex.norsafen.core.gl.ISourceInputTexture'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("create", "(Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;Ljava/lang/Boolean;)V", "GetCreate_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void Create (global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture? inputTexture, global::Java.Lang.Boolean? flipVertical)
		{
			// The signature takes an ISourceInputTexture and a boxed java.lang.Boolean, so
			// flipVertical may be null as well as true or false.
			const string __id = "create.(Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;Ljava/lang/Boolean;)V";
			try {
				// Two JNI argument slots on the stack; stackalloc needs the unsafe context on the
				// method and the memory is gone once the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null reference becomes IntPtr.Zero, which Java receives as null; otherwise the
				// peer's Handle is passed. inputTexture must be a Java.Lang.Object, or the cast
				// throws InvalidCastException.
				__args [0] = new JniArgumentValue (((object) inputTexture) == null ? IntPtr.Zero : ((global::Java.Lang.Object) inputTexture).Handle);
				// Same null mapping for the boxed Boolean: no value is sent as a Java null, not as
				// false.
				__args [1] = new JniArgumentValue ((object) flipVertical == null ? IntPtr.Zero : ((global::Java.Lang.Object) flipVertical).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps both managed peers reachable until after the Java call, so a
				// collection cannot release their handles while Java still uses them.
				global::System.GC.KeepAlive (inputTexture);
				global::System.GC.KeepAlive (flipVertical);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetCreate_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_Handler ()
		{
			// Connector for Create uses the (env, this, object, object) to void delegate shape,
			// matching the two reference parameters.
			if (cb_create_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_ == null)
				cb_create_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Create_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_);
			return cb_create_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_;
		}
		
		static void n_Create_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputTexture, IntPtr native_flipVertical)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments arrive as references owned by the JNI caller, hence DoNotTransfer;
			// GetObject maps each to an existing or new managed peer.
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture? __arg_inputTexture = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (native_inputTexture, JniHandleOwnership.DoNotTransfer)!;
			// A null native_flipVertical gives a null Boolean, which Create receives unchanged.
			global::Java.Lang.Boolean? __arg_flipVertical = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_flipVertical, JniHandleOwnership.DoNotTransfer);
			__this.Create (__arg_inputTexture, __arg_flipVertical);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='getTextureMatrix' and count(parameter)=0]"
		[Register ("getTextureMatrix", "()[F", "GetGetTextureMatrixHandler")]
		public virtual unsafe float[]? GetTextureMatrix ()
		{
			// The result is a Java float[], so the call returns an object reference rather than a
			// primitive.
			const string __id = "getTextureMatrix.()[F";
			// TransferLocalRef hands the returned local reference to GetArray, which copies the
			// elements into a new managed float[] and releases the reference.
			return (float[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetTextureMatrixHandler ()
		{
			if (cb_getTextureMatrix == null)
				cb_getTextureMatrix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextureMatrix);
			return cb_getTextureMatrix;
		}
		
		static IntPtr n_GetTextureMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java float[] from the managed result and returns it to the JNI
			// caller as a local reference.
			return JNIEnv.NewArray (__this.GetTextureMatrix ());
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='recreateGlResources' and count(parameter)=0]"
		[Register ("recreateGlResources", "()V", "GetRecreateGlResourcesHandler")]
		public virtual unsafe void RecreateGlResources ()
		{
			// Plain forward with no managed state; this wrapper does not check whether
			// ReleaseGlResources ran before it.
			const string __id = "recreateGlResources.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetRecreateGlResourcesHandler ()
		{
			if (cb_recreateGlResources == null)
				cb_recreateGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecreateGlResources);
			return cb_recreateGlResources;
		}
		
		static void n_RecreateGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls to recreateGlResources reach the virtual method, so a managed override
			// runs instead of the Java body.
			__this.RecreateGlResources ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/method[@name='releaseGlResources' and count(parameter)=0]"
		[Register ("releaseGlResources", "()V", "GetReleaseGlResourcesHandler")]
		public virtual unsafe void ReleaseGlResources ()
		{
			// Counterpart of RecreateGlResources; neither tracks state here, so any order the two
			// need is not enforced on this side.
			const string __id = "releaseGlResources.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetReleaseGlResourcesHandler ()
		{
			if (cb_releaseGlResources == null)
				cb_releaseGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseGlResources);
			return cb_releaseGlResources;
		}
		
		static void n_ReleaseGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.FreezeTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseGlResources ();
		}
		
		/// <summary>
		/// JNI class reference taken from _members; new hides the class_ref inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type declare these bindings, marking the line between this type and managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The member would not be accessible at runtime. because this is the definition of Java.Lang.Object.JniPeerMembers.", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The member would not be accessible at runtime. because this is the definition of Java.Lang.Object.JniPeerMembers.", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type; every invoke above looks its method up
		/// through this object, and its class reference backs class_ref and ThresholdClass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/FreezeTexture", typeof (FreezeTexture));
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The member would not be accessible at runtime. because this is the definition of Java.Lang.Object.JniPeerMembers.", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wrapping constructor used when the runtime surfaces an existing Java object, as
		/// GetObject does in the n_ callbacks; transfer says whether the peer takes over the
		/// reference.
		/// </summary>
		protected FreezeTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='FreezeTexture']/constructor[@name='FreezeTexture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FreezeTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when construction started on the Java side for a managed
			// subclass; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passes the runtime type rather than FreezeTexture, so a managed subclass gets its
			// own Java counterpart class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the peer take over the new local reference and keep it as its
			// own handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above; the handle must be set
			// before this call, which is why SetHandle sits between the two steps.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
