using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Xunit;

namespace Tests.Bindings
{
    /// <summary>
    /// Bindings run to the Android runtime stand-in (stubs/Mono.Android), whose call log shows what
    /// the binding sent to Java.
    /// </summary>
    public abstract class BindingTestBase
    {
        protected BindingTestBase()
        {
            JavaHost.ClearCalls();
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

        /// <summary>Puts a Java-made constant into a static field, as the Java class holds its enum constants.</summary>
        protected static IntPtr JavaConstant(string javaClass, string fieldId)
        {
            IntPtr constant = JavaMade(javaClass);
            new XAPeerMembers(javaClass, typeof(object)).StaticFields.SetValue(fieldId, new JniObjectReference(constant));
            return constant;
        }
    }
}
