/*
 * Gives C# code the three audio-focus event constants of a Java enum nested in CoreApi, along with
 * their integer codes and lookup by name or as a full list. The one _members table resolves the
 * Java class and caches the IDs that every member uses. The constant getters read static fields,
 * Value calls an instance method, and ValueOf and Values call static methods. Each call builds its
 * result from a fresh JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
    public partial class CoreApi {
        
        /// <summary>
        /// The InsightSDK reports events based on this enum for when this device regains or loses audio focus.
        /// </summary>
        /// <remarks>
        /// <para>The InsightSDK reports events based on this enum for when this device regains or loses audio focus.</para>
        /// </remarks>
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent", DoNotGenerateAcw=true)]
        public sealed class EAudioFocusEvent : global::Java.Lang.Enum {
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioFocusEvent']/field[@name='GainedAudioFocus']"
            [Register ("GainedAudioFocus")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent GainedAudioFocus {
                // A handler that matches an incoming event against this constant should compare
                // with Equals, because nothing here establishes that two reads return the same
                // managed wrapper.
                get {
                    // The key is the field name, a dot, then the JNI descriptor of the field's
                    // type. Both halves must match the Java class, or the lookup throws when this
                    // getter first runs.
                    const string __id = "GainedAudioFocus.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent._members.StaticFields.GetObjectValue (__id);
            		// Ownership of the local reference passes to GetObject, which releases it once
            		// the managed wrapper exists.
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioFocusEvent']/field[@name='LostAudioFocusTransient']"
            [Register ("LostAudioFocusTransient")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent LostAudioFocusTransient {
                get {
                    // This key differs from the Permanent getter's key below only in the field
                    // name. A slip between the two would silently swap the events rather than
                    // fail, since both fields exist.
                    const string __id = "LostAudioFocusTransient.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioFocusEvent']/field[@name='LostAudioFocusPermanent']"
            [Register ("LostAudioFocusPermanent")]
            public static global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent LostAudioFocusPermanent {
                get {
                    // This is the same read and ownership handover as GainedAudioFocus, keyed on
                    // the permanent-loss field.
                    const string __id = "LostAudioFocusPermanent.Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent;";
            		var __ret = Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent._members.StaticFields.GetObjectValue (__id);
            		return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioFocusEvent']/method[@name='getValue' and count(parameter)=0]"
            public unsafe int Value {
                // Bound to Java's getValue with descriptor ()I: no arguments, int result.
                [global::Android.Runtime.Register ("getValue", "()I", "")]
                get {
                    const string __id = "getValue.()I";
            		try {
            			// Called virtually on this instance's Java object, so the runtime class of
            			// the constant decides which getValue runs.
            			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            			// Passed through unchanged. Nothing here maps the int back to a constant,
            			// and this type has no FromInt for that.
            			return __rm;
            		} finally {
            		}
                }
            }

            /// <summary>
            /// Binds EAudioFocusEvent to its JNI class name, with $ marking the nested class, and
            /// caches what it resolves for every member here.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent", typeof (EAudioFocusEvent));

            internal static IntPtr class_ref {
                get {
                    // This is the raw class handle held by _members; it is borrowed, not a new
                    // reference, and must not be deleted.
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
                // ThresholdClass and ThresholdType name the Java class and managed type this
                // binding stands for, for use by the Java.Lang.Object base.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java reference; it is internal because
            /// instances come only from Java.
            /// </summary>
            internal EAudioFocusEvent (IntPtr javaReference, JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioFocusEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent;";

                // Copies name into a Java string whose local reference this method owns until the
                // finally block.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // A Java enum's valueOf wants the exact constant name, for example
                    // "GainedAudioFocus". Any other name throws IllegalArgumentException in Java,
                    // which surfaces in the caller as a managed exception.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the string's local reference on both the normal and the throwing path.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi.EAudioFocusEvent']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent;", "")]
            public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent[] Values ()
            {
                const string __id = "values.()[Lcom/selrodex/norsafen/supportclasses/CoreApi$EAudioFocusEvent;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Copies the Java array into a new managed array and releases the array
                    // reference; for a Java enum, the three elements come in declaration order.
                    return (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EAudioFocusEvent));
                } finally {
                }
            }
        
        }
    }
}
