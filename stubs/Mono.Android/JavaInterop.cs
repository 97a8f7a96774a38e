// Stand-in for the Android runtime: the Java.Interop surface the bindings call. Method calls are
// logged through JavaHost and answer with the default value unless a test set one; fields are kept
// per object and per class, so a value set is the value read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// Declares no members here, unlike the Java.Interop interface, which requires peer members
    /// such as PeerReference; the code below reaches a peer's handle by casting it to
    /// Java.Lang.Object instead.
    /// </summary>
    public interface IJavaPeerable : IDisposable
    {
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>One argument of a Java call: a number, a boolean or a handle, with its kind.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        /// <summary>
        /// The kind byte at offset 8 is not part of Java.Interop's struct, which is a bare 8-byte
        /// JNI jvalue union; it lets ToObject tell a handle from a number, but makes each argument
        /// larger than a jvalue.
        /// </summary>
        [FieldOffset(0)] private long l;
        [FieldOffset(0)] private int i;
        [FieldOffset(0)] private float f;
        [FieldOffset(0)] private IntPtr p;
        [FieldOffset(8)] private byte kind;

        public JniArgumentValue(IntPtr value) : this() { p = value; kind = 1; }
        public JniArgumentValue(int value) : this() { i = value; kind = 2; }
        public JniArgumentValue(bool value) : this() { i = value ? 1 : 0; kind = 3; }
        public JniArgumentValue(float value) : this() { f = value; kind = 4; }
        public JniArgumentValue(long value) : this() { l = value; kind = 5; }
        public JniArgumentValue(sbyte value) : this() { i = value; kind = 6; }

        internal object ToObject()
        {
            switch (kind)
            {
                case 1: return JavaHost.Resolve(p);
                case 2: return i;
                case 3: return i != 0;
                case 4: return f;
                case 5: return l;
                case 6: return (sbyte)i;
                default: return null;
            }
        }

        internal static unsafe object[] ToObjects(string signature, JniArgumentValue* args)
        {
            int count = args == null ? 0 : JavaHost.ParameterCount(signature);
            var values = new object[count];
            for (int n = 0; n < count; n++) values[n] = args[n].ToObject();
            return values;
        }
    }

    public class JniType
    {
        internal JniType(string name)
        {
            Name = name;
            // Any name gets a class handle here, made on first use, so an unknown class never
            // fails, whereas Java.Interop looks the class up through JNI and throws when it does
            // not exist.
            PeerReference = new JniObjectReference(JavaHost.Class(name));
        }

        internal string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields(this);
        }

        public JniType JniPeerType { get; }

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        private static IntPtr HandleOf(IJavaPeerable self) => ((Java.Lang.Object)self).Handle;

        public sealed class JniInstanceMethods
        {
            private readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>Makes a new Java object of the class the peer type's [Register] names.</summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                string javaClass = RegisteredClass(declaringType) ?? members.JniPeerType.Name;
                JavaHost.Call(javaClass, constructorSignature, JniArgumentValue.ToObjects(constructorSignature, parameters));
                return new JniObjectReference(JavaHost.NewObject(javaClass));
            }

            /// <summary>
            /// Empty here, so a construction is logged only once, in StartCreateInstance; in
            /// Java.Interop this step can run the Java constructor on an object the start only
            /// allocated.
            /// </summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            /// <summary>
            /// The self argument is ignored: every call is logged under the members' Java class
            /// name, so virtual, abstract and nonvirtual calls look alike and none dispatches on
            /// the object's own class as JNI does.
            /// </summary>
            private unsafe object Invoke(string id, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return JavaHost.Call(members.JniPeerType.Name, id, JniArgumentValue.ToObjects(id, parameters));
            }

            public unsafe void InvokeVirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(id, self, parameters);
            public unsafe bool InvokeVirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ToValue<bool>(Invoke(id, self, parameters));
            public unsafe int InvokeVirtualInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ToValue<int>(Invoke(id, self, parameters));
            public unsafe long InvokeVirtualInt64Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ToValue<long>(Invoke(id, self, parameters));
            public unsafe float InvokeVirtualSingleMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ToValue<float>(Invoke(id, self, parameters));
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference(JavaHost.ToHandle(Invoke(id, self, parameters)));
            public unsafe void InvokeAbstractVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(id, self, parameters);
            public unsafe bool InvokeAbstractBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ToValue<bool>(Invoke(id, self, parameters));
            public unsafe int InvokeAbstractInt32Method(string id, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ToValue<int>(Invoke(id, self, parameters));
            public unsafe void InvokeNonvirtualVoidMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(id, self, parameters);
            public unsafe bool InvokeNonvirtualBooleanMethod(string id, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ToValue<bool>(Invoke(id, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            private readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            private unsafe object Invoke(string id, JniArgumentValue* parameters)
            {
                return JavaHost.Call(members.JniPeerType.Name, id, JniArgumentValue.ToObjects(id, parameters));
            }

            public unsafe void InvokeVoidMethod(string id, JniArgumentValue* parameters) => Invoke(id, parameters);
            public unsafe bool InvokeBooleanMethod(string id, JniArgumentValue* parameters) => JavaHost.ToValue<bool>(Invoke(id, parameters));
            public unsafe int InvokeInt32Method(string id, JniArgumentValue* parameters) => JavaHost.ToValue<int>(Invoke(id, parameters));
            public unsafe float InvokeSingleMethod(string id, JniArgumentValue* parameters) => JavaHost.ToValue<float>(Invoke(id, parameters));
            public unsafe JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* parameters) => new JniObjectReference(JavaHost.ToHandle(Invoke(id, parameters)));
        }

        public sealed class JniInstanceFields
        {
            public bool GetBooleanValue(string id, IJavaPeerable self) => JavaHost.ToValue<bool>(JavaHost.GetField(HandleOf(self), id));
            public sbyte GetSByteValue(string id, IJavaPeerable self) => JavaHost.ToValue<sbyte>(JavaHost.GetField(HandleOf(self), id));
            public int GetInt32Value(string id, IJavaPeerable self) => JavaHost.ToValue<int>(JavaHost.GetField(HandleOf(self), id));
            public long GetInt64Value(string id, IJavaPeerable self) => JavaHost.ToValue<long>(JavaHost.GetField(HandleOf(self), id));
            public JniObjectReference GetObjectValue(string id, IJavaPeerable self) => new JniObjectReference(JavaHost.ToValue<IntPtr>(JavaHost.GetField(HandleOf(self), id)));
            public void SetValue(string id, IJavaPeerable self, bool value) => JavaHost.SetField(HandleOf(self), id, value);
            public void SetValue(string id, IJavaPeerable self, int value) => JavaHost.SetField(HandleOf(self), id, value);
            public void SetValue(string id, IJavaPeerable self, long value) => JavaHost.SetField(HandleOf(self), id, value);
            public void SetValue(string id, IJavaPeerable self, JniObjectReference value) => JavaHost.SetField(HandleOf(self), id, value.Handle);
        }

        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            private IntPtr Owner => members.JniPeerType.PeerReference.Handle;

            public int GetInt32Value(string id) => JavaHost.ToValue<int>(JavaHost.GetField(Owner, id));
            public JniObjectReference GetObjectValue(string id) => new JniObjectReference(JavaHost.ToValue<IntPtr>(JavaHost.GetField(Owner, id)));
            public void SetValue(string id, int value) => JavaHost.SetField(Owner, id, value);
            public void SetValue(string id, JniObjectReference value) => JavaHost.SetField(Owner, id, value.Handle);
        }

        internal static string RegisteredClass(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null) return register.Name;
            }
            return null;
        }

        /// <summary>The [Register] names of a type, its base types and its interfaces.</summary>
        internal static IEnumerable<string> RegisteredNames(Type type)
        {
            if (type == null) return Enumerable.Empty<string>();
            var types = type.GetInterfaces().ToList();
            for (; type != null; type = type.BaseType) types.Add(type);
            return types.Select(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name).Where(name => name != null);
        }

        private static readonly Dictionary<string, Type> registeredTypes = new Dictionary<string, Type>();
        private static int scannedAssemblies;

        /// <summary>The managed type the loaded bindings register for a Java class (a class before an interface), or null.</summary>
        internal static Type RegisteredType(string javaClass)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            lock (registeredTypes)
            {
                if (scannedAssemblies != assemblies.Length)
                {
                    scannedAssemblies = assemblies.Length;
                    registeredTypes.Clear();
                    var types = assemblies.Where(a => a == typeof(JniPeerMembers).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")).SelectMany(a => a.GetTypes());
                    foreach (var type in types.OrderBy(t => t.IsInterface))
                    {
                        string name = type.GetCustomAttribute<RegisterAttribute>(false)?.Name;
                        if (name != null) registeredTypes.TryAdd(name, type);
                    }
                }
                return javaClass != null && registeredTypes.TryGetValue(javaClass, out var found) ? found : null;
            }
        }
    }

    public static class TypeManager
    {
        /// <summary>Java never asks this stand-in for a managed type by package, so nothing is kept.</summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        /// <summary>Finds "javaType:ManagedType" in the mappings and gives the managed type's name, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            return mappings.FirstOrDefault(m => m.StartsWith(prefix, StringComparison.Ordinal))?.Substring(prefix.Length);
        }
    }

    public static class EventHelper
    {
        /// <summary>Makes the implementor on the first handler, hands it to Java, and adds the handler to it.</summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        /// <summary>Removes the handler; once the implementor is empty Java gets null and it is dropped.</summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is TImplementor impl)
            {
                remove(impl);
                if (empty(impl))
                {
                    unsetListener(default);
                    implementor = null;
                    impl.Dispose();
                }
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
