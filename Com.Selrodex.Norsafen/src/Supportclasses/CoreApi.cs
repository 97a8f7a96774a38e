/*
 * Binds the Java class CoreApi, which also holds nested enum types such as ESeverity and
 * EIlluminationModeFlags; these declarations add its int fields, a public constructor and one
 * static method. Most int members are properties whose getters and setters read and write the Java
 * static field through JNI on every access, so they reflect the current Java value and a write is
 * seen by Java code too. The four AudioDevice members are instead C# compile-time constants, 0, 1,
 * 2 and 4, copied into any assembly that uses them, so changing one means rebuilding its callers.
 * CoreSystemNative passes four primitive arguments to a Java static method and returns its
 * boolean. Every JNI-backed member resolves through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
    /// <summary>
    /// Java class which contains all constant definitions and native method declarations for InsightSDK.
    /// </summary>
    [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/CoreApi", DoNotGenerateAcw=true)]
    public partial class CoreApi : global::Java.Lang.Object {
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ESEVERITY_DEBUG']"
        [Register ("ESEVERITY_DEBUG")]
        public static int EseverityDebug {
            // The getter reads ESEVERITY_DEBUG from Java on each access. Copying it into a const
            // or static readonly would freeze whatever value Java held at that moment.
            get {
                const string __id = "ESEVERITY_DEBUG.I";
            	try {
            		// GetInt32Value resolves the static field ID once through _members, then reads
            		// the current value.
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            // The setter writes the Java static field. Because every getter rereads it, the new
            // value is what all Java and managed readers see from then on.
            set {
                const string __id = "ESEVERITY_DEBUG.I";
            	try { 
            		// If this key's descriptor does not match the Java field's type, the field
            		// lookup throws rather than converting.
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ESEVERITY_ERROR']"
        [Register ("ESEVERITY_ERROR")]
        public static int EseverityError {
            get {
                // The getter and setter must use identical keys, or they would touch different
                // fields.
                const string __id = "ESEVERITY_ERROR.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ESEVERITY_ERROR.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ESEVERITY_FATAL']"
        [Register ("ESEVERITY_FATAL")]
        public static int EseverityFatal {
            get {
                const string __id = "ESEVERITY_FATAL.I";
            	try {
            		// Each read is a JNI call, so code that checks the fatal level in a loop can
            		// read it once beforehand if Java is not expected to change it meanwhile.
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ESEVERITY_FATAL.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ESEVERITY_INFO']"
        [Register ("ESEVERITY_INFO")]
        public static int EseverityInfo {
            get {
                const string __id = "ESEVERITY_INFO.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            // Writes go straight to Java; nothing here checks the new value against the other
            // severity fields.
            set {
                const string __id = "ESEVERITY_INFO.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ESEVERITY_WARN']"
        [Register ("ESEVERITY_WARN")]
        public static int EseverityWarn {
            get {
                const string __id = "ESEVERITY_WARN.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            // The same JNI write path as the other severity setters.
            set {
                const string __id = "ESEVERITY_WARN.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        /// <summary>
        /// Binds CoreApi to its JNI class name. Field and method IDs resolved through it are cached
        /// and shared by all JNI-backed members here, including the static ones, which run without
        /// any CoreApi instance.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/CoreApi", typeof (CoreApi));

        internal static IntPtr class_ref {
            get {
                // A borrowed class handle from _members; callers must not delete it.
                return Com.Selrodex.Norsafen.Supportclasses.CoreApi._members.JniPeerType.PeerReference.Handle;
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
            // CoreApi is not sealed, so ThresholdClass and ThresholdType give the Java.Lang.Object
            // base the binding's own Java class and managed type to compare a subclass instance
            // against.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A protected wrapping constructor for the runtime and for managed subclasses that receive
        /// an existing Java reference; it creates no Java object.
        /// </summary>
        protected CoreApi (IntPtr javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/constructor[@name='CoreApi' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CoreApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the Java object already exists, as when Java created it
            // and the runtime is building the managed peer, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The descriptor ()V selects the Java no-argument constructor.
            const string __id = "()V";
            try {

                // StartCreateInstance is given GetType(), so for a managed subclass the Java
                // object is created for that subclass's Java type rather than for CoreApi itself.
                var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                // SetHandle binds this managed object to the new Java object and takes over the
                // local reference. This has to happen before FinishCreateInstance, which works on
                // this.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction by running the Java constructor where StartCreateInstance
                // left it undone.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ESEVERITY_SYSTEM']"
        [Register ("ESEVERITY_SYSTEM")]
        public static int EseveritySystem {
            // ESEVERITY_SYSTEM sits apart from the other severity fields but is read the same way,
            // on every access.
            get {
                const string __id = "ESEVERITY_SYSTEM.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            // Writing changes the Java field for every reader in the process.
            set {
                const string __id = "ESEVERITY_SYSTEM.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='AUDIO_DEVICE_DEFAULT']"
        [Register ("AUDIO_DEVICE_DEFAULT")]
        public const int AudioDeviceDefault = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='AUDIO_DEVICE_WIRED_HEADSET']"
        [Register ("AUDIO_DEVICE_WIRED_HEADSET")]
        public const int AudioDeviceWiredHeadset = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='AUDIO_DEVICE_WIRED_HEADSET_MIC']"
        [Register ("AUDIO_DEVICE_WIRED_HEADSET_MIC")]
        public const int AudioDeviceWiredHeadsetMic = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='AUDIO_DEVICE_BLUETOOTH_HEADSET']"
        [Register ("AUDIO_DEVICE_BLUETOOTH_HEADSET")]
        public const int AudioDeviceBluetoothHeadset = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ILLUM_MODE_AUTO']"
        [Register ("ILLUM_MODE_AUTO")]
        public static int IllumModeAuto {
            // This is the ILLUM_MODE_AUTO int. Inside the nested EIlluminationModeFlags, the bare
            // name IllumModeAuto means that enum constant instead; from here it means this int.
            get {
                const string __id = "ILLUM_MODE_AUTO.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            // Nothing here keeps this field in step with the Value of the matching
            // EIlluminationModeFlags constant; a write changes only the Java int.
            set {
                const string __id = "ILLUM_MODE_AUTO.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ILLUM_MODE_OFF']"
        [Register ("ILLUM_MODE_OFF")]
        public static int IllumModeOff {
            get {
                const string __id = "ILLUM_MODE_OFF.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ILLUM_MODE_OFF.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ILLUM_MODE_ON']"
        [Register ("ILLUM_MODE_ON")]
        public static int IllumModeOn {
            // Read fresh each time, like the other ILLUM_MODE_ fields.
            get {
                const string __id = "ILLUM_MODE_ON.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ILLUM_MODE_ON.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ILLUM_MODE_MACRO']"
        [Register ("ILLUM_MODE_MACRO")]
        public static int IllumModeMacro {
            get {
                const string __id = "ILLUM_MODE_MACRO.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ILLUM_MODE_MACRO.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ILLUM_MODE_REDEYE']"
        [Register ("ILLUM_MODE_REDEYE")]
        public static int IllumModeRedeye {
            get {
                const string __id = "ILLUM_MODE_REDEYE.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ILLUM_MODE_REDEYE.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ILLUM_MODE_TORCH_ON']"
        [Register ("ILLUM_MODE_TORCH_ON")]
        public static int IllumModeTorchOn {
            // A JNI read per access, so read once when building a mode value in a loop.
            get {
                const string __id = "ILLUM_MODE_TORCH_ON.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ILLUM_MODE_TORCH_ON.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='ILLUM_MODE_TORCH_AUTO']"
        [Register ("ILLUM_MODE_TORCH_AUTO")]
        public static int IllumModeTorchAuto {
            get {
                const string __id = "ILLUM_MODE_TORCH_AUTO.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "ILLUM_MODE_TORCH_AUTO.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='VIDEOINIT_CAMERA_RESTORED']"
        [Register ("VIDEOINIT_CAMERA_RESTORED")]
        public static int VideoinitCameraRestored {
            // Read through JNI on each access. The name matches
            // EVideoInitEventType.VideoInitCameraRestored, but this property is a plain int, not
            // that enum constant.
            get {
                const string __id = "VIDEOINIT_CAMERA_RESTORED.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "VIDEOINIT_CAMERA_RESTORED.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='VIDEOINIT_FAILURE_CAMERA']"
        [Register ("VIDEOINIT_FAILURE_CAMERA")]
        public static int VideoinitFailureCamera {
            // The camera failure int; it is read fresh on every access like the rest.
            get {
                const string __id = "VIDEOINIT_FAILURE_CAMERA.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "VIDEOINIT_FAILURE_CAMERA.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='VIDEOINIT_FAILURE_DECODER']"
        [Register ("VIDEOINIT_FAILURE_DECODER")]
        public static int VideoinitFailureDecoder {
            get {
                const string __id = "VIDEOINIT_FAILURE_DECODER.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "VIDEOINIT_FAILURE_DECODER.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/field[@name='VIDEOINIT_FAILURE_MEDIA_SERVICES_DIED']"
        [Register ("VIDEOINIT_FAILURE_MEDIA_SERVICES_DIED")]
        public static int VideoinitFailureMediaServicesDied {
            get {
                const string __id = "VIDEOINIT_FAILURE_MEDIA_SERVICES_DIED.I";
            	try {
            		var __v = _members.StaticFields.GetInt32Value (__id);
            		return __v;
            	} finally {
            	}
            }
            set {
                const string __id = "VIDEOINIT_FAILURE_MEDIA_SERVICES_DIED.I";
            	try { 
            		_members.StaticFields.SetValue (__id, value);
            	} finally {
            	}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='CoreApi']/method[@name='CoreSystemNative' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
        [global::Android.Runtime.Register ("CoreSystemNative", "(JIJJ)Z", "")]
        public static unsafe bool CoreSystemNative (long p0, int p1, long p2, long p3)
        {
            // The descriptor (JIJJ)Z means a Java long, int, long and long, in that order,
            // returning a boolean.
            const string __id = "CoreSystemNative.(JIJJ)Z";

            // Four argument slots on the stack. Their order must follow the descriptor, since JNI
            // reads them by position and nothing here checks their types.
            var __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            // InvokeBooleanMethod calls the static Java method. All four arguments are primitives,
            // so no local references are created and nothing needs releasing afterwards. A Java
            // exception thrown by the method reaches the caller as a managed exception.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            // The Java boolean comes back as a C# bool unchanged; this wrapper gives no meaning to
            // true or false.
            return __rm;
        }
        
    }
}
