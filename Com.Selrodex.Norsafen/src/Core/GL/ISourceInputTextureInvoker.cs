/*
 * Gives managed code access to a Java texture source: its width and height, texture and source
 * IDs, texture matrix, stale and EGL-image flags, and calls that release or rebuild its GL
 * resources. Each getter or method resolves its Java method ID against the object's own class the
 * first time it runs, caches it per instance, and then calls through JNI. The static n_ functions
 * go the other way and turn a Java call into a call on the managed peer. The class reference taken
 * in the constructor stays held until Dispose, because every lookup uses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core.GL {

	// Managed peer for a Java object implementing com.selrodex.norsafen.core.gl.ISourceInputTexture, which the runtime makes when Java
	// hands such an object over. Each member forwards to the wrapped Java object through JNI.
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/ISourceInputTexture", DoNotGenerateAcw=true)]
	internal class ISourceInputTextureInvoker : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture {
		/// <summary>
		/// Global reference to the concrete class of the wrapped object. Every method ID in this
		/// class is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (handle, transfer);
		}

		/// <summary>
		/// Called in the argument to the base constructor, so a handle that is not an
		/// ISourceInputTexture throws InvalidCastException before the base class takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.selrodex.norsafen.core.gl.ISourceInputTexture"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only once. The zero check and the reset keep a repeated
		/// Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISourceInputTextureInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference. Keeping a global copy lets later calls
			// from other JNI frames use it, and the local reference is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Every handler getter here follows one pattern: it creates the wrapped delegate on first
		/// use, keeps it in a static field, and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java-to-managed path for getHeight. It resolves the receiver's peer without taking
		/// ownership of the reference and returns the managed Height.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getHeight method ID, where zero means it has not been looked
		/// up yet. Each id_ field below works the same way.
		/// </summary>
		IntPtr id_getHeight;
		public unsafe int Height {
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

		static Delegate? cb_isEglImageExt;
#pragma warning disable 0169
		static Delegate GetIsEglImageExtHandler ()
		{
			if (cb_isEglImageExt == null)
				cb_isEglImageExt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEglImageExt);
			return cb_isEglImageExt;
		}

		static bool n_IsEglImageExt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEglImageExt;
		}
#pragma warning restore 0169

		IntPtr id_isEglImageExt;
		/// <summary>
		/// The signature ()Z means the Java boolean comes back as a .NET bool.
		/// </summary>
		public unsafe bool IsEglImageExt {
			get {
				if (id_isEglImageExt == IntPtr.Zero)
					id_isEglImageExt = JNIEnv.GetMethodID (class_ref, "isEglImageExt", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEglImageExt);
			}
		}

		static Delegate? cb_isStale;
#pragma warning disable 0169
		static Delegate GetIsStaleHandler ()
		{
			if (cb_isStale == null)
				cb_isStale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStale);
			return cb_isStale;
		}

		static bool n_IsStale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStale;
		}
#pragma warning restore 0169

		IntPtr id_isStale;
		/// <summary>
		/// Read fresh from Java on every access. Two reads can therefore differ if the Java object
		/// changes its state between them.
		/// </summary>
		public unsafe bool IsStale {
			get {
				if (id_isStale == IntPtr.Zero)
					id_isStale = JNIEnv.GetMethodID (class_ref, "isStale", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isStale);
			}
		}

		static Delegate? cb_getSourceId;
#pragma warning disable 0169
		static Delegate GetGetSourceIdHandler ()
		{
			if (cb_getSourceId == null)
				cb_getSourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSourceId);
			return cb_getSourceId;
		}

		static int n_GetSourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SourceId;
		}
#pragma warning restore 0169

		IntPtr id_getSourceId;
		/// <summary>
		/// Follows the same lookup-then-call path as Height, against getSourceId.
		/// </summary>
		public unsafe int SourceId {
			get {
				if (id_getSourceId == IntPtr.Zero)
					id_getSourceId = JNIEnv.GetMethodID (class_ref, "getSourceId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSourceId);
			}
		}

		static Delegate? cb_getTextureId;
#pragma warning disable 0169
		static Delegate GetGetTextureIdHandler ()
		{
			if (cb_getTextureId == null)
				cb_getTextureId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureId);
			return cb_getTextureId;
		}

		static int n_GetTextureId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextureId;
		}
#pragma warning restore 0169

		IntPtr id_getTextureId;
		/// <summary>
		/// Follows the same lookup-then-call path, against getTextureId.
		/// </summary>
		public unsafe int TextureId {
			get {
				if (id_getTextureId == IntPtr.Zero)
					id_getTextureId = JNIEnv.GetMethodID (class_ref, "getTextureId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTextureId);
			}
		}

		static Delegate? cb_getTextureMatrix;
#pragma warning disable 0169
		static Delegate GetGetTextureMatrixHandler ()
		{
			if (cb_getTextureMatrix == null)
				cb_getTextureMatrix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextureMatrix);
			return cb_getTextureMatrix;
		}

		/// <summary>
		/// Java-to-managed path for getTextureMatrix. The managed float array is turned into a new
		/// Java array, and that array's reference is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetTextureMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetTextureMatrix ());
		}
#pragma warning restore 0169

		IntPtr id_getTextureMatrix;
		/// <summary>
		/// The signature ()[F returns a Java float array. TransferLocalRef hands the returned local
		/// reference to GetArray, which releases it once it has built the managed float[].
		/// </summary>
		public unsafe float[]? GetTextureMatrix ()
		{
			if (id_getTextureMatrix == IntPtr.Zero)
				id_getTextureMatrix = JNIEnv.GetMethodID (class_ref, "getTextureMatrix", "()[F");
			return (float[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getTextureMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		IntPtr id_getWidth;
		/// <summary>
		/// Follows the same lookup-then-call path as Height, against getWidth.
		/// </summary>
		public unsafe int Width {
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

		static Delegate? cb_recreateGlResources;
#pragma warning disable 0169
		static Delegate GetRecreateGlResourcesHandler ()
		{
			if (cb_recreateGlResources == null)
				cb_recreateGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecreateGlResources);
			return cb_recreateGlResources;
		}

		static void n_RecreateGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecreateGlResources ();
		}
#pragma warning restore 0169

		IntPtr id_recreateGlResources;
		/// <summary>
		/// The signature ()V means the call returns once the Java method has run. The managed side
		/// keeps no record of whether the resources are currently live.
		/// </summary>
		public unsafe void RecreateGlResources ()
		{
			if (id_recreateGlResources == IntPtr.Zero)
				id_recreateGlResources = JNIEnv.GetMethodID (class_ref, "recreateGlResources", "()V");
			JNIEnv.CallVoidMethod (Handle, id_recreateGlResources);
		}

		static Delegate? cb_releaseGlResources;
#pragma warning disable 0169
		static Delegate GetReleaseGlResourcesHandler ()
		{
			if (cb_releaseGlResources == null)
				cb_releaseGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseGlResources);
			return cb_releaseGlResources;
		}

		static void n_ReleaseGlResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseGlResources ();
		}
#pragma warning restore 0169

		IntPtr id_releaseGlResources;
		/// <summary>
		/// Follows the same void-call path as RecreateGlResources, against releaseGlResources.
		/// </summary>
		public unsafe void ReleaseGlResources ()
		{
			if (id_releaseGlResources == IntPtr.Zero)
				id_releaseGlResources = JNIEnv.GetMethodID (class_ref, "releaseGlResources", "()V");
			JNIEnv.CallVoidMethod (Handle, id_releaseGlResources);
		}

		/// <summary>
		/// Peer table keyed by the Java interface name. It supplies java_class_ref, JniPeerMembers
		/// and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/ISourceInputTexture", typeof (ISourceInputTextureInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interface's class, which only Validate uses, for the instance check. By contrast,
		/// class_ref is the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
