/*
 * Wraps a set of Java device-profile classes nested in Device so that C# code can create them and
 * read their static data. Each wrapper keeps a static XAPeerMembers bound to its JNI class name,
 * and hands it to the Android runtime through its overrides, so that lookups resolve against that
 * exact Java class. Public parameterless constructors create a Java object in two phases, and
 * protected (IntPtr, JniHandleOwnership) constructors wrap a Java object that already exists.
 * Device names are C# constants, while model-id lists are read from Java static String[] fields on
 * every access. Classes registered with DoNotGenerateAcw map to existing Java classes, so the
 * build makes no Java wrapper for them.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']"
    public partial class Device : global::Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.HtcOneM9Profile']"
        public partial class HtcOneM9Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            /// <summary>
            /// Returns this class's own _members instead of the base's, so instance method and
            /// field lookups made through this peer resolve against Device$HtcOneM9Profile. The two
            /// attributes only hide the member from editor completion and debugger views.
            /// </summary>
            [EditorBrowsable (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType (below) tell Java.Lang.Object which class the bound
            /// calls target. When an instance's runtime type is a managed subclass, bound calls can
            /// be made non-virtually on this Java class instead of looping back into managed
            /// overrides.
            /// </summary>
            [EditorBrowsable (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // The jclass handle comes from the peer type that _members resolved, so it always
                // names Device$HtcOneM9Profile and never a subclass.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Pairs with ThresholdClass. ManagedPeerType is the typeof(HtcOneM9Profile) given to
            /// _members at its creation, so both values describe the same class.
            /// </summary>
            [EditorBrowsable (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Activation constructor: the runtime uses it to wrap an existing Java object, and
            /// creates no new one. The transfer argument tells the base whether to take over the
            /// reference it is given or to leave it alone.
            /// </summary>
            protected HtcOneM9Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Created once for the type from its JNI name, where $ joins Device to its nested
            /// class. Every override and constructor in this class reads through this one instance.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$HtcOneM9Profile", typeof (HtcOneM9Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.HtcOneM9Profile']/constructor[@name='Device.HtcOneM9Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe HtcOneM9Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call passed IntPtr.Zero, so Handle is nonzero here only if the runtime
                // had already bound this managed object to a Java instance before the body ran.
                // Returning then stops a second Java object from being made.
                if (Handle != IntPtr.Zero)
                    return;

                // "()V" is the JNI signature of the Java no-argument constructor. Passing
                // GetType() means that a managed subclass gets a Java object of its own Java type,
                // not a plain Device$HtcOneM9Profile.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new reference to this object before the Java constructor runs, so a
				// callback from that constructor into managed code already finds the peer.
				// TransferLocalRef lets the peer replace the local reference with one it owns.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object just bound to this. The null argument
                // list matches the "()V" signature used to start the creation.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe5201Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$iSafe5201Profile", DoNotGenerateAcw=true)]
        public class ISafe5201Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe5201Profile']/field[@name='IS910_1_DEVICE_NAME']"
            [Register ("IS910_1_DEVICE_NAME")]
            public const string Is9101DeviceName = (string) "IS520_1";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe5201Profile']/field[@name='IS910_1_MODEL_IDS']"
            [Register ("IS910_1_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> Is9101ModelIds {
                // Reads the Java static field IS910_1_MODEL_IDS of Device$iSafe5201Profile.
                // ISafe9101Profile reads a field of the same name, but on a different class, and
                // the two stay apart because each getter goes through its own _members. The
                // device-name constant above is a C# const, so its value is compiled into managed
                // callers and never read from Java.
                get {
                    // The lookup key is the Java field name plus its JNI type signature, where
                    // "[Ljava/lang/String;" means String[]. A field of another name or type would
                    // not match.
                    const string __id = "IS910_1_MODEL_IDS.[Ljava/lang/String;";
            
                    // Every read of the property makes this JNI call again and returns a new local
                    // reference, because nothing is cached.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Converts the Java String[] into an IList<string> and, through
                    // TransferLocalRef, takes over the local reference from the line above so that
                    // it is released. Callers that use the ids more than once should keep the
                    // returned list rather than re-reading the property.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// The new modifier hides the base's class_ref. Code that names ISafe5201Profile
            /// therefore gets the handle of Device$iSafe5201Profile, not that of DefaultProfile.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// As in the other profiles, inherited bound members called on this instance look up
            /// their Java methods through this class's peer members, not the base's.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold for choosing between virtual and non-virtual Java calls, pinned to
            /// Device$iSafe5201Profile.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime when a Java Device$iSafe5201Profile reaches managed code and
            /// needs a wrapper. No Java constructor runs here.
            /// </summary>
            protected ISafe5201Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Static, so it is shared by all instances. It is also the only place in this class
            /// that holds the JNI class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$iSafe5201Profile", typeof (ISafe5201Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe5201Profile']/constructor[@name='Device.iSafe5201Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe ISafe5201Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when the runtime has already attached a Java object, for example
                // when Java code created the instance and the managed side is being activated.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocates the Java object for GetType(), which may be a managed subclass, ahead
                // of running its constructor.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer must hold the handle before the next line, so that any managed override
				// reached from the Java constructor has a bound object.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the creation by calling the no-argument Java constructor on the bound
                // object.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe9101Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$iSafe9101Profile", DoNotGenerateAcw=true)]
        public class ISafe9101Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe9101Profile']/field[@name='IS910_1_DEVICE_NAME']"
            [Register ("IS910_1_DEVICE_NAME")]
            public const string Is9101DeviceName = (string) "IS910_1";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe9101Profile']/field[@name='IS910_1_MODEL_IDS']"
            [Register ("IS910_1_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> Is9101ModelIds {
                // Reads the static String[] field IS910_1_MODEL_IDS of Device$iSafe9101Profile,
                // the class bound in this type's _members. The device-name constant beside it is
                // inlined into callers when they are compiled.
                get {
                    // The field name and the JNI signature of String[] together form the lookup
                    // key.
                    const string __id = "IS910_1_MODEL_IDS.[Ljava/lang/String;";
            
                    // A fresh JNI read on each access, which yields a local reference.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // TransferLocalRef hands the local reference to the conversion, which frees it
                    // once the IList<string> is built.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Hides the inherited class_ref, so that this handle names Device$iSafe9101Profile.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the runtime this class's peer members, so that bound calls on an
            /// ISafe9101Profile use this Java class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Pinned to the class that _members resolved, so a managed subclass of
            /// ISafe9101Profile still sees Device$iSafe9101Profile as the threshold.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports typeof(ISafe9101Profile), the managed type paired with the threshold class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object by reference, and transfer decides who owns that
            /// reference afterwards.
            /// </summary>
            protected ISafe9101Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Bound to Device$iSafe9101Profile. This is the only binding the getters and
            /// constructors of this class use.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$iSafe9101Profile", typeof (ISafe9101Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe9101Profile']/constructor[@name='Device.iSafe9101Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe ISafe9101Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle means a Java object is already attached, so creating another
                // one would orphan it.
                if (Handle != IntPtr.Zero)
                    return;

                // Starts the creation for the runtime type, so a subclass gets its own Java type.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Registers the handle with this peer before any Java constructor code can call
				// back into managed code.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Invokes the Java "()V" constructor, which finishes the two-phase creation.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe910Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$iSafe910Profile", DoNotGenerateAcw=true)]
        public class ISafe910Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe910Profile']/field[@name='IS910_DEVICE_NAME']"
            [Register ("IS910_DEVICE_NAME")]
            public const string Is910DeviceName = (string) "IS910";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe910Profile']/field[@name='IS910_MODEL_IDS']"
            [Register ("IS910_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> Is910ModelIds {
                // Reads the Java static field IS910_MODEL_IDS of Device$iSafe910Profile, a
                // different field from IS910_1_MODEL_IDS, which the two classes above read.
                get {
                    // The key pairs the field name with "[Ljava/lang/String;" so the lookup
                    // matches only a String[] field.
                    const string __id = "IS910_MODEL_IDS.[Ljava/lang/String;";
            
                    // Not cached: each get goes through JNI again.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Builds a managed IList<string> from the Java array, and releases the local
                    // reference because of TransferLocalRef.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// The JNI class handle for Device$iSafe910Profile, which hides DefaultProfile's
            /// class_ref.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Routes inherited bound calls through the Device$iSafe910Profile peer members.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class for non-virtual dispatch when the runtime type is a managed
            /// subclass.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// The managed side of the threshold: typeof(ISafe910Profile), as given to _members.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Activation path for Java objects that already exist, which creates nothing on the
            /// Java side.
            /// </summary>
            protected ISafe910Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// One shared binding per type, keyed by the JNI nested-class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$iSafe910Profile", typeof (ISafe910Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.iSafe910Profile']/constructor[@name='Device.iSafe910Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe ISafe910Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early if a Java object is already attached, keeping one Java object per
                // peer.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocates the Java object for GetType(), so subclasses keep their own Java type.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds before construction so that callbacks from the Java constructor find this
				// peer.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor to finish creation.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG2Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$LgG2Profile", DoNotGenerateAcw=true)]
        public class LgG2Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG2Profile']/field[@name='LG_G2_DEVICE_NAME']"
            [Register ("LG_G2_DEVICE_NAME")]
            public const string LgG2DeviceName = (string) "lgg2";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG2Profile']/field[@name='LG_G2_MODEL_IDS']"
            [Register ("LG_G2_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> LgG2ModelIds {
                // Each read fetches LG_G2_MODEL_IDS from Device$LgG2Profile and converts it. The
                // device-name constant above never touches Java.
                get {
                    // Field name plus the JNI signature of String[]. Both must match the Java
                    // field.
                    const string __id = "LG_G2_MODEL_IDS.[Ljava/lang/String;";
            
                    // Static field read through this class's _members, which returns a local
                    // reference.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // The conversion takes over and frees that local reference, and returns a new
                    // list on each call.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Hides the base's class_ref so that this handle is Device$LgG2Profile's.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Makes instance lookups on an LgG2Profile use Device$LgG2Profile.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class: calls from managed subclasses can go non-virtually to this Java
            /// class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Paired managed type for the threshold check.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java object that already exists; it does not call the Java constructor.
            /// </summary>
            protected LgG2Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Shared, static binding to Device$LgG2Profile.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$LgG2Profile", typeof (LgG2Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG2Profile']/constructor[@name='Device.LgG2Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe LgG2Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // An already attached handle means construction has already been handled by the
                // runtime.
                if (Handle != IntPtr.Zero)
                    return;

                // Two-phase creation, first step: allocate the Java object for the runtime type.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Take the reference before the Java constructor runs, so that callbacks reach a
				// bound peer.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Second step: call the Java "()V" constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG5Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$LgG5Profile", DoNotGenerateAcw=true)]
        public class LgG5Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG5Profile']/field[@name='LG_G5_DEVICE_NAME']"
            [Register ("LG_G5_DEVICE_NAME")]
            public const string LgG5DeviceName = (string) "lgg5";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG5Profile']/field[@name='LG_G5_MODEL_IDS']"
            [Register ("LG_G5_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> LgG5ModelIds {
                // Reads LG_G5_MODEL_IDS from Device$LgG5Profile each time, with no caching.
                get {
                    // The lookup key pairs the field name with the String[] signature.
                    const string __id = "LG_G5_MODEL_IDS.[Ljava/lang/String;";
            
                    // JNI static read through this type's own binding.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Produces a new IList<string> and releases the local reference it was given.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// This class's jclass, which hides DefaultProfile's.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Peer members for Device$LgG5Profile, used by inherited bound instance members.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class used to avoid re-entering managed overrides from subclasses.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// typeof(LgG5Profile), the managed counterpart of the threshold class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Activation constructor for Java objects that already exist.
            /// </summary>
            protected LgG5Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Binding to Device$LgG5Profile, shared across instances.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$LgG5Profile", typeof (LgG5Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LgG5Profile']/constructor[@name='Device.LgG5Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe LgG5Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skip creation if a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocate the Java object for the actual managed type.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Bind first, so that the constructor's callbacks see this peer.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Finish by running the Java no-argument constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt910Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$MotorolaXt910Profile", DoNotGenerateAcw=true)]
        public class MotorolaXt910Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt910Profile']/field[@name='MOTOROLA_XT910_DEVICE_NAME']"
            [Register ("MOTOROLA_XT910_DEVICE_NAME")]
            public const string MotorolaXt910DeviceName = (string) "xt910";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt910Profile']/field[@name='MOTOROLA_XT910_MODEL_IDS']"
            [Register ("MOTOROLA_XT910_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> MotorolaXt910ModelIds {
                // Reads MOTOROLA_XT910_MODEL_IDS from Device$MotorolaXt910Profile on every get.
                get {
                    // The key's String[] signature must match the Java field's declared type.
                    const string __id = "MOTOROLA_XT910_MODEL_IDS.[Ljava/lang/String;";
            
                    // A JNI read of the static field, returning a local reference.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Converts the array and frees the local reference, giving a new list on each
                    // call.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Handle of Device$MotorolaXt910Profile, which hides the inherited class_ref.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Routes inherited bound members through this class's peer members.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class for non-virtual calls from managed subclasses.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with the threshold class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object; the transfer value sets reference ownership.
            /// </summary>
            protected MotorolaXt910Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Static binding to Device$MotorolaXt910Profile.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$MotorolaXt910Profile", typeof (MotorolaXt910Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt910Profile']/constructor[@name='Device.MotorolaXt910Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe MotorolaXt910Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Avoid a second Java object when one is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocate the Java object for GetType().
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Bind before the Java constructor runs.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Run the Java no-argument constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt925Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$MotorolaXt925Profile", DoNotGenerateAcw=true)]
        public class MotorolaXt925Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt925Profile']/field[@name='MOTOROLA_XT925_DEVICE_NAME']"
            [Register ("MOTOROLA_XT925_DEVICE_NAME")]
            public const string MotorolaXt925DeviceName = (string) "xt925";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt925Profile']/field[@name='MOTOROLA_XT925_MODEL_IDS']"
            [Register ("MOTOROLA_XT925_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> MotorolaXt925ModelIds {
                // Reads MOTOROLA_XT925_MODEL_IDS from Device$MotorolaXt925Profile on each access.
                get {
                    // Field name plus the String[] JNI signature.
                    const string __id = "MOTOROLA_XT925_MODEL_IDS.[Ljava/lang/String;";
            
                    // Static field read through this type's _members.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Returns a new IList<string> and releases the local reference.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Handle of Device$MotorolaXt925Profile, which hides DefaultProfile's.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Instance lookups on this type use Device$MotorolaXt925Profile.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class for choosing between virtual and non-virtual dispatch.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Paired managed type, typeof(MotorolaXt925Profile).
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Activation constructor, which creates no Java object.
            /// </summary>
            protected MotorolaXt925Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Binding to Device$MotorolaXt925Profile, shared by the getters and constructors.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$MotorolaXt925Profile", typeof (MotorolaXt925Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.MotorolaXt925Profile']/constructor[@name='Device.MotorolaXt925Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe MotorolaXt925Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Return early if a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocate the Java object for the runtime type.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Take the reference before construction so that callbacks find the peer.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Call the Java "()V" constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus4Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$Nexus4Profile", DoNotGenerateAcw=true)]
        public class Nexus4Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus4Profile']/field[@name='NEXUS_4_DEVICE_NAME']"
            [Register ("NEXUS_4_DEVICE_NAME")]
            public const string Nexus4DeviceName = (string) "nexus4";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus4Profile']/field[@name='NEXUS_4_MODEL_IDS']"
            [Register ("NEXUS_4_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> Nexus4ModelIds {
                // Reads NEXUS_4_MODEL_IDS from Device$Nexus4Profile each time it is accessed.
                get {
                    // The lookup key names the field and its String[] type.
                    const string __id = "NEXUS_4_MODEL_IDS.[Ljava/lang/String;";
            
                    // JNI static read, which gives a local reference.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Conversion that takes over and frees the local reference.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// This class's jclass handle, which hides the base's.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Peer members for Device$Nexus4Profile, used by inherited instance members.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class for calls made on instances of managed subclasses.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type matching the threshold class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Device$Nexus4Profile.
            /// </summary>
            protected Nexus4Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Static binding, keyed by the JNI nested-class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus4Profile", typeof (Nexus4Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus4Profile']/constructor[@name='Device.Nexus4Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Nexus4Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skip creation when a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocate the Java object for GetType().
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Bind before the Java constructor runs.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Finish with the Java no-argument constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5LollipopProfile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$Nexus5LollipopProfile", DoNotGenerateAcw=true)]
        public class Nexus5LollipopProfile : global::Com.Selrodex.Norsafen.Supportclasses.Device.Nexus5Profile
        {
            /// <summary>
            /// Derives from Nexus5Profile and declares no name or id field of its own.
            /// Nexus5LollipopProfile.Nexus5ModelIds compiles, but that getter reads through
            /// Nexus5Profile's _members, so it returns the field of Device$Nexus5Profile. This
            /// class_ref, by contrast, gives the handle of Device$Nexus5LollipopProfile.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Overrides Nexus5Profile's peer members, so that bound instance calls resolve on
            /// Device$Nexus5LollipopProfile.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// The threshold moves down to this class, so non-virtual calls from managed subclasses
            /// target Device$Nexus5LollipopProfile, not Device$Nexus5Profile.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// typeof(Nexus5LollipopProfile), which matches the threshold class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Chains to Nexus5Profile's protected handle constructor, so wrapping an existing
            /// object creates nothing in either class.
            /// </summary>
            protected Nexus5LollipopProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Binding to Device$Nexus5LollipopProfile, kept apart from Nexus5Profile's own
            /// _members.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus5LollipopProfile", typeof (Nexus5LollipopProfile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5LollipopProfile']/constructor[@name='Device.Nexus5LollipopProfile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Nexus5LollipopProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor used was Nexus5Profile's handle constructor with
                // IntPtr.Zero, so no Device$Nexus5Profile object was made and Handle is set only
                // by runtime activation.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocates for GetType(), which here is at least Nexus5LollipopProfile.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Bind before construction so that callbacks reach this peer.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor of Device$Nexus5LollipopProfile, whose
                // Java superclass constructors run as part of it.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5Profile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$Nexus5Profile", DoNotGenerateAcw=true)]
        public class Nexus5Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5Profile']/field[@name='NEXUS_5_DEVICE_NAME']"
            [Register ("NEXUS_5_DEVICE_NAME")]
            public const string Nexus5DeviceName = (string) "nexus5";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5Profile']/field[@name='NEXUS_5_MODEL_IDS']"
            [Register ("NEXUS_5_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> Nexus5ModelIds {
                // Reads NEXUS_5_MODEL_IDS from Device$Nexus5Profile. Reaching it through
                // Nexus5LollipopProfile still reads this class's field.
                get {
                    // The field name plus the String[] signature form the key.
                    const string __id = "NEXUS_5_MODEL_IDS.[Ljava/lang/String;";
            
                    // A static read through this class's own binding on each get.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Builds a new list and frees the local reference.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Handle of Device$Nexus5Profile. Nexus5LollipopProfile hides it with its own.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Bound calls on a Nexus5Profile use these peer members, but Nexus5LollipopProfile
            /// replaces them for its instances.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold class for non-virtual dispatch from managed subclasses that do not set
            /// their own.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with the threshold class.
            /// </summary>
            [EditorBrowsableAttribute (EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Also the base constructor that Nexus5LollipopProfile chains to, both for activation
            /// and for its own creation.
            /// </summary>
            protected Nexus5Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Binding to Device$Nexus5Profile, used by the getter and constructors above.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus5Profile", typeof (Nexus5Profile));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5Profile']/constructor[@name='Device.Nexus5Profile' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Nexus5Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skip creation when a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // Allocate the Java object for the runtime type.
                JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Bind before the Java constructor runs.
				SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
                // Finish with the Java no-argument constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5XProfile']"
        [global::Android.Runtime.Register("com/selrodex/norsafen/supportclasses/Device$Nexus5XProfile", DoNotGenerateAcw=true)]
        public partial class Nexus5XProfile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5XProfile']/field[@name='NEXUS_5X_DEVICE_NAME']"
            [Register ("NEXUS_5X_DEVICE_NAME")]
            public const string Nexus5xDeviceName = (string) "bullhead";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Nexus5XProfile']/field[@name='NEXUS_5X_MODEL_IDS']"
            [Register ("NEXUS_5X_MODEL_IDS")]
            public static global::System.Collections.Generic.IList<string> Nexus5xModelIds {
                // Reads NEXUS_5X_MODEL_IDS from the Java class bound in _members, newly on each
                // access; the name constant above is inlined into callers instead.
                get {
                    // The key pairs the field name with the String[] JNI signature.
                    const string __id = "NEXUS_5X_MODEL_IDS.[Ljava/lang/String;";
            
                    // Static field read, which returns a local reference.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Converts the array to IList<string> and releases the local reference through
                    // TransferLocalRef.
                    return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Hides the base's class_ref and returns the jclass held by _members.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        }
    }
}
