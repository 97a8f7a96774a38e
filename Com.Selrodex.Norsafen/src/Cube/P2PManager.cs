/*
 * Exposes an existing Java class to .NET through JNI, so that every property and method here
 * forwards to the Java method of the same name. Each call is looked up on the shared _members
 * table by a "name.descriptor" key. The two address properties and RequestP2pDeviceInformation
 * call static Java methods, and the other members call virtual Java methods on this object's Java
 * peer. Each overridable instance member also has a cached delegate that wraps its n_ method, and
 * the handler name in its Register attribute links the two, so that Java calls on a managed
 * subclass reach the .NET override. Instances are only built around Java references that already
 * exist.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Selrodex.Norsafen.Cube
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced for this type, so it
    /// binds the Java class named here instead of defining a new one.
    /// </summary>
    [Register("com/selrodex/norsafen/cube/P2PManager", DoNotGenerateAcw = true)]
    public class P2PManager : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle, read from the peer type held by _members, for code that needs the
        /// Java class itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's member table, so inherited Java.Lang.Object operations
        /// resolve methods against this Java class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2110", Justification = "<Pending>")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The class handle and managed type reported here both come from _members, so the runtime
        /// can tell when an instance belongs to a managed subclass instead of this exact type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "<Pending>")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2112", Justification = "<Pending>")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of the handle or leaves it with the caller.
        /// </summary>
        protected P2PManager(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public static unsafe string P2pDeviceAddress
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='getP2pDeviceAddress' and count(parameter)=0]"
            [Register("getP2pDeviceAddress", "()Ljava/lang/String;", "")]
            get
            {
                // Static call with no arguments, hence the null argument pointer; TransferLocalRef
                // lets GetString convert the returned Java string and release its local reference,
                // so none is left behind.
                return JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getP2pDeviceAddress.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string P2pIpAddress
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='getP2pIpAddress' and count(parameter)=0]"
            [Register("getP2pIpAddress", "()Ljava/lang/String;", "")]
            get
            {
                // Each read makes a new JNI call, and nothing is cached on the managed side.
                return JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getP2pIpAddress.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the handler delegate once it has been built, so that repeated registration lookups
        /// reuse a single wrapper.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064", Justification = "Reviewed trimming exclusion")]
        private static Delegate? cb_getWifiFrequency;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of WifiFrequency, which is how the runtime finds it when
        /// it binds the Java method to managed code.
        /// </summary>
        private static Delegate GetGetWifiFrequencyHandler()
        {
            if (cb_getWifiFrequency is null)
                cb_getWifiFrequency = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetWifiFrequency);
            return cb_getWifiFrequency;
        }

        private static int n_GetWifiFrequency(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the handle belongs to the Java caller's frame, so the
            // wrapper must not take ownership of it or release it.
            global::Com.Selrodex.Norsafen.Cube.P2PManager __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.P2PManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual property, so a managed override runs instead of calling
            // straight back into Java.
            return __this.WifiFrequency;
        }
#pragma warning restore 0169

        public virtual unsafe int WifiFrequency
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='getWifiFrequency' and count(parameter)=0]"
            [Register("getWifiFrequency", "()I", "GetGetWifiFrequencyHandler")]
            get
            {
                // The key is the Java method name plus its JNI descriptor, where "()I" means no
                // parameters and an int result; it must match the Java signature exactly or the
                // lookup fails at run time.
                const string __id = "getWifiFrequency.()I";
                // For an instance whose managed type is exactly this class the call is virtual;
                // for a subclass, JniPeerMembers calls this class's Java method non-virtually,
                // which keeps an override that calls base from looping back into itself.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064", Justification = "Reviewed trimming exclusion")]
        private static Delegate? cb_Initialize;
#pragma warning disable 0169
        private static Delegate GetInitializeHandler()
        {
            if (cb_Initialize is null)
                cb_Initialize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_Initialize);
            return cb_Initialize;
        }

        /// <summary>
        /// Java calls this entry point, and the bool it returns goes back unchanged as the Java
        /// boolean.
        /// </summary>
        private static bool n_Initialize(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Selrodex.Norsafen.Cube.P2PManager __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.P2PManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Initialize();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='Initialize' and count(parameter)=0]"
        [Register("Initialize", "()Z", "GetInitializeHandler")]
        public virtual unsafe bool Initialize()
        {
            // "()Z" is a method with no parameters that returns a Java boolean.
            const string __id = "Initialize.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064", Justification = "Reviewed trimming exclusion")]
        private static Delegate? cb_bindNetworkToProcess_I;
#pragma warning disable 0169
        private static Delegate GetBindNetworkToProcess_IHandler()
        {
            if (cb_bindNetworkToProcess_I is null)
                cb_bindNetworkToProcess_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_BindNetworkToProcess_I);
            return cb_bindNetworkToProcess_I;
        }

        /// <summary>
        /// The int argument passes from Java straight into the managed method with no conversion.
        /// </summary>
        private static void n_BindNetworkToProcess_I(IntPtr jnienv, IntPtr native__this, int bind)
        {
            global::Com.Selrodex.Norsafen.Cube.P2PManager __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.P2PManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.BindNetworkToProcess(bind);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='bindNetworkToProcess' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("bindNetworkToProcess", "(I)V", "GetBindNetworkToProcess_IHandler")]
        public virtual unsafe void BindNetworkToProcess(int bind)
        {
            // "(I)V" takes a single int and returns nothing, so the argument array below must hold
            // exactly one value.
            const string __id = "bindNetworkToProcess.(I)V";
            // Stack storage is enough because the invoke is synchronous and the argument is only
            // read during the call.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(bind);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064", Justification = "Reviewed trimming exclusion")]
        private static Delegate? cb_removeGroup;
#pragma warning disable 0169
        private static Delegate GetRemoveGroupHandler()
        {
            if (cb_removeGroup is null)
                cb_removeGroup = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_RemoveGroup);
            return cb_removeGroup;
        }

        private static void n_RemoveGroup(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Selrodex.Norsafen.Cube.P2PManager __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.P2PManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveGroup();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='removeGroup' and count(parameter)=0]"
        [Register("removeGroup", "()V", "GetRemoveGroupHandler")]
        public virtual unsafe void RemoveGroup()
        {
            // No arguments are passed, so a null argument pointer is enough, as with the other
            // parameterless calls.
            const string __id = "removeGroup.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='requestP2pDeviceInformation' and count(parameter)=0]"
        [Register("requestP2pDeviceInformation", "()Z", "")]
        public static unsafe bool RequestP2pDeviceInformation()
        {
            // Unlike the instance members, this call needs no object, only the class held in
            // _members.
            return _members.StaticMethods.InvokeBooleanMethod("requestP2pDeviceInformation.()Z", null);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064", Justification = "Reviewed trimming exclusion")]
        private static Delegate? cb_startDiscovery;
#pragma warning disable 0169
        private static Delegate GetStartDiscoveryHandler()
        {
            // Built on first request and then reused, the same lazy pattern as the other handlers.
            if (cb_startDiscovery is null)
                cb_startDiscovery = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StartDiscovery);
            return cb_startDiscovery;
        }

        private static void n_StartDiscovery(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed wrapper for the Java instance that is calling, then dispatches
            // through the virtual method.
            global::Com.Selrodex.Norsafen.Cube.P2PManager __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.P2PManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartDiscovery();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='startDiscovery' and count(parameter)=0]"
        [Register("startDiscovery", "()V", "GetStartDiscoveryHandler")]
        public virtual unsafe void StartDiscovery()
        {
            // Forwards to the Java startDiscovery with no arguments and no result.
            const string __id = "startDiscovery.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064", Justification = "Reviewed trimming exclusion")]
        private static Delegate? cb_stopDiscovery;
#pragma warning disable 0169
        private static Delegate GetStopDiscoveryHandler()
        {
            // Same lazy caching as the other handlers; the delegate type must match
            // n_StopDiscovery's signature of environment and instance pointers with no result.
            if (cb_stopDiscovery is null)
                cb_stopDiscovery = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_StopDiscovery);
            return cb_stopDiscovery;
        }

        private static void n_StopDiscovery(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Selrodex.Norsafen.Cube.P2PManager __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.P2PManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StopDiscovery();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='P2PManager']/method[@name='stopDiscovery' and count(parameter)=0]"
        [Register("stopDiscovery", "()V", "GetStopDiscoveryHandler")]
        public virtual unsafe void StopDiscovery()
        {
            // Forwards to the Java stopDiscovery; it is called on this object just like
            // StartDiscovery, and neither method holds any managed state.
            const string __id = "stopDiscovery.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// A single static member table, keyed by the Java class name, that every member above uses
        /// for its lookups; the name must match the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/cube/P2PManager", typeof(P2PManager));
    }
}
