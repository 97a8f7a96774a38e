using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Xunit;

namespace Tests.Bindings
{
    /// <summary>
    /// Bindings run to the Android runtime stand-in (stubs/Mono.Android), whose call log shows what
    /// the binding sent to Java. Each test starts with no calls logged and no answers set.
    /// </summary>
    public abstract class BindingTestBase
    {
        protected BindingTestBase()
        {
            JavaHost.Reset();
        }

        /// <summary>The last call with this id, asserting the Java class it went to.</summary>
        protected static JavaCall Sent(string javaClass, string id)
        {
            var call = JavaHost.Calls.LastOrDefault(c => c.Id == id);
            Assert.True(call != null, "not sent: " + id + "; sent: " + string.Join("; ", JavaHost.Calls));
            Assert.Equal(javaClass, call.JavaClass);
            return call;
        }

        /// <summary>An object made on the Java side only, as Java would hand one over.</summary>
        protected static IntPtr JavaMade(string javaClass) => JNIEnv.StartCreateInstance(javaClass, "()V");

        /// <summary>Puts a Java-made object (of the field's class unless named) into a static field, as the Java class holds its constants.</summary>
        protected static IntPtr JavaConstant(string javaClass, string fieldId, string valueClass = null)
        {
            IntPtr constant = JavaMade(valueClass ?? javaClass);
            new XAPeerMembers(javaClass, typeof(object)).StaticFields.SetValue(fieldId, new JniObjectReference(constant));
            return constant;
        }

        /// <summary>Java calling a bound method on an object, through the connector the method's [Register] names.</summary>
        protected static void FromJava(Type type, string javaMethod, IntPtr self, params object[] args)
        {
            var register = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Select(m => (Method: m, Register: m.GetCustomAttribute<RegisterAttribute>())).First(m => m.Register?.Name == javaMethod);
            string[] connector = register.Register.Connector.Split(':');
            var owner = connector.Length > 1 ? Type.GetType(connector[1], true) : register.Method.DeclaringType;
            var handler = (Delegate)owner.GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            handler.DynamicInvoke(new object[] { IntPtr.Zero, self }.Concat(args).ToArray());
        }
    }
}
