/*
 * Exposes the six constants of a Java enum nested in CoreApi to C#. Each static property reads one
 * Java static field through JNI and wraps the reference it gets back in a managed CoreLogLevel.
 * Every lookup in the class goes through the one _members table, which resolves the Java class by
 * its JNI name and caches field and method IDs after first use. Value reads an instance's
 * Java-side integer through getValue. ValueOf maps a constant name to its instance, and Values
 * fetches every constant at once as a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
    public partial class CoreApi {
        
        /// <summary>
        /// Log levels which can be enabled on InsightSDK
        /// </summary>
        /// <remarks>
        /// <para>Log levels which can be enabled on InsightSDK</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel", DoNotGenerateAcw=true)]
        public sealed class CoreLogLevel : global::Java.Lang.Enum {
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/field[@name='Fatal']"
            [Register ("Fatal")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel Fatal {
                // The constant is fetched from Java anew on every read of this property; only the
                // field ID is cached, so code that checks a level often can keep the returned
                // instance in a local.
                get {
                    // The key is the Java field name, a dot, and the field's JNI type descriptor,
                    // which spells the nested class with $. Any mismatch with the Java class makes
                    // the field lookup throw the first time this getter runs.
                    const string __id = "Fatal.Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";
            		// GetObjectValue reads the static field and returns a local JniObjectReference
            		// to the constant; the fully qualified _members is the same static table the
            		// other members use unqualified.
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel._members.StaticFields.GetObjectValue (__id);
            		// TransferLocalRef gives the local reference to GetObject, which takes
            		// ownership and releases it after producing the managed wrapper, so nothing is
            		// left for the caller to delete.
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/field[@name='Error']"
            [Register ("Error")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel Error {
                get {
                    // The getters differ only in the field name inside this key, which must match
                    // the Register name above and the Java field exactly, case included.
                    const string __id = "Error.Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/field[@name='Warn']"
            [Register ("Warn")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel Warn {
                // Warn follows the same path. Because the key is a plain string, a rename on the
                // Java side is not caught when this assembly is built, only when the getter runs.
                get {
                    const string __id = "Warn.Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/field[@name='Debug']"
            [Register ("Debug")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel Debug {
                get {
                    const string __id = "Debug.Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/field[@name='Info']"
            [Register ("Info")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel Info {
                // If this read fails, the error is a Java exception from the field lookup carried
                // into managed code, not a null result.
                get {
                    const string __id = "Info.Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/field[@name='Trace']"
            [Register ("Trace")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel Trace {
                // Trace completes the six levels. Nothing in this class ranks them against each
                // other, and the order of these properties need not match the Java declaration
                // order that Values returns.
                get {
                    const string __id = "Trace.Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/method[@name='getValue' and count(parameter)=0]"
            public unsafe int Value {
                // The Register attribute on the getter ties it to Java's instance method getValue
                // with descriptor ()I: no arguments and an int result.
                [global::Android.Runtime.Register ("getValue", "()I", "")]
                get {
                    const string __id = "getValue.()I";
            		try {
            			// InvokeAbstractInt32Method dispatches virtually on this instance's Java
            			// object with no arguments, so the getValue of the constant's runtime
            			// class is the one that runs.
            			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            			// The int is returned as Java produced it; this property neither checks
            			// its range nor maps it back to a constant.
            			return __rm;
            		} finally {
            		}
                }
            }

            /// <summary>
            /// Binds CoreLogLevel to the JNI class name, with $ marking the nested class. The class
            /// reference and member IDs it resolves are reused by every member, so this name must
            /// match the Java class exactly.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel", typeof (CoreLogLevel));

            internal static IntPtr class_ref {
                get {
                    // Returns the raw class handle owned by _members rather than a new reference,
                    // so callers must not delete it.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class
                // and managed type this binding stands for.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java reference; the transfer value says
            /// whether the wrapper takes that reference over. It is internal because instances come
            /// only from Java, through the getters, ValueOf and Values.
            /// </summary>
            internal CoreLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";

                // NewString copies name into a new Java string and returns a local reference that
                // this method owns and must free.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // A Java enum's valueOf needs an exact, case-sensitive constant name. "Warn"
                    // returns the Warn constant, while "warn" or an unknown name throws
                    // IllegalArgumentException in Java, which reaches the caller as a managed
                    // exception.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deleting in finally frees the string's local reference even when valueOf
                    // throws, so repeated calls on a long-lived thread do not fill the limited
                    // local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.CoreLogLevel']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel[] Values ()
            {
                const string __id = "values.()[Lcom/selrodex/norsafen/supportclasses/CoreApi$CoreLogLevel;";
                try {
                    // values takes no arguments, so null stands in for the argument buffer.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // GetArray copies the Java array into a new managed array of wrappers and
                    // releases the array's local reference. For a Java enum the elements come in
                    // declaration order, and changing the returned array has no effect on the Java
                    // side.
                    return (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.CoreLogLevel));
                } finally {
                }
            }
        
        }
    }
}
