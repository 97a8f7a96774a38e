/*
 * Wraps a Java label texture: text and text size go to Java through Update, drawing goes through
 * Draw with a GL program wrapper and a buffer id, and the size and font spacing are read back as
 * properties. Each Java method has a public virtual member that invokes it through _members, a
 * connector delegate stored in a cb_ field when first asked for, and an n_ callback that resolves
 * the managed peer and calls the virtual member, so managed overrides handle calls coming from
 * Java. Recreate and Release forward without managed-side state, so their order is not enforced
 * here.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core.GL
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/GLLabelTexture", DoNotGenerateAcw=true)]
	public class GLLabelTexture : global::Java.Lang.Object {

		/// <summary>
		/// Each cb_ field stays null until its handler first builds the connector delegate, and
		/// then holds it so later requests reuse it.
		/// </summary>
		static Delegate? cb_getFontSpacing;
		static Delegate? cb_getHeight;
		static Delegate? cb_getSize;
		static Delegate? cb_getWidth;
		/// <summary>
		/// Connector store for draw(BasicGLProgram, int); the name spells out the JNI parameter
		/// types.
		/// </summary>
		static Delegate? cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_I;
		static Delegate? cb_recreate;
		static Delegate? cb_release;
		/// <summary>
		/// Connector store for update(String, float); the suffix encodes the string and float
		/// parameters.
		/// </summary>
		static Delegate? cb_update_Ljava_lang_String_F;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='getFontSpacing' and count(parameter)=0]"
		public virtual unsafe float FontSpacing {
			[Register ("getFontSpacing", "()F", "GetGetFontSpacingHandler")]
			get {
				// Signature ()F: the Java float comes back through InvokeVirtualSingleMethod as a
				// C# float.
				const string __id = "getFontSpacing.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetFontSpacingHandler ()
		{
			if (cb_getFontSpacing == null)
				cb_getFontSpacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFontSpacing);
			return cb_getFontSpacing;
		}
		
		/// <summary>
		/// Called from Java; reading FontSpacing through the peer lets a managed override supply
		/// the value.
		/// </summary>
		static float n_GetFontSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FontSpacing;
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				// Height is a separate Java call from Size, so reading both crosses JNI twice.
				const string __id = "getHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}
		
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Point? Size {
			// Returns an android.graphics.Point object reference rather than two ints.
			[Register ("getSize", "()Landroid/graphics/Point;", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()Landroid/graphics/Point;";
				// TransferLocalRef lets the Point wrapper take over the local reference from the
				// call instead of leaving it open.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSize);
			return cb_getSize;
		}
		
		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the JNI caller a new local reference to the Point's Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.Size);
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				// Width is read by its own Java call each time; nothing is cached here.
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
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='draw' and count(parameter)=2 and parameter[1][@type='com.selrodex.norsafen.core.gl.BasicGLProgram'] and parameter[2][@type='int']]"
		[Register ("draw", "(Lcom/selrodex/norsafen/core/gl/BasicGLProgram;I)V", "GetDraw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_IHandler")]
		public virtual unsafe void Draw (global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram? glProgram, int vertexCoordsBuffId)
		{
			// The signature takes a BasicGLProgram reference and a plain int buffer id.
			const string __id = "draw.(Lcom/selrodex/norsafen/core/gl/BasicGLProgram;I)V";
			try {
				// Two argument slots on the stack, one reference and one int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null glProgram becomes IntPtr.Zero, seen by Java as null; otherwise the peer's
				// Handle is passed.
				__args [0] = new JniArgumentValue (((object) glProgram) == null ? IntPtr.Zero : ((global::Java.Lang.Object) glProgram).Handle);
				// The buffer id is passed by value, so it needs no handle or lifetime handling.
				__args [1] = new JniArgumentValue (vertexCoordsBuffId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only glProgram needs KeepAlive, so its handle stays valid until Java returns;
				// the int has no managed object behind it.
				global::System.GC.KeepAlive (glProgram);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetDraw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_IHandler ()
		{
			if (cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_I == null)
				cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_I);
			return cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_I;
		}
		
		static void n_Draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_I (IntPtr jnienv, IntPtr native__this, IntPtr native_glProgram, int vertexCoordsBuffId)
		{
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The program reference belongs to the JNI caller, hence DoNotTransfer; GetObject maps
			// it to an existing or new managed peer.
			global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram? __arg_glProgram = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (native_glProgram, JniHandleOwnership.DoNotTransfer)!;
			// Hands the buffer id through as Java passed it; nothing here checks its value.
			__this.Draw (__arg_glProgram, vertexCoordsBuffId);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='recreate' and count(parameter)=0]"
		[Register ("recreate", "()V", "GetRecreateHandler")]
		public virtual unsafe void Recreate ()
		{
			// Plain void forward with no arguments; nothing on this side records whether Release
			// ran first.
			const string __id = "recreate.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetRecreateHandler ()
		{
			if (cb_recreate == null)
				cb_recreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recreate);
			return cb_recreate;
		}
		
		static void n_Recreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recreate ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Counterpart of Recreate; neither keeps state here, so any order the Java object
			// needs is not checked on this side.
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}
		
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("update", "(Ljava/lang/String;F)V", "GetUpdate_Ljava_lang_String_FHandler")]
		public virtual unsafe void Update (string? text, float textSize)
		{
			const string __id = "update.(Ljava/lang/String;F)V";
			// NewString creates a Java string as a local reference that this method owns and must
			// delete.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// textSize goes to Java as a float, matching the F in the signature.
				__args [1] = new JniArgumentValue (textSize);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally so the local reference is freed even if the Java call throws;
				// JNI local reference tables have a limited size.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Delegate.DynamicInvoke(Object[])' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. because this callback is registered in __RegisterNativeMembers", Justification = "<Pending>")]
		static Delegate GetUpdate_Ljava_lang_String_FHandler ()
		{
			if (cb_update_Ljava_lang_String_F == null)
				cb_update_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_Update_Ljava_lang_String_F);
			return cb_update_Ljava_lang_String_F;
		}
		
		static void n_Update_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_text, float textSize)
		{
			global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// reference with the JNI caller.
			string? __arg_text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Update (__arg_text, textSize);
		}
		
		/// <summary>
		/// JNI class reference from _members; new hides the class_ref inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type declare these bindings.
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
		/// Pairs the JNI class name with this managed type; all invokes in this class look their
		/// methods up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/GLLabelTexture", typeof (GLLabelTexture));
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The member would not be accessible at runtime. because this is the definition of Java.Lang.Object.JniPeerMembers.", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wrapping constructor used when the runtime surfaces an existing Java object, as
		/// GetObject does in the n_ callbacks.
		/// </summary>
		protected GLLabelTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='GLLabelTexture']/constructor[@name='GLLabelTexture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GLLabelTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when construction began on the Java side for a managed
			// subclass; returning avoids a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The runtime type is passed so a managed subclass gets its own Java counterpart
			// class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes over the new local reference as its handle before the constructor
			// runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above, which needs the handle
			// set by SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
