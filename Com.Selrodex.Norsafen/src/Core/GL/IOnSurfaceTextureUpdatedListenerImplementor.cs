/*
 * Forwards a Java surface-texture-updated callback to a .NET EventHandler: the constructor creates
 * the registered Java peer through JNI and records the sender, and each OnSurfaceTextureUpdated
 * call raises Handler with that sender and new event args.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core.GL {
    [global::Android.Runtime.Register ("mono/com/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListenerImplementor")]
    internal sealed class IOnSurfaceTextureUpdatedListenerImplementor : Java.Lang.Object, global::Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListener {

        object sender;
        public EventHandler<SurfaceTextureUpdatedEventArgs> Handler;

        public IOnSurfaceTextureUpdatedListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef) {
            // Completes the JNI construction begun in the base call, using the same no-argument
            // "()V" signature.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void OnSurfaceTextureUpdated (global::Android.Graphics.SurfaceTexture p0, int p1, int p2)
        {
            // Reading Handler once into a local keeps a concurrent unsubscribe from nulling it
            // between the check and the call.
            var __h = Handler;
            if (__h != null)
                __h (sender, new SurfaceTextureUpdatedEventArgs (p0, p1, p2));
        }

        internal static bool __IsEmpty (IOnSurfaceTextureUpdatedListenerImplementor value)
        {
            // True when no delegate is attached.
            return value.Handler == null;
        }
    }
}
