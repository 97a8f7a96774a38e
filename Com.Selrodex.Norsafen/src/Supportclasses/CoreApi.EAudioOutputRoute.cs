/*
 * Maps the five audio output routes of a Java enum nested in CoreApi into C#. Each is a static
 * property that reads the Java static field through JNI and wraps the result. Besides the
 * name-based ValueOf and the full list from Values, this type adds FromInt, which asks Java to
 * turn an int into a route. All members share the _members table, which resolves the class and
 * caches field and method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
    public partial class CoreApi {
        
        /// <summary>
        /// The app can be defined to route audio specifically through one of these output routes.
        /// </summary>
        /// <remarks>
        /// <para>The app can be defined to route audio specifically through one of these output routes.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute", DoNotGenerateAcw=true)]
        public sealed class EAudioOutputRoute : global::Java.Lang.Enum {
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/field[@name='AOR_Default']"
            [Register ("AOR_Default")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute AORDefault {
                // The managed name AORDefault drops the underscore, but the key below and the
                // Register attribute keep the Java name AOR_Default. Renaming the property is
                // harmless; editing the key breaks the lookup.
                get {
                    // The key is the Java field name, a dot, then the field's JNI type descriptor,
                    // with $ for the nested class.
                    const string __id = "AOR_Default.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";
            		// Reads the static field through the cached field ID and returns a local
            		// reference to the constant.
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute._members.StaticFields.GetObjectValue (__id);
            		// GetObject takes over the local reference and releases it, returning the
            		// managed wrapper.
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/field[@name='AOR_Speaker']"
            [Register ("AOR_Speaker")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute AORSpeaker {
                get {
                    // This is the same read as AORDefault, for the AOR_Speaker field; the keys
                    // across these five getters differ only in the field name.
                    const string __id = "AOR_Speaker.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/field[@name='AOR_Receiver']"
            [Register ("AOR_Receiver")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute AORReceiver {
                get {
                    // A typo in this key is not caught at build time and throws only when the
                    // getter is first used.
                    const string __id = "AOR_Receiver.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/field[@name='AOR_Bluetooth']"
            [Register ("AOR_Bluetooth")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute AORBluetooth {
                get {
                    // Each access costs one static-field read and one wrapper lookup, so hold the
                    // instance when routing decisions repeat.
                    const string __id = "AOR_Bluetooth.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/field[@name='AOR_ProximitySensorAuto']"
            [Register ("AOR_ProximitySensorAuto")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute AORProximitySensorAuto {
                get {
                    // AOR_ProximitySensorAuto is read the same way as the other four routes.
                    const string __id = "AOR_ProximitySensorAuto.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/method[@name='getValue' and count(parameter)=0]"
            public unsafe int Value {
                // Ties the getter to Java's getValue, descriptor ()I.
                [global::Android.Runtime.Register ("getValue", "()I", "")]
                get {
                    const string __id = "getValue.()I";
            		try {
            			// A virtual call on this instance's Java object, with no arguments.
            			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            			// Returned unchanged. FromInt is the only member here that goes the other
            			// way, from an int to a route, and its mapping lives in Java.
            			return __rm;
            		} finally {
            		}
                }
            }

            /// <summary>
            /// Binds EAudioOutputRoute to its JNI class name; the IDs it caches serve every member,
            /// FromInt included.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute", typeof (EAudioOutputRoute));

            internal static IntPtr class_ref {
                get {
                    // A borrowed class handle from _members; it must not be deleted.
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
                // ThresholdClass and ThresholdType identify this binding's Java class and managed
                // type to the Java.Lang.Object base.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The wrapping constructor for existing Java references; it is internal because routes
            /// come only from Java.
            /// </summary>
            internal EAudioOutputRoute (IntPtr javaReference, JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("fromInt", "(I)Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute FromInt (int i)
            {
                // The JNI descriptor says one int argument, with the route type as the result.
                const string __id = "fromInt.(I)Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";

                // A one-slot argument buffer on the stack. The int is passed by value, so no local
                // reference is created and no finally block is needed.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (i);
                // Calls the static Java fromInt with the int. Which int selects which route, and
                // what comes back for an int that matches none, is decided in Java.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // If Java returns null, the handle is zero and GetObject gives null, so callers
                // passing ints from outside should check the result before use.
                return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";

                // Creates a Java string copy of name; its local reference is released in finally.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // Enum valueOf needs the exact Java constant name, such as "AOR_Speaker", not
                    // the managed property name "AORSpeaker". A mismatch throws
                    // IllegalArgumentException in Java.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the string reference whether or not valueOf throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioOutputRoute']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute[] Values ()
            {
                const string __id = "values.()[Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioOutputRoute;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Copies all five routes into a new managed array, in Java declaration order
                    // for an enum, and releases the array reference.
                    return (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioOutputRoute));
                } finally {
                }
            }
        
        }
    }
}
