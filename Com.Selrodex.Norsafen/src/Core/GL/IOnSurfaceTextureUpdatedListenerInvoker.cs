/*
 * Bridges onSurfaceTextureUpdated, which carries a SurfaceTexture and two ints, in both directions
 * between .NET and Java. Managed calls look up the Java method ID once per instance against the
 * object's concrete class and then call it through JNI. Java calls enter through the static n_
 * callback, whose delegate is built once and shared. Construction validates the handle and pins
 * its concrete class with a global reference, which method lookups use until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core.GL {

	// Managed peer for a Java object implementing com.selrodex.norsafen.core.gl.IOnSurfaceTextureUpdatedListener, which the runtime makes when Java
	// hands such an object over. Each member forwards to the wrapped Java object through JNI.
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener", DoNotGenerateAcw=true)]
	internal class IOnSurfaceTextureUpdatedListenerInvoker : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener {
		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not to the interface;
		/// method IDs are resolved against it. It is zero once the object is disposed.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call. A handle whose object does not implement the Java
		/// interface therefore throws InvalidCastException, naming its actual class, before the
		/// base class takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.selrodex.norsafen.core.gl.IOnSurfaceTextureUpdatedListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base dispose runs. Zeroing it makes a second
		/// Dispose skip the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnSurfaceTextureUpdatedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on first request and keeps it in a static field, so every
		/// instance shares the same one.
		/// </summary>
		static Delegate GetOnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_IIHandler ()
		{
			if (cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II == null)
				cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II);
			return cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II;
		}

		/// <summary>
		/// Entry from Java. It finds the managed peers for the receiver and the SurfaceTexture
		/// without taking ownership of either reference, then calls the managed implementation. A
		/// null texture from Java arrives as a null p0.
		/// </summary>
		static void n_OnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int native_p2)
		{
			global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.SurfaceTexture? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceTextureUpdated (p0, native_p1, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; after that, the looked-up ID is reused for this instance.
		/// </summary>
		IntPtr id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II;
		public unsafe void OnSurfaceTextureUpdated (global::Android.Graphics.SurfaceTexture? p0, int p1, int p2)
		{
			if (id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II == IntPtr.Zero)
				id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II = JNIEnv.GetMethodID (class_ref, "onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;II)V");
			// Arguments go in the order of the JNI signature (texture, int, int). A null texture
			// is passed as a null handle, so Java receives null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_II, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener", typeof (IOnSurfaceTextureUpdatedListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
