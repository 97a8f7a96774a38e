/*
 * Exposes the six severity constants of a Java enum nested in CoreApi to C#. Each is a static
 * property that reads its Java static field through JNI and wraps the result. Value, ValueOf and
 * Values work as in the other nested enum types, through one shared _members table of cached JNI
 * IDs. The set here includes System and has no Trace, unlike CoreLogLevel. CoreApi separately
 * exposes six ESEVERITY_ ints with matching names, so code that mixes them has to convert between
 * wrapper and int explicitly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
    public partial class CoreApi {
        
        /// <summary>
        /// Various levels of logging debug messages.
        /// </summary>
        /// <remarks>
        /// <para>Various levels of logging debug messages.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/CoreApi$ESeverity", DoNotGenerateAcw=true)]
        public sealed class ESeverity : global::Java.Lang.Enum {
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/field[@name='Fatal']"
            [Register ("Fatal")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity Fatal {
                // Fetched from Java on each read, so keep the instance when checking severity
                // repeatedly.
                get {
                    // The key is the field name, a dot, and the JNI descriptor of the field type,
                    // with $ for the nested class.
                    const string __id = "Fatal.Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";
            		// A static-field read through the cached ID, returning a local reference.
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity._members.StaticFields.GetObjectValue (__id);
            		// GetObject takes over and releases the local reference.
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/field[@name='Error']"
            [Register ("Error")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity Error {
                get {
                    // Error uses the same read. A key slip between this and Fatal would return the
                    // wrong constant instead of failing, since both fields exist.
                    const string __id = "Error.Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/field[@name='System']"
            [Register ("System")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity System {
                // Inside ESeverity, the bare name System means this property. That is why the
                // attributes on the override members below spell out global::System; dropping that
                // prefix would break the build.
                get {
                    const string __id = "System.Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/field[@name='Warn']"
            [Register ("Warn")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity Warn {
                // A rename on the Java side surfaces as an exception on the first read of this
                // getter.
                get {
                    const string __id = "Warn.Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/field[@name='Debug']"
            [Register ("Debug")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity Debug {
                // Each access costs one JNI field read plus one wrapper lookup.
                get {
                    const string __id = "Debug.Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/field[@name='Info']"
            [Register ("Info")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity Info {
                // Info is the last of the six. Property order here need not match the Java
                // declaration order.
                get {
                    const string __id = "Info.Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/method[@name='getValue' and count(parameter)=0]"
            public unsafe int Value {
                // Bound to getValue, descriptor ()I.
                [global::Android.Runtime.Register ("getValue", "()I", "")]
                get {
                    const string __id = "getValue.()I";
            		try {
            			// A virtual call on the Java object; the result is the Java-side int for
            			// this severity.
            			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            			// Returned unchecked. Nothing in this code ties it to CoreApi's ESEVERITY_
            			// int fields, so equality between them rests on the Java side.
            			return __rm;
            		} finally {
            		}
                }
            }

            /// <summary>
            /// Binds ESeverity to its JNI class name and caches resolved IDs for all members.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/CoreApi$ESeverity", typeof (ESeverity));

            internal static IntPtr class_ref {
                get {
                    // A borrowed handle; it is not to be deleted.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Returns the shared member table to the Java.Interop base.
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // ThresholdClass and ThresholdType identify this binding's Java class and managed
                // type to Java.Lang.Object.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The wrapping constructor; it is internal since instances come from Java.
            /// </summary>
            internal ESeverity (IntPtr javaReference, JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";

                // Copies name into a Java string, owned until the finally block.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // The exact name, such as "System", is needed; "system" or an unknown name
                    // throws IllegalArgumentException from the Java enum's valueOf.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the string reference on every path.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.ESeverity']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity[] Values ()
            {
                const string __id = "values.()[Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // A new managed array of all six severities, in Java declaration order for an
                    // enum; the Java array reference is released.
                    return (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity));
                } finally {
                }
            }
        
        }
    }
}
