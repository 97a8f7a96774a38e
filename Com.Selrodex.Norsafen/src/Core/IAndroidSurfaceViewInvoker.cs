/*
 * Bridges the Java AndroidSurfaceView calls frameAvailable, pause, resume and surfaceChanged
 * between .NET and Java. Every argument is an int, so no object references cross in either
 * direction. Managed calls resolve each method ID once per instance against the wrapped object's
 * concrete class, which a global reference holds from construction until Dispose. Java calls
 * arrive through the static n_ functions, whose wrapped delegates are built on first use and then
 * shared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {

	// Managed peer for a Java object implementing com.selrodex.norsafen.core.AndroidSurfaceView, which the runtime makes when Java
	// hands such an object over. Each member forwards to the wrapped Java object through JNI.
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/AndroidSurfaceView", DoNotGenerateAcw=true)]
	internal class IAndroidSurfaceViewInvoker : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView {
		/// <summary>
		/// Global reference to the concrete class of the wrapped object; the method IDs are looked
		/// up against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the interface class before the base constructor takes it. A
		/// mismatch throws InvalidCastException naming the actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.selrodex.norsafen.core.AndroidSurfaceView"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference only once; resetting it to zero makes a repeated Dispose skip
		/// the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAndroidSurfaceViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the short-lived local class reference into a global one and frees the local
			// one straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_frameAvailable_III;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and kept in a static field, so all
		/// instances reuse it.
		/// </summary>
		static Delegate GetFrameAvailable_IIIHandler ()
		{
			if (cb_frameAvailable_III == null)
				cb_frameAvailable_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_FrameAvailable_III);
			return cb_frameAvailable_III;
		}

		/// <summary>
		/// Java-to-managed path. The three ints arrive unchanged and go in the same order to the
		/// managed FrameAvailable.
		/// </summary>
		static void n_FrameAvailable_III (IntPtr jnienv, IntPtr native__this, int native_p0, int native_p1, int native_p2)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FrameAvailable (native_p0, native_p1, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_frameAvailable_III;
		/// <summary>
		/// Signature (III)V. Methods with no arguments, such as pause, use the CallVoidMethod
		/// overload without arguments, while this one fills a JValue array.
		/// </summary>
		public unsafe void FrameAvailable (int p0, int p1, int p2)
		{
			if (id_frameAvailable_III == IntPtr.Zero)
				id_frameAvailable_III = JNIEnv.GetMethodID (class_ref, "frameAvailable", "(III)V");
			// Stack-allocated, so a call makes no managed allocation. The slots follow p0, p1 and
			// p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_frameAvailable_III, __args);
		}

		static Delegate? cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		/// <summary>
		/// Signature ()V; the method ID is cached on first use, like the other id_ fields.
		/// </summary>
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		static Delegate? cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resume);
		}

		static Delegate? cb_surfaceChanged_II;
#pragma warning disable 0169
		static Delegate GetSurfaceChanged_IIHandler ()
		{
			if (cb_surfaceChanged_II == null)
				cb_surfaceChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SurfaceChanged_II);
			return cb_surfaceChanged_II;
		}

		static void n_SurfaceChanged_II (IntPtr jnienv, IntPtr native__this, int native_p0, int native_p1)
		{
			global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SurfaceChanged (native_p0, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_surfaceChanged_II;
		/// <summary>
		/// Signature (II)V; p0 and p1 fill two JValue slots in that order.
		/// </summary>
		public unsafe void SurfaceChanged (int p0, int p1)
		{
			if (id_surfaceChanged_II == IntPtr.Zero)
				id_surfaceChanged_II = JNIEnv.GetMethodID (class_ref, "surfaceChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_surfaceChanged_II, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidSurfaceView", typeof (IAndroidSurfaceViewInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interface's class from the peer table, which only Validate uses; class_ref is the
		/// concrete class.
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
