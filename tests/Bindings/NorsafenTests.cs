/*
 * Checks the C# bindings of a camera and video library: capture control, still images, video
 * encoding and decoding, GL rendering and overlays, a headset camera, Bluetooth cube scanning,
 * device profiles, audio, networking, a native bridge and small utilities. Each test calls a
 * binding member and reads the recorded Java call with Sent, keyed by JNI class and signature.
 * Where a return value matters, it first stubs that value with JavaHost.Returns. Calls that Java
 * makes into .NET are driven with FromJava on a peer's handle, which is how the listener and
 * renderer callbacks are checked. Static fields are written directly through XAPeerMembers and
 * read back through binding properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Android.Runtime;
using Com.Selrodex.Norsafen.Core;
using Com.Selrodex.Norsafen.Core.GL;
using Com.Selrodex.Norsafen.Cube;
using Com.Selrodex.Norsafen.Iristick;
using Com.Selrodex.Norsafen.Supportclasses;
using Xunit;

namespace Tests.Bindings
{
    public class NorsafenTests : BindingTestBase
    {
        /// <summary>
        /// JNI name of the static capture class that most camera tests record against.
        /// </summary>
        private const string CaptureManager = "com/selrodex/norsafen/core/AndroidCaptureManager";

        [Fact]
        public void CamerasAreOpenedAndControlled()
        {
            JavaHost.Returns(CaptureManager, "openCamera.(Ljava/lang/String;)Z", true);
            // The camera id is sent as a Java string, and the stubbed true is what OpenCamera
            // returns.
            Assert.True(AndroidCaptureManager.OpenCamera("1"));
            Assert.Equal(new object[] { "1" }, Sent(CaptureManager, "openCamera.(Ljava/lang/String;)Z").Args);
            JavaHost.Returns(CaptureManager, "setFlashMode.(I)Z", true);
            Assert.True(AndroidCaptureManager.SetFlashMode(2));
            Assert.Equal(new object[] { 2 }, Sent(CaptureManager, "setFlashMode.(I)Z").Args);
            AndroidCaptureManager.SetZoomFactor(2.5f);
            Assert.Equal(new object[] { 2.5f }, Sent(CaptureManager, "setZoomFactor.(F)Z").Args);
            AndroidCaptureManager.SetFocusAtPoint(10, 20);
            Assert.Equal(new object[] { 10, 20 }, Sent(CaptureManager, "setFocusAtPoint.(II)Z").Args);
            AndroidCaptureManager.Freeze(true);
            Assert.Equal(new object[] { true }, Sent(CaptureManager, "freeze.(Z)Z").Args);
            // These are two separate objects of the same Java class, so the order check below can
            // tell them apart.
            IntPtr front = JavaMade("com/selrodex/norsafen/core/IAndroidCamera$CameraId"), back = JavaMade("com/selrodex/norsafen/core/IAndroidCamera$CameraId");
            // JavaHost.Resolve turns each handle into the object held in the stubbed array. The
            // binding must hand back wrappers with the same handles in the same order, front then
            // back.
            JavaHost.Returns(CaptureManager, "getCameraIds.()[Lcom/selrodex/norsafen/core/IAndroidCamera$CameraId;", new[] { JavaHost.Resolve(front), JavaHost.Resolve(back) });
            Assert.Equal(new[] { front, back }, AndroidCaptureManager.GetCameraIds().Select(id => id.Handle));

            var camera = new AndroidCamera();
            Sent("com/selrodex/norsafen/core/AndroidCamera", "()V");
            IntPtr auto = JavaConstant("com/selrodex/norsafen/core/IAndroidCamera$FlashMode", "AUTO.Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;");
            camera.FlashMode = AndroidCameraFlashMode.Auto;
            // The setter sends a FlashMode wrapper whose Handle must be the one stored in the AUTO
            // static field.
            Assert.Equal(auto, ((AndroidCameraFlashMode)Sent("com/selrodex/norsafen/core/AndroidCamera", "setFlashMode.(Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;)V").Args[0]).Handle);
            camera.UnlockOrientation(270);
            Assert.Equal(new object[] { 270 }, Sent("com/selrodex/norsafen/core/AndroidCamera", "unlockOrientation.(I)V").Args);

            // Calling Open through the IAndroidCamera interface must still reach AndroidCamera2's
            // own open member.
            IAndroidCamera camera2 = new AndroidCamera2();
            camera2.Open("0");
            Assert.Equal(new object[] { "0" }, Sent("com/selrodex/norsafen/core/AndroidCamera2", "open.(Ljava/lang/String;)Z").Args);
        }

        [Fact]
        public void StillImagesAreCaptured()
        {
            JavaHost.Returns(CaptureManager, "captureStill.(Ljava/lang/String;I)Z", true);
            Assert.True(AndroidCaptureManager.CaptureStill("/sdcard/a.jpg", 90));
            Assert.Equal(new object[] { "/sdcard/a.jpg", 90 }, Sent(CaptureManager, "captureStill.(Ljava/lang/String;I)Z").Args);
            new AndroidCamera().CaptureStillImage("/sdcard/b.jpg", 80);
            Assert.Equal(new object[] { "/sdcard/b.jpg", 80 }, Sent("com/selrodex/norsafen/core/AndroidCamera", "captureStillImage.(Ljava/lang/String;I)Z").Args);

            var context = new StillImageContext();
            var bytes = new byte[] { 1, 2, 3 };
            context.CreateBitmap(bytes, null, 1.5f);
            // The byte array, the null Matrix and the float scale are recorded in signature order.
            // The array is checked by contents.
            var sent = Sent("com/selrodex/norsafen/core/StillImageContext", "createBitmap.([BLandroid/graphics/Matrix;F)V");
            Assert.Equal(bytes, (byte[])sent.Args[0]);
            Assert.Null(sent.Args[1]);
            Assert.Equal(1.5f, sent.Args[2]);
        }

        [Fact]
        public void VideoFramesAreEncoded()
        {
            // The five ints reach the (IIIII)V constructor in the order given.
            var config = new EncoderConfig(1280, 720, 2000000, 30, 60);
            Assert.Equal(new object[] { 1280, 720, 2000000, 30, 60 }, Sent("com/selrodex/norsafen/core/EncoderConfig", "(IIIII)V").Args);
            var encoder = new AndroidEncoder();
            encoder.Start();
            // The J slot in the signature needs a long: a boxed int 4000 would not equal the
            // recorded 4000L. The null ByteBuffer passes through as null.
            encoder.Encode(null, 4000L);
            Assert.Equal(new object[] { null, 4000L }, Sent("com/selrodex/norsafen/core/AndroidEncoder", "encode.(Ljava/nio/ByteBuffer;J)V").Args);

            IntPtr frame = JavaMade("com/selrodex/norsafen/core/EncodedFrame");
            JavaHost.Returns("com/selrodex/norsafen/core/AndroidEncoder", "getNextEncodedFrame.(I)Lcom/selrodex/norsafen/core/EncodedFrame;", frame);
            // The frame comes back as a wrapper around the stubbed handle. Releasing it records
            // that very wrapper, which is checked with Assert.Same rather than by handle.
            var next = encoder.GetNextEncodedFrame(33);
            Assert.Equal(frame, next.Handle);
            encoder.ReleaseEncodedFrame(next);
            Assert.Same(next, Sent("com/selrodex/norsafen/core/AndroidEncoder", "releaseEncodedFrame.(Lcom/selrodex/norsafen/core/EncodedFrame;)V").Args[0]);

            var renderer = new AndroidRenderer(null, true);
            // The renderer wrapper, a null Runnable and the int 30 are recorded as given.
            var timer = new EncodeTimer(renderer, null, 30);
            Assert.Equal(new object[] { renderer, null, 30 }, Sent("com/selrodex/norsafen/core/EncodeTimer", "(Lcom/selrodex/norsafen/core/AndroidRenderer;Ljava/lang/Runnable;I)V").Args);
            var bufferEncoder = new BufferEncoder(encoder, renderer, null, 1280, 720, 30);
            bufferEncoder.StartRendering();
            Sent("com/selrodex/norsafen/core/gl/BufferEncoder", "startRendering.()V");
        }

        [Fact]
        public void VideoStreamsAreDecoded()
        {
            var decoder = new AndroidDecoder();
            // Two byte arrays are sent, and only the first is compared, by contents.
            decoder.Configure(new byte[] { 0, 0, 1, 0x67 }, new byte[] { 0, 0, 1, 0x68 });
            var sent = Sent("com/selrodex/norsafen/core/AndroidDecoder", "configure.([B[B)Z");
            Assert.Equal(new byte[] { 0, 0, 1, 0x67 }, (byte[])sent.Args[0]);
            // 90000L must be a long for the J slot, and the null ByteBuffer is recorded as null.
            var buffer = new DecodeFrameBuffer(3, null, 1024, 90000L);
            Assert.Equal(new object[] { 3, null, 1024, 90000L }, Sent("com/selrodex/norsafen/core/DecodeFrameBuffer", "(ILjava/nio/ByteBuffer;IJ)V").Args);
            decoder.QueueInputBuffer(buffer);
            Assert.Same(buffer, Sent("com/selrodex/norsafen/core/AndroidDecoder", "queueInputBuffer.(Lcom/selrodex/norsafen/core/DecodeFrameBuffer;)V").Args[0]);

            // Both ways of listening below record a call with this one signature.
            const string setListener = "setDecoderSurfaceTextureListener.(Lcom/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener;)V";
            var renderer = new AndroidRenderer(null, false);
            var updates = new List<int>();
            // Subscribing to the event makes the renderer register a listener with Java. The
            // handler packs width and height into one number, so 640 and 480 give 640 * 10000 +
            // 480 = 6400480.
            renderer.DecoderSurfaceTextureEvent += (sender, e) => updates.Add(e.P1 * 10000 + e.P2);
            // The listener that the event subscription registered is taken from the recorded call.
            var implementor = (IOnSurfaceTextureUpdatedListener)Sent("com/selrodex/norsafen/core/AndroidRenderer", setListener).Args[0];
            // Java's callback is simulated on that listener's handle, with no texture
            // (IntPtr.Zero) and a 640 by 480 size.
            FromJava(typeof(IOnSurfaceTextureUpdatedListener), "onSurfaceTextureUpdated", implementor.Handle, IntPtr.Zero, 640, 480);
            // The single entry shows the event was raised once, with width in P1 and height in P2.
            Assert.Equal(new[] { 6400480 }, updates);

            var listener = new FrameCounter();
            // An app-made listener is passed straight through, so the recorded argument is that
            // same object.
            renderer.SetDecoderSurfaceTextureListener(listener);
            Assert.Same(listener, Sent("com/selrodex/norsafen/core/AndroidRenderer", setListener).Args[0]);
            // The callback reaches FrameCounter.OnSurfaceTextureUpdated through the listener's own
            // handle and stores 320.
            FromJava(typeof(IOnSurfaceTextureUpdatedListener), "onSurfaceTextureUpdated", listener.Handle, IntPtr.Zero, 320, 240);
            Assert.Equal(320, listener.Width);
        }

        /// <summary>A listener the app makes, as Java.Lang.Object subclasses are made.</summary>
        private sealed class FrameCounter : Java.Lang.Object, IOnSurfaceTextureUpdatedListener
        {
            /// <summary>
            /// Last width the callback received; it stays 0 until Java calls in.
            /// </summary>
            public int Width;

            /// <summary>
            /// Keeps only the width; the texture, which is null in the test, and the height are
            /// ignored.
            /// </summary>
            public void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture texture, int width, int height) => Width = width;
        }

        [Fact]
        public void TheViewfinderIsRendered()
        {
            var renderer = new AndroidRenderer(null, true);
            // The zoom is recorded as a boxed float, so it is compared against 2f.
            renderer.SetViewfinderZoom(2f);
            Assert.Equal(new object[] { 2f }, Sent("com/selrodex/norsafen/core/AndroidRenderer", "setViewfinderZoom.(F)V").Args);
            IntPtr gl = JavaMade("com/google/android/gles_jni/GLImpl");
            // The Java-side callback is driven on the renderer's handle, and a matching
            // onSurfaceChanged call is then expected on the Java class.
            FromJava(typeof(AndroidRenderer), "onSurfaceChanged", renderer.Handle, gl, 1280, 720);
            var changed = Sent("com/selrodex/norsafen/core/AndroidRenderer", "onSurfaceChanged.(Ljavax/microedition/khronos/opengles/GL10;II)V").Args;
            // The GL object arrives wrapped as IGL10 with its original handle. Width and height
            // follow and are compared with Skip(1).
            Assert.Equal(gl, ((Javax.Microedition.Khronos.Opengles.IGL10)changed[0]).Handle);
            Assert.Equal(new object[] { 1280, 720 }, changed.Skip(1));
            var cameraTexture = new CameraTexture(renderer);
            cameraTexture.SetTextureResolution(1920, 1080);
            Assert.Equal(new object[] { 1920, 1080 }, Sent("com/selrodex/norsafen/core/gl/CameraTexture", "setTextureResolution.(II)V").Args);
            var program = new BasicGLProgram("basic", false);
            // The texture id, the float array and two ints follow the drawQuad signature, and the
            // array is checked by contents.
            program.DrawQuad(7, new float[] { 1, 0, 0, 1 }, 1, 2);
            var sent = Sent("com/selrodex/norsafen/core/gl/BasicGLProgram", "drawQuad.(I[FII)V");
            Assert.Equal(new float[] { 1, 0, 0, 1 }, (float[])sent.Args[1]);
            // CameraTexture is accepted as an ISourceInputTexture, and null fills the boxed
            // java.lang.Boolean slot.
            new FreezeTexture().Create(cameraTexture, null);
            Assert.Same(cameraTexture, Sent("com/selrodex/norsafen/core/gl/FreezeTexture", "create.(Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;Ljava/lang/Boolean;)V").Args[0]);
            JavaHost.Returns("com/selrodex/norsafen/core/gl/GLUtils", "generateTextureObject.(I)I", 42);
            // The stubbed 42 comes back as the result, and the argument itself is not checked.
            Assert.Equal(42, GLUtils.GenerateTextureObject(3553));
        }

        [Fact]
        public void OverlaysAreRendered()
        {
            JavaHost.Returns(CaptureManager, "setOverlay.(ZILjava/lang/String;IZ)Z", true);
            // A boolean, an int, a string, an int and a boolean are recorded in that order.
            Assert.True(AndroidCaptureManager.SetOverlay(true, 2, "59.33N 18.06E", 24, true));
            Assert.Equal(new object[] { true, 2, "59.33N 18.06E", 24, true }, Sent(CaptureManager, "setOverlay.(ZILjava/lang/String;IZ)Z").Args);
            var label = new GLLabelTexture();
            label.Update("12:00", 18f);
            Assert.Equal(new object[] { "12:00", 18f }, Sent("com/selrodex/norsafen/core/gl/GLLabelTexture", "update.(Ljava/lang/String;F)V").Args);
            // Overlay takes two label textures, and UpdateSettings sends its null string to Java
            // as null.
            var overlay = new Overlay(label, new GLLabelTexture());
            overlay.UpdateSettings(false, 1, null, 12, true);
            Assert.Equal(new object[] { false, 1, null, 12, true }, Sent("com/selrodex/norsafen/core/gl/Overlay", "updateSettings.(ZILjava/lang/String;IZ)V").Args);
        }

        [Fact]
        public void TheIristickCameraIsControlled()
        {
            JavaHost.Returns("com/selrodex/norsafen/iristick/IristickCaptureManager", "getCameraIds.()[Ljava/lang/String;", new[] { "center", "zoom" });
            // The stubbed Java string array comes back as a C# string array in the same order.
            Assert.Equal(new[] { "center", "zoom" }, IristickCaptureManager.GetCameraIds());
            IristickCaptureManager.SetLaserState(true);
            Assert.Equal(new object[] { true }, Sent("com/selrodex/norsafen/iristick/IristickCaptureManager", "setLaserState.(Z)Z").Args);
            var camera = new IristickCamera();
            camera.SetZoomFactor(3f);
            Assert.Equal(new object[] { 3f }, Sent("com/selrodex/norsafen/iristick/IristickCamera", "setZoomFactor.(F)Z").Args);
        }

        [Fact]
        public void CubesAreScannedAndConnected()
        {
            var adapter = new Android.Bluetooth.BluetoothAdapter(JavaMade("android/bluetooth/BluetoothAdapter"), JniHandleOwnership.DoNotTransfer);
            // The adapter wraps a made Java object, and the second argument is null.
            var scanner = new BleScanner21(adapter, null);
            var services = new List<Java.Util.UUID>
            {
                new Java.Util.UUID(JavaMade("java/util/UUID"), JniHandleOwnership.DoNotTransfer),
                new Java.Util.UUID(JavaMade("java/util/UUID"), JniHandleOwnership.DoNotTransfer),
            };
            scanner.StartScan(services);
            var sent = Sent("com/selrodex/norsafen/cube/BleScanner21", "startScan.(Ljava/util/List;)Z");
            // The UUID list leaves as a Java list. Reading it back as objects shows the same two
            // wrappers, in order.
            Assert.Equal(services.Cast<object>(), ((System.Collections.IEnumerable)sent.Args[0]).Cast<object>());
            new BleScannerLegacy(adapter, null).StopScan();
            Sent("com/selrodex/norsafen/cube/BleScannerLegacy", "stopScan.()V");

            var record = new byte[] { 2, 1, 6 };
            // The return value is not checked; only the scan record sent to the static factory is.
            LeCubeSpecificData.FromScanRecord(record);
            Assert.Equal(record, (byte[])Sent("com/selrodex/norsafen/cube/LeCubeSpecificData", "fromScanRecord.([B)Lcom/selrodex/norsafen/cube/LeCubeSpecificData;").Args[0]);
            var peripheral = new Peripheral(77L, "AA:BB", "cube", 185, true);
            // The literals must match JLjava/lang/String;Ljava/lang/String;IZ, so 77L is a long
            // and 185 is an int.
            Assert.Equal(new object[] { 77L, "AA:BB", "cube", 185, true }, Sent("com/selrodex/norsafen/cube/Peripheral", "(JLjava/lang/String;Ljava/lang/String;IZ)V").Args);
            peripheral.Connect();
            Sent("com/selrodex/norsafen/cube/Peripheral", "connect.()Z");
            // A static call with no arguments, checked by its recorded signature alone.
            P2PManager.RequestP2pDeviceInformation();
            Sent("com/selrodex/norsafen/cube/P2PManager", "requestP2pDeviceInformation.()Z");
        }

        [Fact]
        public void DeviceProfilesAnswerCapabilities()
        {
            IntPtr javaProfile = JavaMade("com/selrodex/norsafen/supportclasses/Device$Profile");
            JavaHost.Returns("com/selrodex/norsafen/supportclasses/Device", "getProfile.()Lcom/selrodex/norsafen/supportclasses/Device$Profile;", javaProfile);
            // Profile is a static property over getProfile and wraps the stubbed handle.
            var profile = Device.Profile;
            Assert.Equal(javaProfile, profile.Handle);
            // Resolution is a nested Java class of AndroidCaptureManager, and the profile method
            // takes it as its second argument.
            var resolution = new AndroidCaptureManager.Resolution(1920, 1080);
            JavaHost.Returns("com/selrodex/norsafen/supportclasses/Device$Profile", "checkPictureResolution.(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", true);
            Assert.True(profile.CheckPictureResolution(1, resolution));
            var sent = Sent("com/selrodex/norsafen/supportclasses/Device$Profile", "checkPictureResolution.(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z");
            Assert.Equal(1, sent.Args[0]);
            // The recorded argument is the same Resolution wrapper, not a copy.
            Assert.Same(resolution, sent.Args[1]);
            // The static String[] field is written directly with a new Java array, so the property
            // below reads a real Java value rather than a stub.
            new XAPeerMembers("com/selrodex/norsafen/supportclasses/Device$LanbelixM300Profile", typeof(object)).StaticFields.SetValue("LANBELIX_M300_MODEL_IDS.[Ljava/lang/String;", new Java.Interop.JniObjectReference(JNIEnv.NewArray(new[] { "a", "b" })));
            // The property reads that array back as strings, in order.
            Assert.Equal(new[] { "a", "b" }, Device.LanbelixM300Profile.LanbelixM300ModelIds);
            IntPtr greater = JavaMade("com/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult");
            JavaHost.Returns("com/selrodex/norsafen/supportclasses/Device", "compareBuildVersion.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;", greater);
            // The four version strings are sent, and the result wraps the stubbed handle.
            Assert.Equal(greater, Device.CompareBuildVersion("m400", "m400", "2.1", "2.0").Handle);
            // The reader is disposed when the test ends, through using var.
            using var reader = XmlReader.Create(new StringReader("<transform/>"));
            Device.Transform.FromXml(reader, 2);
            // An XmlReader is accepted where Java expects an XmlPullParser, and the recorded
            // argument is that same reader.
            Assert.Same(reader, Sent("com/selrodex/norsafen/supportclasses/Device$Transform", "fromXml.(Lorg/xmlpull/v1/XmlPullParser;I)[Lcom/selrodex/norsafen/supportclasses/Device$Transform;").Args[0]);
        }

        [Fact]
        public void AudioIsRoutedAndFocused()
        {
            IntPtr manager = JavaMade("com/selrodex/norsafen/supportclasses/OclAudioManager");
            JavaHost.Returns("com/selrodex/norsafen/supportclasses/OclAudioManager", "getOclAudioManager.()Lcom/selrodex/norsafen/supportclasses/OclAudioManager;", manager);
            // A static getter returns the stubbed object, and the calls below go through its
            // handle.
            var audio = OclAudioManager.GetOclAudioManager();
            Assert.Equal(manager, audio.Handle);
            audio.RequestFocus();
            Sent("com/selrodex/norsafen/supportclasses/OclAudioManager", "requestFocus.()Z");
            audio.SetAudioMode(3);
            Assert.Equal(new object[] { 3 }, Sent("com/selrodex/norsafen/supportclasses/OclAudioManager", "setAudioMode.(I)V").Args);
            // The int static field is set to 1 directly, and AecmRouteEarpiece must read that
            // value back.
            new XAPeerMembers("com/selrodex/norsafen/supportclasses/OclAudioManager$WebRtcConstants", typeof(object)).StaticFields.SetValue("AECM_ROUTE_EARPIECE.I", 1);
            Assert.Equal(1, OclAudioManager.WebRtcConstants.AecmRouteEarpiece);
        }

        [Fact]
        public void NetworksAreCheckedThroughProxies()
        {
            JavaHost.Returns("com/selrodex/norsafen/supportclasses/Network", "TestNetwork.(Ljava/lang/String;I)Z", true);
            // The host string and the port go to the static TestNetwork, and the stub makes it
            // return true.
            Assert.True(Network.TestNetwork("127.0.0.1", 443));
            Assert.Equal(new object[] { "127.0.0.1", 443 }, Sent("com/selrodex/norsafen/supportclasses/Network", "TestNetwork.(Ljava/lang/String;I)Z").Args);
            // The new object is thrown away; only the constructor's recorded arguments matter.
            new Network.ProxyServer("proxy.example.org", 3128);
            Assert.Equal(new object[] { "proxy.example.org", 3128 }, Sent("com/selrodex/norsafen/supportclasses/Network$ProxyServer", "(Ljava/lang/String;I)V").Args);
            // Run maps to the Java run member, which takes no arguments.
            new Network.NetworkTester("example.org", 80).Run();
            Sent("com/selrodex/norsafen/supportclasses/Network$NetworkTester", "run.()V");
        }

        [Fact]
        public void TheNativeCoreIsBridged()
        {
            // The literal suffixes match the JIJJ signature: 1, 3 and 4 are longs and 2 is an int.
            CoreApi.CoreSystemNative(1L, 2, 3L, 4L);
            Assert.Equal(new object[] { 1L, 2, 3L, 4L }, Sent("com/selrodex/norsafen/supportclasses/CoreApi", "CoreSystemNative.(JIJJ)Z").Args);
            IntPtr camera = JavaConstant("com/selrodex/norsafen/supportclasses/CoreApi$EVideoInitEventType", "VideoInitFailureCamera.Lcom/selrodex/norsafen/supportclasses/CoreApi$EVideoInitEventType;");
            // The enum property must return the handle held in the Java static field.
            Assert.Equal(camera, CoreApi.EVideoInitEventType.VideoInitFailureCamera.Handle);
        }

        [Fact]
        public void UtilitiesRunInJava()
        {
            JavaHost.Returns("com/selrodex/norsafen/supportclasses/OclUtils", "getFileExtension.(Ljava/lang/String;)Ljava/lang/String;", "jpg");
            // The file name is sent, and the stubbed extension comes back.
            Assert.Equal("jpg", OclUtils.GetFileExtension("a.jpg"));
            var timer = new PerfTimer("encode");
            timer.Start();
            Sent("com/selrodex/norsafen/supportclasses/PerfTimer", "start.()V");
            USBDeviceListener.IsDeviceConnected("iristick");
            Assert.Equal(new object[] { "iristick" }, Sent("com/selrodex/norsafen/supportclasses/USBDeviceListener", "isDeviceConnected.(Ljava/lang/String;)Z").Args);
            // The wrapper is built over a made Java object instead of through a constructor.
            var task = (RepeatingTaskThread)Java.Lang.Object.GetObject<RepeatingTaskThread>(JavaMade("com/selrodex/norsafen/supportclasses/RepeatingTaskThread"), JniHandleOwnership.DoNotTransfer);
            // The int argument reaches stop as 100.
            task.Stop(100);
            Assert.Equal(new object[] { 100 }, Sent("com/selrodex/norsafen/supportclasses/RepeatingTaskThread", "stop.(I)V").Args);
        }
    }
}
