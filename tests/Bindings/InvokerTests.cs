/*
 * Checks how the bindings expose objects that Java hands over through bound getters or callbacks.
 * An object whose Java class has a bound peer reaches managed code as that peer, and any other
 * object reaches it as the invoker of its interface. Each test sets what the Java side returns
 * with JavaHost.Returns, then calls members on the object it gets back. Sent then confirms that
 * the call went to the object's own Java class with the same arguments.
 */
using System;
using Android.Runtime;
using Com.Selrodex.Norsafen.Core;
using Com.Selrodex.Norsafen.Core.GL;
using Com.Selrodex.Norsafen.Iristick;
using Xunit;

namespace Tests.Bindings
{
    /// <summary>Objects Java hands over reach the caller as the peer their Java class is bound to, else as the invoker their interface names.</summary>
    public class InvokerTests : BindingTestBase
    {
        /// <summary>
        /// The bound Java class; in this test it is reached only through its managed interface.
        /// </summary>
        private const string SurfaceViewClass = "com/selrodex/norsafen/core/AndroidSurfaceView";
        private const string AppViewClass = "com/example/app/PreviewView";

        [Fact]
        public void SurfaceViewsFromJavaForwardCalls()
        {
            JavaHost.Extends(AppViewClass, SurfaceViewClass);
            IntPtr view = JavaMade(AppViewClass);
            JavaHost.Returns("com/selrodex/norsafen/core/AndroidCaptureManager", "getSurfaceView.()Lcom/selrodex/norsafen/core/AndroidSurfaceView;", view);
            var surface = AndroidCaptureManager.SurfaceView;
            // The invoker type shows that the interface fallback was taken rather than a peer
            // class.
            Assert.Equal("IAndroidSurfaceViewInvoker", surface.GetType().Name);
            surface.FrameAvailable(1, 2, 3);
            // The call is logged against AppViewClass, so the invoker dispatches on the object's
            // real Java class and not on the bound one.
            Assert.Equal(new object[] { 1, 2, 3 }, Sent(AppViewClass, "frameAvailable.(III)V").Args);
            surface.SurfaceChanged(640, 480);
            Assert.Equal(new object[] { 640, 480 }, Sent(AppViewClass, "surfaceChanged.(II)V").Args);

            JavaHost.Returns("com/selrodex/norsafen/iristick/IristickCaptureManager", "getSurfaceView.()Lcom/selrodex/norsafen/core/AndroidSurfaceView;", JavaMade(AppViewClass));
            IristickCaptureManager.SurfaceView.Pause();
            Sent(AppViewClass, "pause.()V");
            // A Java String does not extend the surface view class, so asking for the interface
            // fails with a cast error instead of giving back an invoker.
            Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IAndroidSurfaceView>(JavaMade("java/lang/String"), JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void SourceTexturesFromJavaForwardCalls()
        {
            const string textureClass = "com/selrodex/norsafen/core/gl/CameraTexture";
            var output = new OutputRenderer("viewfinder", null);
            JavaHost.Returns("com/selrodex/norsafen/core/gl/OutputRenderer", "getOutputSource.()Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;", JavaMade(textureClass));
            var source = output.OutputSource;
            // CameraTexture has a bound peer, so the object arrives as that class even though the
            // getter is declared to return the source texture interface.
            Assert.IsType<CameraTexture>(source);
            JavaHost.Returns(textureClass, "getTextureMatrix.()[F", new float[] { 1, 0, 0, 1 });
            Assert.Equal(new float[] { 1, 0, 0, 1 }, source.GetTextureMatrix());
            JavaHost.Returns(textureClass, "getWidth.()I", 1920);
            Assert.Equal(1920, source.Width);
            source.ReleaseGlResources();
            Sent(textureClass, "releaseGlResources.()V");
        }

        [Fact]
        public void SurfaceListenersFromJavaForwardCalls()
        {
            const string decoderClass = "com/selrodex/norsafen/core/AndroidDecoder";
            var renderer = new AndroidRenderer(null, false);
            IntPtr javaDecoder = JavaMade(decoderClass);
            // Simulates Java calling the bound callback on the renderer's handle with a Java-made
            // decoder. The binding then forwards the call, and the next line reads that call from
            // the log.
            FromJava(typeof(AndroidRenderer), "setDecoderSurfaceTextureListener", renderer.Handle, javaDecoder);

            var listener = (IOnSurfaceTextureUpdatedListener)Sent("com/selrodex/norsafen/core/AndroidRenderer", "setDecoderSurfaceTextureListener.(Lcom/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener;)V").Args[0];
            // The argument arrives as the bound AndroidDecoder peer, and the following check
            // confirms it wraps the same Java handle that was passed in.
            Assert.IsType<AndroidDecoder>(listener);
            Assert.Equal(javaDecoder, listener.Handle);
            listener.OnSurfaceTextureUpdated(null, 1280, 720);
            Assert.Equal(new object[] { null, 1280, 720 }, Sent(decoderClass, "onSurfaceTextureUpdated.(Landroid/graphics/SurfaceTexture;II)V").Args);
        }
    }
}
