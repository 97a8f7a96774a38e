/*
 * Exposes a Java class to .NET through the Android JNI binding layer, with every member forwarding
 * to the Java class named in the Register attribute. All field, method and constructor access goes
 * through the shared _members table. Initialize and IsDeviceConnected call the Java static
 * methods, and ConnectedDevice reads and writes the Java static field directly. The
 * connected-device state lives on the Java side, and this wrapper only passes handles to it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Selrodex.Norsafen.Supportclasses
{
    [Android.Runtime.Register("com/selrodex/norsafen/supportclasses/USBDeviceListener", DoNotGenerateAcw=true)]
    public class USBDeviceListener : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("LENOVO_A3_GLASS_PRODUCT_NAME")]
        public const string LenovoA3GlassProductName = "ThinkReality A3";

        [global::Android.Runtime.Register("LENOVO_A3_SUPPORTED_DEVICE_MANUFACTURER")]
        public const string LenovoA3SupportedDeviceManufacturer = "motorola";

        [global::Android.Runtime.Register("connectedDevice")]
        public static global::Java.Util.HashSet ConnectedDevice
        {
            get
            {
                // The field's local reference is passed to GetObject with TransferLocalRef, so the
                // wrapper takes ownership of it. Changes made through the returned set act on the
                // same Java object the static field holds.
                return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet>(_members.StaticFields.GetObjectValue("connectedDevice.Ljava/util/HashSet;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The value becomes a local JNI handle for SetValue. The finally deletes it even
                // if the store throws, so repeated assignments don't pile up local references.
                var __id = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.StaticFields.SetValue("connectedDevice.Ljava/util/HashSet;", new JniObjectReference(__id));
                } finally {
                    JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        internal static IntPtr class_ref {
            get {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java instance that already exists instead of
        /// creating a new one.
        /// </summary>
        protected USBDeviceListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe USBDeviceListener ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this wrapper, and
            // allocating another would give it a second, orphaned peer.
            if (Handle != IntPtr.Zero)
                return;

            // The Java object is allocated, its handle is bound to this wrapper, and then its ()V
            // constructor runs, in that order.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register ("Initialize", "()V", "")]
        public static unsafe void Initialize ()
        {
            // This call takes no arguments and returns nothing, so any setup it does happens
            // inside the Java method.
            _members.StaticMethods.InvokeVoidMethod ("Initialize.()V", null);
        }

        [global::Android.Runtime.Register ("isDeviceConnected", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsDeviceConnected (string device)
        {
            // For IsDeviceConnected("x"), "x" becomes a Java string passed as the single argument,
            // and the Java boolean is returned. The finally releases the string even if the call
            // throws.
            var native_device = JNIEnv.NewString (device);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_device);
                return _members.StaticMethods.InvokeBooleanMethod ("isDeviceConnected.(Ljava/lang/String;)Z", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_device);
            }
        }

        /// <summary>
        /// Every lookup above is keyed by this JNI class name, so it must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/USBDeviceListener", typeof (USBDeviceListener));
    }
}
