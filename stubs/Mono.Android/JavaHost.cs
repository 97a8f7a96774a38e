// Stand-in for the Android runtime: the Java side the bindings talk to. It keeps a handle table
// (objects, strings, arrays, lists, classes, method and field ids), the fields set on objects and
// classes, and a log of every Java method and constructor call; a call returns the default value
// unless a test has said what that Java method returns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    /// <summary>One Java call the bindings sent: the Java class, the id with its signature, the arguments.</summary>
    public sealed class JavaCall
    {
        internal JavaCall(string javaClass, string id, object[] args)
        {
            JavaClass = javaClass;
            Id = id;
            Args = args;
        }

        public string JavaClass { get; }

        public string Id { get; }

        /// <summary>Numbers and booleans as sent; handles as what they stand for (string, array, list, peer or Java object), null for 0.</summary>
        public object[] Args { get; }

        public override string ToString() => JavaClass + " " + Id + " with [" + string.Join(", ", Args.Select(a => a ?? "null")) + "]";
    }

    /// <summary>An object that exists on the Java side only.</summary>
    public sealed class JavaObject
    {
        internal JavaObject(string javaClass)
        {
            JavaClass = javaClass;
        }

        public string JavaClass { get; }

        public IntPtr Handle { get; internal set; }

        public override string ToString() => JavaClass + "@" + Handle;
    }

    public static class JavaHost
    {
        private sealed class Entry
        {
            public string Class;
            public object Value;
            public WeakReference<Java.Lang.Object> Peer;
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<IntPtr, Entry> handles = new Dictionary<IntPtr, Entry>();
        private static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<(IntPtr, string), object> fields = new Dictionary<(IntPtr, string), object>();
        private static readonly Dictionary<(string, string), object> returns = new Dictionary<(string, string), object>();
        private static readonly List<JavaCall> calls = new List<JavaCall>();
        private static readonly Dictionary<string, string[]> supertypes = new Dictionary<string, string[]>();
        private static long next = 0x1000;

        /// <summary>The calls sent so far, oldest first.</summary>
        public static IReadOnlyList<JavaCall> Calls
        {
            get { lock (sync) return calls.ToArray(); }
        }

        /// <summary>Forgets the calls, the answers set with Returns and the supertypes said with Extends.</summary>
        public static void Reset()
        {
            lock (sync)
            {
                calls.Clear();
                returns.Clear();
                supertypes.Clear();
            }
        }

        /// <summary>
        /// Says what the Java method <paramref name="id"/> ("name.(sig)ret") of <paramref name="javaClass"/>
        /// returns: a number or bool, a string, an array, a peer, a <see cref="JavaObject"/> or a handle.
        /// </summary>
        public static void Returns(string javaClass, string id, object value)
        {
            lock (sync) returns[(javaClass, id)] = value;
        }

        /// <summary>Says which classes and interfaces a Java-only class extends or implements, as its class file tells Java.</summary>
        public static void Extends(string javaClass, params string[] supertypesOfClass)
        {
            lock (sync) supertypes[javaClass] = supertypesOfClass;
        }

        /// <summary>
        /// True when an object of a Java class is an instance of <paramref name="name"/>: the class itself,
        /// a class it was said to extend or implement, or a [Register] name up the managed type registered for it.
        /// </summary>
        internal static bool IsA(string javaClass, string name)
        {
            if (javaClass == null) return false;
            if (javaClass == name || Java.Interop.JniPeerMembers.RegisteredNames(Java.Interop.JniPeerMembers.RegisteredType(javaClass)).Contains(name)) return true;
            string[] declared;
            lock (sync) declared = supertypes.TryGetValue(javaClass, out var found) ? found : new string[0];
            return declared.Any(supertype => IsA(supertype, name));
        }

        /// <summary>What a handle stands for: a string, array, list, peer or Java-only object.</summary>
        public static object Resolve(IntPtr handle)
        {
            lock (sync)
            {
                if (handle == IntPtr.Zero || !handles.TryGetValue(handle, out var entry)) return null;
                if (entry.Peer != null && entry.Peer.TryGetTarget(out var peer)) return peer;
                return entry.Value;
            }
        }

        internal static IntPtr New(string javaClass, object value)
        {
            lock (sync)
            {
                var handle = new IntPtr(next++);
                handles[handle] = new Entry { Class = javaClass, Value = value };
                if (value is JavaObject javaObject) javaObject.Handle = handle;
                return handle;
            }
        }

        internal static IntPtr NewObject(string javaClass) => New(javaClass, new JavaObject(javaClass));

        internal static string ClassOf(IntPtr handle)
        {
            lock (sync) return handles.TryGetValue(handle, out var entry) ? entry.Class : null;
        }

        internal static object ValueOf(IntPtr handle)
        {
            lock (sync) return handle != IntPtr.Zero && handles.TryGetValue(handle, out var entry) ? entry.Value : null;
        }

        internal static IntPtr Class(string javaClass)
        {
            lock (sync)
            {
                if (!classes.TryGetValue(javaClass, out var handle))
                {
                    classes[javaClass] = handle = New("java/lang/Class", javaClass);
                }
                return handle;
            }
        }

        internal static void Bind(IntPtr handle, Java.Lang.Object peer)
        {
            lock (sync)
            {
                if (handles.TryGetValue(handle, out var entry)) entry.Peer = new WeakReference<Java.Lang.Object>(peer);
            }
        }

        internal static void Unbind(IntPtr handle, Java.Lang.Object peer)
        {
            lock (sync)
            {
                if (handles.TryGetValue(handle, out var entry) && entry.Peer != null && entry.Peer.TryGetTarget(out var bound) && bound == peer) entry.Peer = null;
            }
        }

        internal static Java.Lang.Object PeerOf(IntPtr handle)
        {
            lock (sync)
            {
                return handles.TryGetValue(handle, out var entry) && entry.Peer != null && entry.Peer.TryGetTarget(out var peer) ? peer : null;
            }
        }

        internal static object GetField(IntPtr owner, string id)
        {
            lock (sync) return fields.TryGetValue((owner, id), out var value) ? value : null;
        }

        internal static void SetField(IntPtr owner, string id, object value)
        {
            lock (sync) fields[(owner, id)] = value;
        }

        /// <summary>Logs a call and gives what the test said the method returns, or null.</summary>
        internal static object Call(string javaClass, string id, object[] args)
        {
            lock (sync)
            {
                calls.Add(new JavaCall(javaClass, id, args));
                return returns.TryGetValue((javaClass, id), out var value) ? value : null;
            }
        }

        internal static IntPtr ToHandle(object value)
        {
            switch (value)
            {
                case null: return IntPtr.Zero;
                case IntPtr handle: return handle;
                case string text: return JNIEnv.NewString(text);
                case Java.Lang.Object peer: return peer.Handle;
                case JavaObject javaObject: return javaObject.Handle;
                case Array array: return New("[", array.Clone());
                default: return New("java/lang/Object", value);
            }
        }

        internal static T ToValue<T>(object value) => value == null ? default : (T)Convert.ChangeType(value, typeof(T));

        /// <summary>The number of parameters a JNI signature such as "(ILjava/lang/String;[B)V" declares.</summary>
        internal static int ParameterCount(string signature)
        {
            int start = signature.IndexOf('('), end = signature.IndexOf(')');
            if (start < 0 || end < start) return 0;
            int count = 0;
            for (int i = start + 1; i < end; i++)
            {
                while (signature[i] == '[') i++;
                if (signature[i] == 'L') i = signature.IndexOf(';', i);
                count++;
            }
            return count;
        }
    }
}
