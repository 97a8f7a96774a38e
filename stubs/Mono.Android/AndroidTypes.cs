// Stand-in for the Android runtime: the Android and Java classes the bindings only name, each a
// Java.Lang.Object peer with the (IntPtr, JniHandleOwnership) constructor, and the interfaces they
// implement or take, and invokers that wrap the interfaces Java hands over.
using System;
using Android.Runtime;

namespace Java.Util
{
    /// <summary>
    /// Each type in this file has only the handle constructor and no Java members, while
    /// Mono.Android's bindings also give public constructors, methods and properties, so code
    /// calling those does not build against these types.
    /// </summary>
    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public class HashSet : Java.Lang.Object
    {
        public HashSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public class UUID : Java.Lang.Object
    {
        public UUID(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Nio
{
    [Register("java/nio/Buffer", DoNotGenerateAcw = true)]
    public class Buffer : Java.Lang.Object
    {
        public Buffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    /// <summary>
    /// Derives from Java.Lang.Object rather than Buffer, unlike Mono.Android, where ByteBuffer
    /// extends Java.Nio.Buffer; FloatBuffer and IntBuffer below do the same, so none of the three
    /// converts to Buffer here.
    /// </summary>
    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public class ByteBuffer : Java.Lang.Object
    {
        public ByteBuffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/nio/FloatBuffer", DoNotGenerateAcw = true)]
    public class FloatBuffer : Java.Lang.Object
    {
        public FloatBuffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/nio/IntBuffer", DoNotGenerateAcw = true)]
    public class IntBuffer : Java.Lang.Object
    {
        public IntBuffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        public File(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.OS
{
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public class Parcel : Java.Lang.Object
    {
        public Parcel(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Content
{
    /// <summary>
    /// Not abstract here, unlike Mono.Android's Context, so a peer of it can be made directly with
    /// the handle constructor.
    /// </summary>
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        public Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.App
{
    /// <summary>
    /// Derives straight from Java.Lang.Object, so an Activity is not a Context here, whereas in
    /// Mono.Android it descends from Context through ContextThemeWrapper and ContextWrapper.
    /// </summary>
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Java.Lang.Object
    {
        public Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public Fragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.AccessibilityServices
{
    [Register("android/accessibilityservice/AccessibilityService", DoNotGenerateAcw = true)]
    public class AccessibilityService : Java.Lang.Object
    {
        public AccessibilityService(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.InputMethodServices
{
    [Register("android/inputmethodservice/InputMethodService", DoNotGenerateAcw = true)]
    public class InputMethodService : Java.Lang.Object
    {
        public InputMethodService(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public class Bitmap : Java.Lang.Object
    {
        public Bitmap(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
    public class Matrix : Java.Lang.Object
    {
        public Matrix(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/graphics/Point", DoNotGenerateAcw = true)]
    public class Point : Java.Lang.Object
    {
        public Point(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/graphics/PointF", DoNotGenerateAcw = true)]
    public class PointF : Java.Lang.Object
    {
        public PointF(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public class Rect : Java.Lang.Object
    {
        public Rect(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/graphics/RectF", DoNotGenerateAcw = true)]
    public class RectF : Java.Lang.Object
    {
        public RectF(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Views
{
    [Register("android/view/Surface", DoNotGenerateAcw = true)]
    public class Surface : Java.Lang.Object
    {
        public Surface(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
    public class BluetoothAdapter : Java.Lang.Object
    {
        public BluetoothAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/bluetooth/BluetoothGattService", DoNotGenerateAcw = true)]
    public class BluetoothGattService : Java.Lang.Object
    {
        public BluetoothGattService(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Media
{
    [Register("android/media/AudioDeviceInfo", DoNotGenerateAcw = true)]
    public class AudioDeviceInfo : Java.Lang.Object
    {
        public AudioDeviceInfo(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Javax.Microedition.Khronos.Egl
{
    [Register("javax/microedition/khronos/egl/EGLConfig", DoNotGenerateAcw = true)]
    public class EGLConfig : Java.Lang.Object
    {
        public EGLConfig(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Util
{
    [Register("java/util/Queue", "", "Java.Util.IQueueInvoker")]
    public interface IQueue : IJavaObject
    {
    }

    internal sealed class IQueueInvoker : Java.Lang.Object, IQueue
    {
        public IQueueInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }

    /// <summary>
    /// The invoker name is empty here, whereas Mono.Android names IParcelableInvoker, so a
    /// Parcelable handed over from Java has no wrapper type to become; the listener and callback
    /// interfaces below are registered the same way.
    /// </summary>
    [Register("android/os/Parcelable", "", "")]
    public interface IParcelable : IJavaObject
    {
        int DescribeContents();

        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    [Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public interface IParcelableCreator : IJavaObject
    {
    }

    internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
    {
        public IParcelableCreatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
    public class SurfaceTexture : Java.Lang.Object
    {
        public SurfaceTexture(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [Register("android/graphics/SurfaceTexture$OnFrameAvailableListener", "", "")]
        public interface IOnFrameAvailableListener : IJavaObject
        {
            void OnFrameAvailable(SurfaceTexture surfaceTexture);
        }
    }
}

namespace Android.Hardware
{
    [Register("android/hardware/Camera", DoNotGenerateAcw = true)]
    public class Camera : Java.Lang.Object
    {
        public Camera(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [Register("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
        public class Parameters : Java.Lang.Object
        {
            public Parameters(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }

        [Register("android/hardware/Camera$Size", DoNotGenerateAcw = true)]
        public class Size : Java.Lang.Object
        {
            public Size(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }

        [Register("android/hardware/Camera$AutoFocusCallback", "", "")]
        public interface IAutoFocusCallback : IJavaObject
        {
            void OnAutoFocus(bool success, Camera camera);
        }

        [Register("android/hardware/Camera$AutoFocusMoveCallback", "", "")]
        public interface IAutoFocusMoveCallback : IJavaObject
        {
            void OnAutoFocusMoving(bool start, Camera camera);
        }

        [Register("android/hardware/Camera$PictureCallback", "", "")]
        public interface IPictureCallback : IJavaObject
        {
            void OnPictureTaken(byte[] data, Camera camera);
        }

        [Register("android/hardware/Camera$ShutterCallback", "", "")]
        public interface IShutterCallback : IJavaObject
        {
            void OnShutter();
        }
    }
}

namespace Android.Opengl
{
    /// <summary>
    /// Derives from Java.Lang.Object instead of SurfaceView, so it is not a View here as it is in
    /// Mono.Android.
    /// </summary>
    [Register("android/opengl/GLSurfaceView", DoNotGenerateAcw = true)]
    public class GLSurfaceView : Java.Lang.Object
    {
        protected GLSurfaceView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [Register("android/opengl/GLSurfaceView$Renderer", "", "")]
        public interface IRenderer : IJavaObject
        {
            void OnDrawFrame(Javax.Microedition.Khronos.Opengles.IGL10 gl);

            void OnSurfaceChanged(Javax.Microedition.Khronos.Opengles.IGL10 gl, int width, int height);

            void OnSurfaceCreated(Javax.Microedition.Khronos.Opengles.IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config);
        }
    }
}

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothGattCallback", DoNotGenerateAcw = true)]
    public abstract class BluetoothGattCallback : Java.Lang.Object
    {
        protected BluetoothGattCallback(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Javax.Microedition.Khronos.Opengles
{
    [Register("javax/microedition/khronos/opengles/GL10", "", "Javax.Microedition.Khronos.Opengles.IGL10Invoker")]
    public interface IGL10 : IJavaObject
    {
    }

    internal sealed class IGL10Invoker : Java.Lang.Object, IGL10
    {
        public IGL10Invoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Org.XmlPull.V1
{
    [Register("org/xmlpull/v1/XmlSerializer", "", "Org.XmlPull.V1.IXmlSerializerInvoker")]
    public interface IXmlSerializer : IJavaObject
    {
    }

    internal sealed class IXmlSerializerInvoker : Java.Lang.Object, IXmlSerializer
    {
        public IXmlSerializerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
