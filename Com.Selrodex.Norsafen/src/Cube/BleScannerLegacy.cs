/*
 * Makes a Java scanner class callable from .NET. Each member forwards through JNI to the Java
 * method with the same name and signature, looked up in the shared _members table under the Java
 * class name. Calls from .NET go out through the InstanceMethods and StaticMethods invokers. When
 * a .NET subclass overrides IsScanning, StartScan or StopScan, Java calls come back in through the
 * n_ callbacks, whose delegates the Get...Handler connectors create on first use. Lists and byte
 * arrays are turned into local JNI references before each call and released in finally blocks, and
 * GC.KeepAlive keeps the managed arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Cube
{
    [global::Android.Runtime.RegisterAttribute("com/selrodex/norsafen/cube/BleScannerLegacy", DoNotGenerateAcw = true)]
    public partial class BleScannerLegacy : global::Com.Selrodex.Norsafen.Cube.BleScanner
    {
        /// <summary>
        /// JNI class reference for this Java type, taken from the peer-members table. The `new`
        /// modifier hides the base class's member of the same name, so code in this class gets this
        /// subclass's Java class and not the parent's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's member table, so calls made through the base
        /// look up method and field IDs on this Java class instead of the parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Built once per type from the Java class name and this managed type. Every invoker below
        /// finds IDs in it by "name.signature" strings, so a string that does not match the Java
        /// declaration exactly fails at run time, not at build time.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/cube/BleScannerLegacy", typeof(BleScannerLegacy));

#pragma warning disable CS0649
        /// <summary>
        /// ThresholdClass and ThresholdType mark this class as the dispatch boundary. When the
        /// runtime object is a .NET subclass, calls can go non-virtually to this Java class, so a
        /// subclass override that calls base does not loop back into itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            get => _members.ManagedPeerType;
        }
#pragma warning restore CS0649

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over javaReference or leaves it with the caller.
        /// </summary>
        protected BleScannerLegacy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScannerLegacy']/constructor[@name='BleScannerLegacy' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothAdapter'] and parameter[2][@type='com.selrodex.norsafen.cube.BleScanner.BleScannerCallback']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register(".ctor", "(Landroid/bluetooth/BluetoothAdapter;Lcom/selrodex/norsafen/cube/BleScanner$BleScannerCallback;)V", "")]
        public unsafe BleScannerLegacy(global::Android.Bluetooth.BluetoothAdapter? adapter, global::Com.Selrodex.Norsafen.Cube.BleScanner.IBleScannerCallback? callback) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call with IntPtr.Zero creates no Java object. Handle is already set only
            // when this wrapper is being made for a Java instance built on the Java side, and then
            // a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Space for exactly the two constructor arguments, on the stack so nothing is
                // heap-allocated for the call.
                var __args = stackalloc JniArgumentValue[2];
                // A null adapter or callback becomes a zero handle, which the Java constructor
                // receives as null. Otherwise the existing Java handle of each wrapper is passed
                // as is.
                __args[0] = new JniArgumentValue((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)adapter).Handle);
                __args[1] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                // For this exact type, Start builds the Java object. For a .NET subclass it only
                // allocates the object of the subclass's Java type, and Finish later runs the
                // constructor with the same signature and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/bluetooth/BluetoothAdapter;Lcom/selrodex/norsafen/cube/BleScanner$BleScannerCallback;)V", this.GetType(), __args);
                // Binds the new object to this wrapper, which takes over the local reference. This
                // must happen before Finish, so any call Java makes into .NET during construction
                // finds this wrapper and not a fresh one.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/bluetooth/BluetoothAdapter;Lcom/selrodex/norsafen/cube/BleScanner$BleScannerCallback;)V", this, __args);
            } finally {
                // Keeps both argument wrappers reachable until construction ends, so their Java
                // objects are not released while the constructor may still use them, even if Start
                // or Finish throws.
                global::System.GC.KeepAlive(adapter);
                global::System.GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-.NET isScanning callback. It is shared by all instances and
        /// stays null until GetIsScanningHandler first runs.
        /// </summary>
        static Delegate? cb_isScanning;

        /// <summary>
        /// Connector named in the Register attribute on IsScanning's getter. The runtime calls it
        /// when binding native methods for a .NET subclass, and JNINativeWrapper wraps n_IsScanning
        /// so that exceptions thrown in .NET are caught at the JNI boundary.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetIsScanningHandler()
        {
            // The first call creates the delegate and later calls return that same object, so the
            // wrapper is built once per process rather than once per subclass.
            if (cb_isScanning is null)
                cb_isScanning = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsScanning);
            return cb_isScanning;
        }

        /// <summary>
        /// Entry point that Java calls with its JNI environment and its own object reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static bool n_IsScanning(IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the .NET wrapper for the Java object without taking ownership,
            // because the reference belongs to the Java caller and is freed when the native call
            // returns.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScannerLegacy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so an override in a .NET subclass supplies the answer
            // that Java sees.
            return __this.IsScanning;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScannerLegacy']/method[@name='isScanning' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        public override unsafe bool IsScanning
        {
            // The getter asks Java every time and stores nothing, so two reads can differ if
            // scanning starts or stops in between.
            [global::Android.Runtime.Register("isScanning", "()Z", "GetIsScanningHandler")]
            get {
                // Makes a virtual call when this object is exactly this class. For a .NET subclass
                // it calls this Java class non-virtually, which keeps base.IsScanning in an
                // override from coming back through n_IsScanning.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("isScanning.()Z", this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScannerLegacy']/method[@name='hasSupportedService' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='byte[]']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("hasSupportedService", "(Ljava/util/List;[B)Z", "")]
        public static unsafe bool HasSupportedService(global::System.Collections.Generic.IList<global::Java.Util.UUID>? serviceUuids, byte[]? scanData)
        {
            // Static, so no instance is needed. The list becomes one local Java list reference,
            // and a null list gives a zero handle that Java sees as null. Java's boolean is
            // returned unchanged. For example, two UUIDs and 31 bytes of scanData go out as one
            // list reference and a 31-element Java byte[].
            var native_serviceUuids = global::Android.Runtime.JavaList<global::Java.Util.UUID>.ToLocalJniHandle(serviceUuids);
            // NewArray copies the managed bytes into a new Java array. The Java method works on
            // that copy, not on scanData itself.
            var native_scanData = JNIEnv.NewArray(scanData);
            try {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_serviceUuids);
                __args[1] = new JniArgumentValue(native_scanData);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("hasSupportedService.(Ljava/util/List;[B)Z", __args);
                return __rm;
            } finally {
                // The list reference is released on every path, including when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_serviceUuids);
                // A null scanData produces no Java array, so the copy-back and delete run only
                // when an array exists. Copying back writes any bytes the Java method changed into
                // scanData, so the caller sees the same changes as a Java caller would.
                if (scanData != null) {
                    JNIEnv.CopyArray(native_scanData, scanData);
                    JNIEnv.DeleteLocalRef(native_scanData);
                }
                // Holds both arguments until here, so the garbage collector cannot finalize a list
                // wrapper whose Java handle was passed in the call.
                global::System.GC.KeepAlive(serviceUuids);
                global::System.GC.KeepAlive(scanData);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-.NET startScan callback, created lazily like cb_isScanning.
        /// </summary>
        static Delegate? cb_startScan_Ljava_util_List_;

        /// <summary>
        /// Connector for StartScan. The cast picks the native shape of environment, this and one
        /// object reference with a boolean result, which must match the "(Ljava/util/List;)Z"
        /// signature in the Register attribute.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetStartScan_Ljava_util_List_Handler()
        {
            if (cb_startScan_Ljava_util_List_ is null)
                cb_startScan_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_StartScan_Ljava_util_List_);
            return cb_startScan_Ljava_util_List_;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static bool n_StartScan_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_serviceUuids)
        {
            // Wraps the Java this without owning it, as in the other callbacks.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScannerLegacy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Presents the incoming Java list as a JavaList view without taking its reference, so
            // elements are read through JNI and not copied up front. A null Java list arrives as
            // null.
            var serviceUuids = global::Android.Runtime.JavaList<global::Java.Util.UUID>.FromJniHandle(native_serviceUuids, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual StartScan, so a .NET subclass's override decides Java's
            // boolean result.
            return __this.StartScan(serviceUuids);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScannerLegacy']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("startScan", "(Ljava/util/List;)Z", "GetStartScan_Ljava_util_List_Handler")]
        public override unsafe bool StartScan(global::System.Collections.Generic.IList<global::Java.Util.UUID>? serviceUuids)
        {
            // From .NET to Java, serviceUuids becomes one local list reference, and a null
            // argument passes Java null. startScan's boolean comes back as it is.
            var native_serviceUuids = global::Android.Runtime.JavaList<global::Java.Util.UUID>.ToLocalJniHandle(serviceUuids);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_serviceUuids);
                // Virtual dispatch for this exact type and non-virtual dispatch for a .NET
                // subclass, as for IsScanning, so an override calling base.StartScan does not
                // re-enter itself.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("startScan.(Ljava/util/List;)Z", this, __args);
                return __rm;
            } finally {
                // The local list reference is released even if Java throws. KeepAlive then holds
                // serviceUuids until after the call, so its Java handle stays valid.
                JNIEnv.DeleteLocalRef(native_serviceUuids);
                global::System.GC.KeepAlive(serviceUuids);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-.NET stopScan callback. It uses a void native shape because
        /// stopScan returns nothing.
        /// </summary>
        static Delegate? cb_stopScan;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetStopScanHandler()
        {
            // Built once and reused, like the other connectors.
            if (cb_stopScan is null)
                cb_stopScan = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_StopScan);
            return cb_stopScan;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static void n_StopScan(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the Java this to its .NET wrapper without taking the reference.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScannerLegacy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual StopScan, so a .NET override runs when Java stops scanning.
            __this.StopScan();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScannerLegacy']/method[@name='stopScan' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("stopScan", "()V", "GetStopScanHandler")]
        public override unsafe void StopScan()
        {
            // There are no arguments, so the argument pointer is null. A Java exception from
            // stopScan comes back to the caller as a .NET exception from this call.
            _members.InstanceMethods.InvokeVirtualVoidMethod("stopScan.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScannerLegacy']/method[@name='uuid128FromByteArray' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("uuid128FromByteArray", "([BI)Ljava/util/UUID;", "")]
        public static unsafe global::Java.Util.UUID? Uuid128FromByteArray(byte[]? arr, int offset)
        {
            // Static helper. arr is copied into a new Java byte array and offset is passed
            // unchanged, so the valid offsets are whatever the Java method accepts.
            var native_arr = JNIEnv.NewArray(arr);
            try {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_arr);
                // offset goes over as a Java int with no range check on the .NET side.
                __args[1] = new JniArgumentValue(offset);
                var __rm = _members.StaticMethods.InvokeObjectMethod("uuid128FromByteArray.([BI)Ljava/util/UUID;", __args);
                // The returned Java UUID reference is wrapped with TransferLocalRef, so the
                // wrapper takes and frees the local reference. A null result from Java gives null
                // here.
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // As in HasSupportedService, bytes the Java method changed are copied back into
                // arr. With a null arr there is no Java array, so nothing is copied or deleted.
                if (arr != null) {
                    JNIEnv.CopyArray(native_arr, arr);
                    JNIEnv.DeleteLocalRef(native_arr);
                }
                global::System.GC.KeepAlive(arr);
            }
        }

    }
}
