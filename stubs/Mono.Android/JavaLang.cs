// Stand-in for the Android runtime: java.lang's Object (the managed peer of a Java object), Enum,
// Throwable and the few other java.lang types the bindings name.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        private IntPtr handle;

        /// <summary>An object the app makes gets a Java object of the nearest registered class up its type chain, bound to it.</summary>
        public Object()
        {
            SetHandle(JNIEnv.StartCreateInstance(Java.Interop.JniPeerMembers.RegisteredClass(GetType()), "()V"), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        /// <summary>Ties this peer to its Java object's handle.</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero) JavaHost.Bind(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle != IntPtr.Zero) JavaHost.Unbind(handle, this);
            handle = IntPtr.Zero;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T)GetObject(handle, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T)GetObject(handle, typeof(T));

        /// <summary>
        /// Null for handle 0, the registered peer for a known handle, else a new peer made through the
        /// (IntPtr, JniHandleOwnership) constructor of the type registered for the object's Java class
        /// when it is a T, else of T: for an interface, the invoker its [Register] names; for an
        /// abstract class, its Invoker class.
        /// </summary>
        internal static object GetObject(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero) return null;
            var peer = JavaHost.PeerOf(handle);
            if (peer != null && type.IsInstanceOfType(peer)) return peer;
            Type target = Java.Interop.JniPeerMembers.RegisteredType(JavaHost.ClassOf(handle));
            if (target == null || !type.IsAssignableFrom(target)) target = type;
            if (target.IsInterface)
            {
                string invoker = target.GetCustomAttribute<RegisterAttribute>()?.Connector?.Split(',')[0].Replace('/', '+');
                target = string.IsNullOrEmpty(invoker) ? null : target.Assembly.GetType(invoker);
            }
            else if (target.IsAbstract)
            {
                target = target.Assembly.GetType(target.FullName + "Invoker");
            }
            var constructor = target?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            if (constructor == null) throw new InvalidCastException("No peer type can wrap a Java object as " + type);
            try
            {
                return constructor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception
    {
        private readonly Object peer;

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            peer = new Object(handle, transfer);
        }

        public Throwable(string message) : base(message)
        {
            peer = new Object(JavaHost.New("java/lang/Throwable", message), JniHandleOwnership.TransferLocalRef);
        }

        public static explicit operator Object(Throwable value) => value?.peer;
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Exception(string message) : base(message) { }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    /// <summary>A Runnable that Java hands over: Run calls Java's run.</summary>
    internal sealed class IRunnableInvoker : Object, IRunnable
    {
        public IRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void Run() => JNIEnv.CallVoidMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "run", "()V"));
    }
}
