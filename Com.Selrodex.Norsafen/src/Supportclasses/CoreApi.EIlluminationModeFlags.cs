/*
 * Binds the seven illumination-mode constants of a Java enum nested in CoreApi to C#. Each is read
 * through JNI from a Java static field and wrapped as a managed instance. Value returns a
 * constant's Java-side int; per the type's own summary these ints set bits, so a caller builds a
 * mode set by OR-ing the Value of several constants, while this class itself does no combining.
 * ValueOf and Values look constants up by name or list them all, and every member goes through the
 * shared _members table of cached JNI IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
    public partial class CoreApi {
        
        /// <summary>
        /// The flags which can be used to set bits in a 32 bit integer to set the camera's illumination modes.
        /// </summary>
        /// <remarks>
        /// <para>The flags which can be used to set bits in a 32 bit integer to set the camera's illumination modes.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags", DoNotGenerateAcw=true)]
        public sealed class EIlluminationModeFlags : global::Java.Lang.Enum {
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/field[@name='IllumModeOn']"
            [Register ("IllumModeOn")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags IllumModeOn {
                // Inside this nested class, the bare name IllumModeOn means this property. The int
                // property of the same name on the outer CoreApi has to be written
                // CoreApi.IllumModeOn here.
                get {
                    // The key is the Java field name, a dot, then its JNI descriptor; both halves
                    // must match the Java class exactly.
                    const string __id = "IllumModeOn.Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
            		// One static-field read through the cached field ID gives a local reference to
            		// the constant.
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags._members.StaticFields.GetObjectValue (__id);
            		// GetObject owns the local reference from here on and releases it after
            		// producing the wrapper.
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/field[@name='IllumModeOff']"
            [Register ("IllumModeOff")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags IllumModeOff {
                get {
                    // IllumModeOff follows the same path; only the field name in the key differs
                    // between the seven getters.
                    const string __id = "IllumModeOff.Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/field[@name='IllumModeAuto']"
            [Register ("IllumModeAuto")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags IllumModeAuto {
                get {
                    // The key is a plain string, so a Java-side rename shows up as an exception on
                    // first read, not as a build error.
                    const string __id = "IllumModeAuto.Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/field[@name='IllumModeMacro']"
            [Register ("IllumModeMacro")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags IllumModeMacro {
                get {
                    // This is the same read and ownership handover as the other getters, keyed on
                    // the macro field.
                    const string __id = "IllumModeMacro.Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/field[@name='IllumModeRedeye']"
            [Register ("IllumModeRedeye")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags IllumModeRedeye {
                get {
                    // Each access repeats the JNI read, so keep the instance when building masks
                    // in a loop.
                    const string __id = "IllumModeRedeye.Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/field[@name='IllumModeTorchOn']"
            [Register ("IllumModeTorchOn")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags IllumModeTorchOn {
                get {
                    // This binding adds nothing to the Java constant, so the bits it contributes
                    // come only from Value.
                    const string __id = "IllumModeTorchOn.Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/field[@name='IllumModeTorchAuto']"
            [Register ("IllumModeTorchAuto")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags IllumModeTorchAuto {
                get {
                    // The last of the seven getters. The order of properties here need not match
                    // the order Values returns.
                    const string __id = "IllumModeTorchAuto.Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/method[@name='getValue' and count(parameter)=0]"
            public unsafe int Value {
                // Maps the getter to Java's getValue, descriptor ()I.
                [global::Android.Runtime.Register ("getValue", "()I", "")]
                get {
                    const string __id = "getValue.()I";
            		try {
            			// A virtual call on this instance's Java object, returning the int this
            			// constant contributes to a mode set.
            			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            			// Returned unchanged. To combine modes, OR the results, as in
            			// IllumModeOn.Value | IllumModeMacro.Value; no member here splits a
            			// combined int back into constants.
            			return __rm;
            		} finally {
            		}
                }
            }

            /// <summary>
            /// Binds the managed type to the JNI class name, with $ for nesting; the IDs it
            /// resolves are shared by all members.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags", typeof (EIlluminationModeFlags));

            internal static IntPtr class_ref {
                get {
                    // A borrowed class handle; it must not be deleted.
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
                // ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and
                // managed type this binding represents.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The wrapping constructor used by the runtime; it is internal because instances come
            /// only from Java.
            /// </summary>
            internal EIlluminationModeFlags (IntPtr javaReference, JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";

                // A Java copy of name, owned locally until the finally block.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // Takes a single constant name such as "IllumModeTorchAuto", not a combined
                    // mask. An unknown name throws IllegalArgumentException in the Java enum's
                    // valueOf.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the string reference on success and on exception.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EIlluminationModeFlags']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags[] Values ()
            {
                const string __id = "values.()[Lcom/selrodex/norsafen/supportclasses/CoreApi$EIlluminationModeFlags;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Builds a new managed array of all seven flags, in declaration order for a
                    // Java enum, and releases the Java array reference.
                    return (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EIlluminationModeFlags));
                } finally {
                }
            }
        
        }
    }
}
