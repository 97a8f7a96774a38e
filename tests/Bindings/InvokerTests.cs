using System;
using System.Reflection;
using Android.Runtime;
using Com.Selrodex.Norsafen.Core;
using Com.Selrodex.Norsafen.Core.GL;
using Com.Selrodex.Norsafen.Iristick;
using Xunit;

namespace Tests.Bindings
{
    /// <summary>Objects Java hands over reach the caller as the invoker their interface names.</summary>
    public class InvokerTests : BindingTestBase
    {
        private const string SurfaceViewClass = "com/selrodex/norsafen/core/AndroidSurfaceView";

        [Fact]
        public void SurfaceViewsFromJavaForwardCalls()
        {
            IntPtr view = JavaMade(SurfaceViewClass);
            JavaHost.Returns("com/selrodex/norsafen/core/AndroidCaptureManager", "getSurfaceView.()Lcom/selrodex/norsafen/core/AndroidSurfaceView;", view);
            var surface = AndroidCaptureManager.SurfaceView;
            Assert.Equal("IAndroidSurfaceViewInvoker", surface.GetType().Name);
            surface.FrameAvailable(1, 2, 3);
            Assert.Equal(new object[] { 1, 2, 3 }, Sent(SurfaceViewClass, "frameAvailable.(III)V").Args);
            surface.SurfaceChanged(640, 480);
            Assert.Equal(new object[] { 640, 480 }, Sent(SurfaceViewClass, "surfaceChanged.(II)V").Args);

            JavaHost.Returns("com/selrodex/norsafen/iristick/IristickCaptureManager", "getSurfaceView.()Lcom/selrodex/norsafen/core/AndroidSurfaceView;", JavaMade(SurfaceViewClass));
            IristickCaptureManager.SurfaceView.Pause();
            Sent(SurfaceViewClass, "pause.()V");
            Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IAndroidSurfaceView>(JavaMade("java/lang/String"), JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void SourceTexturesFromJavaForwardCalls()
        {
            const string textureClass = "com/selrodex/norsafen/core/gl/ISourceInputTexture";
            var output = new OutputRenderer("viewfinder", null);
            JavaHost.Returns("com/selrodex/norsafen/core/gl/OutputRenderer", "getOutputSource.()Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;", JavaMade(textureClass));
            var source = output.OutputSource;
            Assert.Equal("ISourceInputTextureInvoker", source.GetType().Name);
            JavaHost.Returns(textureClass, "getTextureMatrix.()[F", new float[] { 1, 0, 0, 1 });
            Assert.Equal(new float[] { 1, 0, 0, 1 }, source.GetTextureMatrix());
            JavaHost.Returns(textureClass, "getWidth.()I", 1920);
            Assert.Equal(1920, source.Width);
            Assert.False(source.IsStale);
            Sent(textureClass, "isStale.()Z");
            source.ReleaseGlResources();
            Sent(textureClass, "releaseGlResources.()V");
        }

        [Fact]
        public void SurfaceListenersFromJavaForwardCalls()
        {
            const string listenerClass = "com/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener";
            var renderer = new AndroidRenderer(null, false);
            IntPtr javaListener = JavaMade(listenerClass);
            // Java calls setDecoderSurfaceTextureListener through the connector its [Register] names.
            var connector = typeof(AndroidRenderer).GetMethod("GetSetDecoderSurfaceTextureListener_Lcom_selrodex_norsafen_core_gl_IOnSurfaceTextureUpdatedListener_Handler", BindingFlags.NonPublic | BindingFlags.Static);
            ((Delegate)connector.Invoke(null, null)).DynamicInvoke(IntPtr.Zero, renderer.Handle, javaListener);

            var listener = (IOnSurfaceTextureUpdatedListener)Sent("com/selrodex/norsafen/core/AndroidRenderer", "setDecoderSurfaceTextureListener.(Lcom/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener;)V").Args[0];
            Assert.Equal("IOnSurfaceTextureUpdatedListenerInvoker", listener.GetType().Name);
            listener.OnSurfaceTextureUpdated(null, 1280, 720);
            Assert.Equal(new object[] { null, 1280, 720 }, Sent(listenerClass, "onSurfaceTextureUpdated.(Landroid/graphics/SurfaceTexture;II)V").Args);
        }
    }
}
