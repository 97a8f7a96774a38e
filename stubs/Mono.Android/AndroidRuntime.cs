// Stand-in for the Android runtime: the Android.Runtime surface the bindings call (JNIEnv, JValue,
// Java lists and arrays, attributes). Handles stand for values kept in JavaHost's table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, whereas Mono.Android wraps it so that managed exceptions
        /// are passed on to Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>One argument of a JNIEnv call: a number, a boolean or a handle, with its kind.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] private int i;
        [FieldOffset(0)] private float f;
        [FieldOffset(0)] private IntPtr p;
        [FieldOffset(8)] private byte kind;

        public JValue(IntPtr value) : this() { p = value; kind = 1; }
        public JValue(int value) : this() { i = value; kind = 2; }
        public JValue(bool value) : this() { i = value ? 1 : 0; kind = 3; }
        public JValue(float value) : this() { f = value; kind = 4; }

        internal object ToObject() => kind == 1 ? JavaHost.Resolve(p) : kind == 2 ? i : kind == 3 ? i != 0 : kind == 4 ? (object)f : null;

        internal static unsafe object[] ToObjects(string signature, JValue* args)
        {
            int count = args == null ? 0 : JavaHost.ParameterCount(signature);
            var values = new object[count];
            for (int n = 0; n < count; n++) values[n] = args[n].ToObject();
            return values;
        }
    }

    public static class JNIEnv
    {
        /// <summary>
        /// DeleteLocalRef and DeleteGlobalRef do nothing in this stub, whereas Mono.Android
        /// releases the JNI reference.
        /// </summary>
        public static void DeleteLocalRef(IntPtr handle) { }

        public static void DeleteGlobalRef(IntPtr handle) { }

        /// <summary>
        /// Gives back the same handle, where Mono.Android creates a new global reference.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JavaHost.New("java/lang/String", text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer) => JavaHost.ValueOf(handle) as string;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static string GetClassNameFromInstance(IntPtr handle) => JavaHost.ClassOf(handle)?.Replace('/', '.');

        public static IntPtr GetObjectClass(IntPtr handle) => JavaHost.Class(JavaHost.ClassOf(handle) ?? "java/lang/Object");

        /// <summary>True for java/lang/Object, a class the object's Java class is (see JavaHost.IsA), or a [Register] name up its managed peer's type.</summary>
        public static bool IsInstanceOf(IntPtr handle, IntPtr javaClass)
        {
            string name = JavaHost.ValueOf(javaClass) as string;
            var peer = JavaHost.PeerOf(handle);
            return name == "java/lang/Object" || JavaHost.IsA(JavaHost.ClassOf(handle), name) || peer != null && JniPeerMembers.RegisteredNames(peer.GetType()).Contains(name);
        }

        private sealed class MemberId
        {
            public string Class;
            public string Id;
        }

        private static MemberId Member(IntPtr id) => (MemberId)JavaHost.ValueOf(id);

        public static IntPtr GetMethodID(IntPtr javaClass, string name, string signature) => JavaHost.New("jmethodID", new MemberId { Class = (string)JavaHost.ValueOf(javaClass), Id = name + "." + signature });

        public static IntPtr GetFieldID(IntPtr javaClass, string name, string signature) => JavaHost.New("jfieldID", new MemberId { Class = (string)JavaHost.ValueOf(javaClass), Id = name + "." + signature });

        public static IntPtr GetStaticFieldID(IntPtr javaClass, string name, string signature) => GetFieldID(javaClass, name, signature);

        public static IntPtr GetStaticObjectField(IntPtr javaClass, IntPtr field) => JavaHost.ToValue<IntPtr>(JavaHost.GetField(javaClass, Member(field).Id));

        public static IntPtr GetObjectField(IntPtr handle, IntPtr field) => JavaHost.ToValue<IntPtr>(JavaHost.GetField(handle, Member(field).Id));

        public static int GetIntField(IntPtr handle, IntPtr field) => JavaHost.ToValue<int>(JavaHost.GetField(handle, Member(field).Id));

        public static bool GetBooleanField(IntPtr handle, IntPtr field) => JavaHost.ToValue<bool>(JavaHost.GetField(handle, Member(field).Id));

        public static void SetField(IntPtr handle, IntPtr field, bool value) => JavaHost.SetField(handle, Member(field).Id, value);

        public static void SetField(IntPtr handle, IntPtr field, int value) => JavaHost.SetField(handle, Member(field).Id, value);

        public static void SetField(IntPtr handle, IntPtr field, IntPtr value) => JavaHost.SetField(handle, Member(field).Id, value);

        private static unsafe object Call(IntPtr method, JValue* args)
        {
            var member = Member(method);
            return JavaHost.Call(member.Class, member.Id, JValue.ToObjects(member.Id, args));
        }

        /// <summary>
        /// The handle argument is ignored: calls dispatch on the class the method ID came from, not
        /// on the object, unlike JNI, which invokes the method on the given instance.
        /// </summary>
        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method) => Call(method, null);
        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args) => Call(method, args);
        public static unsafe bool CallBooleanMethod(IntPtr handle, IntPtr method) => JavaHost.ToValue<bool>(Call(method, null));
        public static unsafe bool CallBooleanMethod(IntPtr handle, IntPtr method, JValue* args) => JavaHost.ToValue<bool>(Call(method, args));
        public static unsafe int CallIntMethod(IntPtr handle, IntPtr method) => JavaHost.ToValue<int>(Call(method, null));
        public static unsafe int CallIntMethod(IntPtr handle, IntPtr method, JValue* args) => JavaHost.ToValue<int>(Call(method, args));
        public static unsafe long CallLongMethod(IntPtr handle, IntPtr method, JValue* args) => JavaHost.ToValue<long>(Call(method, args));
        public static unsafe float CallFloatMethod(IntPtr handle, IntPtr method) => JavaHost.ToValue<float>(Call(method, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr method) => JavaHost.ToHandle(Call(method, null));
        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args) => JavaHost.ToHandle(Call(method, args));

        /// <summary>Makes an object of a Java class; with no managed peer it lives on the Java side only.</summary>
        public static unsafe IntPtr StartCreateInstance(string className, string constructorSignature, params JValue[] args)
        {
            fixed (JValue* values = args)
            {
                JavaHost.Call(className, constructorSignature, JValue.ToObjects(constructorSignature, args.Length == 0 ? null : values));
            }
            return JavaHost.NewObject(className);
        }

        public static void FinishCreateInstance(IntPtr handle, string constructorSignature, params JValue[] args) { }

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            if (!(JavaHost.ValueOf(handle) is IList items)) return null;
            var array = Array.CreateInstance(elementType ?? typeof(object), items.Count);
            for (int n = 0; n < items.Count; n++) array.SetValue(Item(items[n], elementType), n);
            return array;
        }

        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : JavaHost.New("[", array.Clone());

        public static void CopyArray<T>(IntPtr source, T[] destination)
        {
            if (JavaHost.ValueOf(source) is IList items)
                for (int n = 0; n < destination.Length && n < items.Count; n++) destination[n] = (T)Item(items[n], typeof(T));
        }

        public static void CopyArray<T>(T[] source, IntPtr destination)
        {
            if (JavaHost.ValueOf(destination) is IList items)
                for (int n = 0; n < source.Length && n < items.Count; n++) items[n] = source[n];
        }

        /// <summary>An item of a Java array or list as the managed type asked for (peers made for Java-only objects).</summary>
        internal static object Item(object item, Type type)
        {
            if (item == null || type == null || type.IsInstanceOfType(item)) return item;
            if (item is JavaObject javaObject) return Java.Lang.Object.GetObject(javaObject.Handle, type);
            return Convert.ChangeType(item, type);
        }
    }

    public class JavaList : Java.Lang.Object
    {
        /// <summary>The Java list itself, not a copy: changes through it reach the Java side.</summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaHost.ValueOf(handle) as IList;

        public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : JavaHost.New("java/util/ArrayList", new ArrayList(items));
    }

    public class JavaList<T> : JavaList
    {
        /// <summary>
        /// Returns a copied list, so changes to it do not reach the Java list, unlike Mono.Android,
        /// whose JavaList&lt;T&gt; wraps the Java list itself.
        /// </summary>
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            JavaHost.ValueOf(handle) is IList items ? items.Cast<object>().Select(item => (T)JNIEnv.Item(item, typeof(T))).ToList() : null;

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JavaHost.New("java/util/ArrayList", new ArrayList(items.ToList()));
    }

    public class JavaArray<T> : Java.Lang.Object
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (T[])JNIEnv.GetArray(handle, transfer, typeof(T));

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewArray(items.ToArray());
    }

    public static class XmlReaderPullParser
    {
        public static IntPtr ToLocalJniHandle(XmlReader reader) => reader == null ? IntPtr.Zero : JavaHost.New("org/xmlpull/v1/XmlPullParser", reader);
    }

    public static class XmlPullParserReader
    {
        public static XmlReader FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaHost.ValueOf(handle) as XmlReader;
    }
}
