/*
 * Wraps a Java audio-management class so managed code can call it through JNI, and so Java can
 * call back into managed overrides. Each instance member packs its arguments into a
 * stack-allocated JniArgumentValue array and calls the Java method named by its "name.signature"
 * string through the shared _members table. Static methods go through StaticMethods instead. For
 * each virtual method, a lazily built delegate gives Java a native entry point: its n_ function
 * finds the managed peer for the raw handle and calls the virtual member, so an override in a
 * managed subclass runs. A nested class exposes the Java nested class's static int fields as
 * properties.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Media;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses
{
    /// <summary>
    /// DoNotGenerateAcw means the build emits no Java wrapper class for this type, because the Java
    /// class named here already exists. Instances come only from GetOclAudioManager or from Java
    /// handing one over, since the only constructor wraps an existing handle.
    /// </summary>
    [Register("com/selrodex/norsafen/supportclasses/OclAudioManager", DoNotGenerateAcw = true)]
    public class OclAudioManager : Java.Lang.Object
    {
        /// <summary>
        /// Each cb_ field starts null and holds the delegate its Get...Handler builds on first use.
        /// Keeping it in a static field also keeps the callback reachable, so the garbage collector
        /// cannot reclaim a delegate that native code still calls.
        /// </summary>
        private static Delegate cb_isCellCallInProgress;
        private static Delegate cb_abandonFocus;
        private static Delegate cb_deinitialize;
        private static Delegate cb_findAudioDevice_IarrayI;
        private static Delegate cb_headsetConnected;
        private static Delegate cb_headsetUsedForAudio;
        private static Delegate cb_initialize_Landroid_content_Context_J;
        private static Delegate cb_initializeTelephonyManager;
        private static Delegate cb_requestFocus;
        private static Delegate cb_setAudioMode_I;

        /// <summary>
        /// Gives the JNI class reference that _members resolved for the Java class name, for code
        /// that needs the raw jclass handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this class's member table makes instance calls resolve method IDs against this
        /// Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the peer type the runtime compares the object's
        /// type against. This decides whether a call dispatches virtually or goes straight to this
        /// class's Java method.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether the
        /// new wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected OclAudioManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register attribute on IsCellCallInProgress names this method as its connector. The
        /// runtime calls it when registering native methods to get the function pointer Java will
        /// invoke.
        /// </summary>
        private static Delegate GetIsCellCallInProgressHandler()
        {
            if (cb_isCellCallInProgress == null)
                cb_isCellCallInProgress = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsCellCallInProgress));
            return cb_isCellCallInProgress;
        }

        /// <summary>
        /// Runs when Java calls isCellCallInProgress on an object that has a managed peer.
        /// DoNotTransfer is needed because the handle belongs to the JNI call frame and must not be
        /// freed by the wrapper.
        /// </summary>
        private static bool n_IsCellCallInProgress(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCellCallInProgress;
        }

        /// <summary>
        /// "()Z" is the JNI signature of a method that takes no arguments and returns boolean. This
        /// is why the getter passes a null argument pointer.
        /// </summary>
        public virtual unsafe bool IsCellCallInProgress
        {
            [Register("isCellCallInProgress", "()Z", "GetIsCellCallInProgressHandler")]
            get
            {
                const string __id = "isCellCallInProgress.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Built on first use and reused afterwards, like every other handler here. The runtime
        /// finds it by the name given in AbandonFocus's Register attribute.
        /// </summary>
        private static Delegate GetAbandonFocusHandler()
        {
            if (cb_abandonFocus == null)
                cb_abandonFocus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_AbandonFocus));
            return cb_abandonFocus;
        }

        /// <summary>
        /// Native entry point Java invokes for abandonFocus. It resolves the managed peer, then
        /// dispatches through the virtual AbandonFocus so an override takes effect.
        /// </summary>
        private static bool n_AbandonFocus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AbandonFocus();
        }

        /// <summary>
        /// Returns whatever boolean the Java abandonFocus method produces. It passes no arguments,
        /// matching the "()Z" signature.
        /// </summary>
        [Register("abandonFocus", "()Z", "GetAbandonFocusHandler")]
        public virtual unsafe bool AbandonFocus()
        {
            const string __id = "abandonFocus.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        private static Delegate GetDeinitializeHandler()
        {
            if (cb_deinitialize == null)
                cb_deinitialize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Deinitialize));
            return cb_deinitialize;
        }

        /// <summary>
        /// Java-to-managed path for deinitialize. The peer lookup uses DoNotTransfer because Java
        /// keeps ownership of the object reference.
        /// </summary>
        private static void n_Deinitialize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Deinitialize();
        }

        /// <summary>
        /// "()V" marks a no-argument void method, so only the call is forwarded and nothing is
        /// returned.
        /// </summary>
        [Register("deinitialize", "()V", "GetDeinitializeHandler")]
        public virtual unsafe void Deinitialize()
        {
            const string __id = "deinitialize.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// The delegate type encodes the native shape of the callback: two pointers, an int and an
        /// object reference in, an object reference out.
        /// </summary>
        private static Delegate GetFindAudioDevice_IarrayIHandler()
        {
            if (cb_findAudioDevice_IarrayI == null)
                cb_findAudioDevice_IarrayI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_L(n_FindAudioDevice_IarrayI));
            return cb_findAudioDevice_IarrayI;
        }

        /// <summary>
        /// Copies the Java int[] into a new managed array before calling the override, then copies
        /// that array back to the Java array afterwards. This way, element changes made by managed
        /// code are seen by the Java caller. The returned managed object is turned into a new local
        /// reference that Java receives.
        /// </summary>
        private static IntPtr n_FindAudioDevice_IarrayI(IntPtr jnienv, IntPtr native__this, int deviceFlag, IntPtr native_deviceTypes)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var deviceTypes = (int[])JNIEnv.GetArray(native_deviceTypes, JniHandleOwnership.DoNotTransfer, typeof(int));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.FindAudioDevice(deviceFlag, deviceTypes));
            // When Java passed null, deviceTypes stays null and no copy-back is attempted.
            if (deviceTypes != null)
                JNIEnv.CopyArray(deviceTypes, native_deviceTypes);
            return __ret;
        }

        /// <summary>
        /// Signature "(I[I)Landroid/media/AudioDeviceInfo;" takes an int and an int array and
        /// returns an AudioDeviceInfo object.
        /// </summary>
        [Register("findAudioDevice", "(I[I)Landroid/media/AudioDeviceInfo;", "GetFindAudioDevice_IarrayIHandler")]
        public virtual unsafe AudioDeviceInfo FindAudioDevice(int deviceFlag, int[] deviceTypes)
        {
            const string __id = "findAudioDevice.(I[I)Landroid/media/AudioDeviceInfo;";
            // Makes a Java array holding a copy of the managed elements. For example, {2, 3}
            // becomes a Java int[2] with the same values, and changes made on either side are
            // invisible to the other until copied.
            IntPtr native_deviceTypes = JNIEnv.NewArray(deviceTypes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(deviceFlag);
                __args[1] = new JniArgumentValue(native_deviceTypes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef lets the wrapper take over the local reference returned by the
                // call. A zero handle, meaning Java returned null, comes back as a null
                // AudioDeviceInfo.
                return Java.Lang.Object.GetObject<AudioDeviceInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws. Any element changes the Java method made
                // are copied back into the caller's array before the temporary Java array's local
                // reference is released.
                if (deviceTypes != null)
                {
                    JNIEnv.CopyArray(native_deviceTypes, deviceTypes);
                    JNIEnv.DeleteLocalRef(native_deviceTypes);
                }
                // Keeps the managed array reachable until the native copy work above has finished.
                GC.KeepAlive(deviceTypes);
            }
        }

        /// <summary>
        /// The empty connector string means Java has no managed callback for this static method. It
        /// only forwards the call and wraps the returned reference, which yields null when Java
        /// returns null.
        /// </summary>
        [Register("getOclAudioManager", "()Lcom/selrodex/norsafen/supportclasses/OclAudioManager;", "")]
        public static unsafe OclAudioManager GetOclAudioManager()
        {
            const string __id = "getOclAudioManager.()Lcom/selrodex/norsafen/supportclasses/OclAudioManager;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return Java.Lang.Object.GetObject<OclAudioManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// A null context is sent to Java as a zero handle, which Java sees as null.
        /// </summary>
        [Register("hasBluetoothConnectPermissions", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool HasBluetoothConnectPermissions(Context context)
        {
            const string __id = "hasBluetoothConnectPermissions.(Landroid/content/Context;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                // Keeps the Context wrapper alive until the Java call returns, so its handle stays
                // valid while Java uses it.
                GC.KeepAlive(context);
            }
        }

        private static Delegate GetHeadsetConnectedHandler()
        {
            if (cb_headsetConnected == null)
                cb_headsetConnected = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_HeadsetConnected));
            return cb_headsetConnected;
        }

        /// <summary>
        /// Java-to-managed path for headsetConnected. It finds the peer and calls the virtual
        /// method.
        /// </summary>
        private static bool n_HeadsetConnected(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HeadsetConnected();
        }

        /// <summary>
        /// Forwards to the Java headsetConnected method and returns its boolean unchanged.
        /// </summary>
        [Register("headsetConnected", "()Z", "GetHeadsetConnectedHandler")]
        public virtual unsafe bool HeadsetConnected()
        {
            const string __id = "headsetConnected.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        private static Delegate GetHeadsetUsedForAudioHandler()
        {
            if (cb_headsetUsedForAudio == null)
                cb_headsetUsedForAudio = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_HeadsetUsedForAudio));
            return cb_headsetUsedForAudio;
        }

        private static bool n_HeadsetUsedForAudio(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HeadsetUsedForAudio();
        }

        /// <summary>
        /// Same forwarding pattern as HeadsetConnected, with a different Java method name.
        /// </summary>
        [Register("headsetUsedForAudio", "()Z", "GetHeadsetUsedForAudioHandler")]
        public virtual unsafe bool HeadsetUsedForAudio()
        {
            const string __id = "headsetUsedForAudio.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        private static Delegate GetInitialize_Landroid_content_Context_JHandler()
        {
            if (cb_initialize_Landroid_content_Context_J == null)
                cb_initialize_Landroid_content_Context_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJ_Z(n_Initialize_Landroid_content_Context_J));
            return cb_initialize_Landroid_content_Context_J;
        }

        /// <summary>
        /// Both the object and the Context are looked up with DoNotTransfer, since the JNI frame
        /// owns those references. The long arrives as a plain value and is handed to the override
        /// unchanged.
        /// </summary>
        private static bool n_Initialize_Landroid_content_Context_J(IntPtr jnienv, IntPtr native__this, IntPtr native_context, long coreHandle)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            return __this.Initialize(context, coreHandle);
        }

        /// <summary>
        /// The "J" in the signature is a 64-bit long, so coreHandle reaches Java unchanged. The
        /// boolean result is whatever Java returns.
        /// </summary>
        [Register("initialize", "(Landroid/content/Context;J)Z", "GetInitialize_Landroid_content_Context_JHandler")]
        public virtual unsafe bool Initialize(Context context, long coreHandle)
        {
            const string __id = "initialize.(Landroid/content/Context;J)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(coreHandle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        private static Delegate GetInitializeTelephonyManagerHandler()
        {
            if (cb_initializeTelephonyManager == null)
                cb_initializeTelephonyManager = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_InitializeTelephonyManager));
            return cb_initializeTelephonyManager;
        }

        /// <summary>
        /// Native entry point for initializeTelephonyManager. It routes to the virtual method on
        /// the resolved peer.
        /// </summary>
        private static void n_InitializeTelephonyManager(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitializeTelephonyManager();
        }

        [Register("initializeTelephonyManager", "()V", "GetInitializeTelephonyManagerHandler")]
        public virtual unsafe void InitializeTelephonyManager()
        {
            const string __id = "initializeTelephonyManager.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// PlatformAECAvailable, PlatformAGCAvailable and PlatformNSAvailable each make one static
        /// JNI call with no arguments. They return the Java boolean directly and have no managed
        /// callback path.
        /// </summary>
        [Register("platformAECAvailable", "()Z", "")]
        public static unsafe bool PlatformAECAvailable()
        {
            const string __id = "platformAECAvailable.()Z";
            return _members.StaticMethods.InvokeBooleanMethod(__id, null);
        }

        [Register("platformAGCAvailable", "()Z", "")]
        public static unsafe bool PlatformAGCAvailable()
        {
            const string __id = "platformAGCAvailable.()Z";
            return _members.StaticMethods.InvokeBooleanMethod(__id, null);
        }

        [Register("platformNSAvailable", "()Z", "")]
        public static unsafe bool PlatformNSAvailable()
        {
            const string __id = "platformNSAvailable.()Z";
            return _members.StaticMethods.InvokeBooleanMethod(__id, null);
        }

        private static Delegate GetRequestFocusHandler()
        {
            if (cb_requestFocus == null)
                cb_requestFocus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_RequestFocus));
            return cb_requestFocus;
        }

        /// <summary>
        /// Java-to-managed path for requestFocus. It uses the same peer lookup as the other n_
        /// functions.
        /// </summary>
        private static bool n_RequestFocus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RequestFocus();
        }

        /// <summary>
        /// Returns the boolean from the Java requestFocus method.
        /// </summary>
        [Register("requestFocus", "()Z", "GetRequestFocusHandler")]
        public virtual unsafe bool RequestFocus()
        {
            const string __id = "requestFocus.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        private static Delegate GetSetAudioMode_IHandler()
        {
            if (cb_setAudioMode_I == null)
                cb_setAudioMode_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetAudioMode_I));
            return cb_setAudioMode_I;
        }

        /// <summary>
        /// The int mode is passed through from Java to the override without conversion.
        /// </summary>
        private static void n_SetAudioMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            var __this = Java.Lang.Object.GetObject<OclAudioManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAudioMode(mode);
        }

        /// <summary>
        /// Sends mode as the single int argument of the "(I)V" signature. No range check is made on
        /// the managed side.
        /// </summary>
        [Register("setAudioMode", "(I)V", "GetSetAudioMode_IHandler")]
        public virtual unsafe void SetAudioMode(int mode)
        {
            const string __id = "setAudioMode.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(mode);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Static call with no arguments and no result. There is no managed override path for it.
        /// </summary>
        [Register("updateAudioOutputRoute", "()V", "")]
        public static unsafe void UpdateAudioOutputRoute()
        {
            const string __id = "updateAudioOutputRoute.()V";
            _members.StaticMethods.InvokeVoidMethod(__id, null);
        }

        /// <summary>
        /// One member table for the outer class, keyed by its JNI class name. Every
        /// "name.signature" string used above is resolved against it, and the looked-up method IDs
        /// are cached there.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/supportclasses/OclAudioManager", typeof(OclAudioManager));

        /// <summary>
        /// The "$" in the JNI name marks a nested Java class. Its members below refer to this
        /// class's own _members, not the outer class's.
        /// </summary>
        [Register("com/selrodex/norsafen/supportclasses/OclAudioManager$WebRtcConstants", DoNotGenerateAcw = true)]
        public class WebRtcConstants : Java.Lang.Object
        {
            /// <summary>
            /// Every getter reads the Java static field through JNI on each access, so it always
            /// reflects the current Java value. Every setter writes the Java static field itself,
            /// which changes the value seen by all Java code that reads it.
            /// </summary>
            [Register("AECM_ROUTE_EARPIECE")]
            public static int AecmRouteEarpiece
            {
                get { return _members.StaticFields.GetInt32Value("AECM_ROUTE_EARPIECE.I"); }
                set { _members.StaticFields.SetValue("AECM_ROUTE_EARPIECE.I", value); }
            }

            [Register("AECM_ROUTE_LOUD_EARPIECE")]
            public static int AecmRouteLoudEarpiece
            {
                get { return _members.StaticFields.GetInt32Value("AECM_ROUTE_LOUD_EARPIECE.I"); }
                set { _members.StaticFields.SetValue("AECM_ROUTE_LOUD_EARPIECE.I", value); }
            }

            [Register("AECM_ROUTE_LOUD_SPEAKERPHONE")]
            public static int AecmRouteLoudSpeakerphone
            {
                get { return _members.StaticFields.GetInt32Value("AECM_ROUTE_LOUD_SPEAKERPHONE.I"); }
                set { _members.StaticFields.SetValue("AECM_ROUTE_LOUD_SPEAKERPHONE.I", value); }
            }

            [Register("AECM_ROUTE_QUIET_EARPIECE_OR_HEADSET")]
            public static int AecmRouteQuietEarpieceOrHeadset
            {
                get { return _members.StaticFields.GetInt32Value("AECM_ROUTE_QUIET_EARPIECE_OR_HEADSET.I"); }
                set { _members.StaticFields.SetValue("AECM_ROUTE_QUIET_EARPIECE_OR_HEADSET.I", value); }
            }

            [Register("AECM_ROUTE_SPEAKERPHONE")]
            public static int AecmRouteSpeakerphone
            {
                get { return _members.StaticFields.GetInt32Value("AECM_ROUTE_SPEAKERPHONE.I"); }
                set { _members.StaticFields.SetValue("AECM_ROUTE_SPEAKERPHONE.I", value); }
            }

            /// <summary>
            /// Same read/write pass-through as the properties above, for a different static int
            /// field.
            /// </summary>
            [Register("AGC_MODE_ADAPTIVE_ANALOG")]
            public static int AgcModeAdaptiveAnalog
            {
                get { return _members.StaticFields.GetInt32Value("AGC_MODE_ADAPTIVE_ANALOG.I"); }
                set { _members.StaticFields.SetValue("AGC_MODE_ADAPTIVE_ANALOG.I", value); }
            }

            [Register("AGC_MODE_ADAPTIVE_DIGITAL")]
            public static int AgcModeAdaptiveDigital
            {
                get { return _members.StaticFields.GetInt32Value("AGC_MODE_ADAPTIVE_DIGITAL.I"); }
                set { _members.StaticFields.SetValue("AGC_MODE_ADAPTIVE_DIGITAL.I", value); }
            }

            [Register("AGC_MODE_FIXED_DIGITAL")]
            public static int AgcModeFixedDigital
            {
                get { return _members.StaticFields.GetInt32Value("AGC_MODE_FIXED_DIGITAL.I"); }
                set { _members.StaticFields.SetValue("AGC_MODE_FIXED_DIGITAL.I", value); }
            }

            /// <summary>
            /// Like the others, this property holds no value on the managed side. It only forwards
            /// to the Java field.
            /// </summary>
            [Register("NS_LEVEL_HIGH")]
            public static int NsLevelHigh
            {
                get { return _members.StaticFields.GetInt32Value("NS_LEVEL_HIGH.I"); }
                set { _members.StaticFields.SetValue("NS_LEVEL_HIGH.I", value); }
            }

            [Register("NS_LEVEL_LOW")]
            public static int NsLevelLow
            {
                get { return _members.StaticFields.GetInt32Value("NS_LEVEL_LOW.I"); }
                set { _members.StaticFields.SetValue("NS_LEVEL_LOW.I", value); }
            }

            [Register("NS_LEVEL_MODERATE")]
            public static int NsLevelModerate
            {
                get { return _members.StaticFields.GetInt32Value("NS_LEVEL_MODERATE.I"); }
                set { _members.StaticFields.SetValue("NS_LEVEL_MODERATE.I", value); }
            }

            [Register("NS_LEVEL_VERY_HIGH")]
            public static int NsLevelVeryHigh
            {
                get { return _members.StaticFields.GetInt32Value("NS_LEVEL_VERY_HIGH.I"); }
                set { _members.StaticFields.SetValue("NS_LEVEL_VERY_HIGH.I", value); }
            }

            /// <summary>
            /// Class reference for the nested Java class, resolved through the nested class's own
            /// member table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java WebRtcConstants object. transfer controls who owns
            /// javaReference.
            /// </summary>
            protected WebRtcConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Starts with no handle, then creates the Java object itself.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe WebRtcConstants() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";
                // A non-zero handle here means the runtime already attached a Java object before
                // this body ran. Creating a second one would orphan the first, so the constructor
                // returns early.
                if (Handle != IntPtr.Zero)
                    return;

                // The handle is set between StartCreateInstance and FinishCreateInstance. This
                // way, anything the Java constructor calls back into already finds this managed
                // peer.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Separate member table for the nested class. Inside WebRtcConstants it hides the
            /// outer class's _members, so field and constructor lookups use the nested JNI class
            /// name.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/supportclasses/OclAudioManager$WebRtcConstants", typeof(OclAudioManager.WebRtcConstants));
        }
    }
}
