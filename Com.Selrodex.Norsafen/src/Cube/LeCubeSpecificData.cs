/*
 * Wraps a Java class built from raw scan-record bytes. It exposes a byte field Config, three
 * string fields, boolean and int queries, and the static parsers FromScanRecord and
 * GetAdvertisingElements. Each field get and set reads or writes the Java instance field directly
 * through JNI, so the wrapper keeps no copies. Each query calls its Java method every time. For a
 * .NET subclass, the n_ callbacks send Java's calls back to the overriding members. The sbyte
 * constants are compile-time values copied into callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Cube
{
    [global::Android.Runtime.RegisterAttribute("com/selrodex/norsafen/cube/LeCubeSpecificData", DoNotGenerateAcw = true)]
    public partial class LeCubeSpecificData : global::Java.Lang.Object
    {
        /// <summary>
        /// C# copies const values into every caller at build time. If the Java constant changes,
        /// .NET callers keep the old value until they are rebuilt. 16 is the single bit 0x10.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("BONDABLE_MASK")]
        public const global::System.SByte BondableMask = unchecked((sbyte)16);

        /// <summary>
        /// Java's byte is signed, so the constant is kept as that same signed value. Compare it
        /// against a byte taken from a byte[] only after casting that byte to sbyte, because a byte
        /// above 127 never equals a negative sbyte as a number.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("SELRODEX_MANUFACTURER_ID_1")]
        public const global::System.SByte SelrodexManufacturerId1 = unchecked((sbyte)-20);

        /// <summary>
        /// This value is within 0 to 127, so it compares equal whether the other side is read as
        /// byte or sbyte.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("SELRODEX_MANUFACTURER_ID_2")]
        public const global::System.SByte SelrodexManufacturerId2 = unchecked((sbyte)5);

        /// <summary>
        /// 32 is the single bit 0x20. ANDing a byte with it gives either 0 or 32.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("NON_BLE_CONNECTABLE_MASK")]
        public const global::System.SByte NonBleConnectableMask = unchecked((sbyte)32);

        /// <summary>
        /// 4 is the single bit 0x04.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("P2P_MASK")]
        public const global::System.SByte P2pMask = unchecked((sbyte)4);

        /// <summary>
        /// 8 is the single bit 0x08, so it does not overlap the 0x04, 0x10 and 0x20 masks above.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PAIRING_ESTABLISHED_MASK")]
        public const global::System.SByte PairingEstablishedMask = unchecked((sbyte)8);

        /// <summary>
        /// Unlike the single-bit masks, 3 covers two bits, 0x01 and 0x02, so ANDing with it gives 0
        /// to 3. For example, 0x1B &amp; 3 = 3 and 0x1A &amp; 3 = 2.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PAIRING_MODE_MASK")]
        public const global::System.SByte PairingModeMask = unchecked((sbyte)3);

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/field[@name='Config']"
        [global::Android.Runtime.Register("Config")]
        public sbyte Config
        {
            // Reads the Java byte field on each access, so a value changed by Java code shows up
            // on the next read.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            get {
                return _members.InstanceFields.GetSByteValue("Config.B", this);
            }

            // Writes straight into the Java field with no range check. Any sbyte from -128 to 127
            // is stored as given.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            set {
                _members.InstanceFields.SetValue("Config.B", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/field[@name='IpAddress']"
        [global::Android.Runtime.Register("IpAddress")]
        public string? IpAddress
        {
            // GetString turns the Java string into a .NET string and frees the local reference. A
            // null field gives null, and an empty Java string gives an empty .NET string.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            get {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("IpAddress.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // NewString creates a local Java string, and a null value gives a zero handle that
            // sets the field to null.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            set {
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("IpAddress.Ljava/lang/String;", this, new JniObjectReference(native_value));
                } finally {
                    // Deleting the local reference after the write leaves the string alive,
                    // because the Java field now refers to it. The delete runs even if the write
                    // throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/field[@name='ServerIpAddress']"
        [global::Android.Runtime.Register("ServerIpAddress")]
        public string? ServerIpAddress
        {
            // Read and converted the same way as IpAddress. Each access makes a fresh JNI field
            // read and a new .NET string.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            get {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("ServerIpAddress.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Each set creates a new Java string from value. Setting the same text twice stores
            // two different Java string objects.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            set {
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("ServerIpAddress.Ljava/lang/String;", this, new JniObjectReference(native_value));
                } finally {
                    // Frees only this call's local reference. The string the field points to stays
                    // alive.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/field[@name='WifiMacAddress']"
        [global::Android.Runtime.Register("WifiMacAddress")]
        public string? WifiMacAddress
        {
            // Converts the Java string in the WifiMacAddress field. Nothing checks its format on
            // either side of this call.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            get {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("WifiMacAddress.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Like the other string setters, null clears the Java field, and the local string
            // reference is released in finally.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            set {
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("WifiMacAddress.Ljava/lang/String;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// JNI class reference for this Java class. It hides the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the base object this class's member table, so the field accessors and invokers
        /// resolve IDs here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Built once per type. The field accessors above and the invokers below find IDs in it by
        /// "name.signature", for example "Config.B" for the byte field.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/cube/LeCubeSpecificData", typeof(LeCubeSpecificData));

#pragma warning disable CS0649
        /// <summary>
        /// The dispatch boundary, so calls on a .NET subclass can reach this Java class
        /// non-virtually.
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
        /// Used by the runtime to wrap a Java LeCubeSpecificData, including the one FromScanRecord
        /// returns.
        /// </summary>
        protected LeCubeSpecificData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/constructor[@name='LeCubeSpecificData' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe LeCubeSpecificData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already set only when Java created this object first. In that case no second Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Calls the no-argument Java constructor, so the argument pointer is null. Start
            // creates the object, or for a .NET subclass only allocates it.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Binds the object before Finish, so callbacks made during construction reach this
            // wrapper.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the "()V" constructor if Start only allocated the object.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Delegate for the Java-to-.NET isBleConnectable callback. It is shared by all instances
        /// and created on first use.
        /// </summary>
        static Delegate? cb_isBleConnectable;

        /// <summary>
        /// Connector named in IsBleConnectable's Register attribute. The runtime calls it when
        /// binding a .NET subclass, and JNINativeWrapper catches .NET exceptions at the JNI
        /// boundary.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetIsBleConnectableHandler()
        {
            // Built once and then reused.
            if (cb_isBleConnectable is null)
                cb_isBleConnectable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsBleConnectable);
            return cb_isBleConnectable;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static bool n_IsBleConnectable(IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the Java this without owning it, because the reference belongs to the Java
            // caller.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so a .NET override gives the answer Java receives.
            return __this.IsBleConnectable;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/method[@name='isBleConnectable' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        public virtual unsafe bool IsBleConnectable
        {
            // Calls Java's isBleConnectable each time and keeps no result.
            [global::Android.Runtime.Register("isBleConnectable", "()Z", "GetIsBleConnectableHandler")]
            get {
                // Makes a virtual call for this exact type and a non-virtual call to this Java
                // class for a .NET subclass, so an override calling base does not re-enter
                // n_IsBleConnectable.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("isBleConnectable.()Z", this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate for the isBondable callback, created lazily like cb_isBleConnectable.
        /// </summary>
        static Delegate? cb_isBondable;

        /// <summary>
        /// Connector for IsBondable. It uses the boolean-returning native shape, which must agree
        /// with the "()Z" signature.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetIsBondableHandler()
        {
            // Created once, on the first request.
            if (cb_isBondable is null)
                cb_isBondable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsBondable);
            return cb_isBondable;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static bool n_IsBondable(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the Java this to its wrapper without taking the reference.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual property, so an override answers for Java.
            return __this.IsBondable;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/method[@name='isBondable' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        public virtual unsafe bool IsBondable
        {
            // Asks Java on every read and stores nothing, so the result follows the Java object's
            // current state.
            [global::Android.Runtime.Register("isBondable", "()Z", "GetIsBondableHandler")]
            get {
                // Virtual or non-virtual dispatch by runtime type, as for IsBleConnectable.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("isBondable.()Z", this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/method[@name='fromScanRecord' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("fromScanRecord", "([B)Lcom/selrodex/norsafen/cube/LeCubeSpecificData;", "")]
        public static unsafe global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData? FromScanRecord(byte[]? scanRecord)
        {
            // Static parser. scanRecord is copied into a new Java byte array, and the Java method
            // gets that copy.
            var native_scanRecord = JNIEnv.NewArray(scanRecord);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_scanRecord);
                // The result is a Java LeCubeSpecificData reference, or null if Java returns null.
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromScanRecord.([B)Lcom/selrodex/norsafen/cube/LeCubeSpecificData;", __args);
                // Wraps the result and takes over its local reference. A null handle gives null,
                // so callers must check before using the fields.
                return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies back any bytes Java changed into scanRecord, then frees the array. A null
                // scanRecord created no array, so this step is skipped.
                if (scanRecord != null) {
                    JNIEnv.CopyArray(native_scanRecord, scanRecord);
                    JNIEnv.DeleteLocalRef(native_scanRecord);
                }
                // Keeps scanRecord alive until after the copy-back.
                global::System.GC.KeepAlive(scanRecord);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/method[@name='getAdvertisingElements' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("getAdvertisingElements", "([B)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData.AdvertisingData>? GetAdvertisingElements(byte[]? scanRecord)
        {
            // Static parser taking the same raw bytes as FromScanRecord. It returns the elements
            // as a list of AdvertisingData.
            var native_scanRecord = JNIEnv.NewArray(scanRecord);
            try {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_scanRecord);
                // The Java result is a java.util.List reference, or null.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getAdvertisingElements.([B)Ljava/util/List;", __args);
                // Returns a JavaList view that owns the list reference. Reading it goes through
                // JNI to the Java list and does not copy the list into .NET. A null Java list
                // gives null.
                return global::Android.Runtime.JavaList<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData.AdvertisingData>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies any bytes Java changed back into scanRecord, and releases the Java array
                // only when one was created.
                if (scanRecord != null) {
                    JNIEnv.CopyArray(native_scanRecord, scanRecord);
                    JNIEnv.DeleteLocalRef(native_scanRecord);
                }
                // Holds scanRecord until the Java call and the copy-back have finished.
                global::System.GC.KeepAlive(scanRecord);
            }
        }

        /// <summary>
        /// Delegate for the inP2pMode callback. It stays null until the runtime first requests it.
        /// </summary>
        static Delegate? cb_inP2pMode;

        /// <summary>
        /// Connector named in InP2pMode's Register attribute, with the boolean-returning native
        /// shape.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetInP2pModeHandler()
        {
            // Created once and then reused.
            if (cb_inP2pMode is null)
                cb_inP2pMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_InP2pMode);
            return cb_inP2pMode;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static bool n_InP2pMode(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the Java this without taking ownership.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a .NET override answers Java.
            return __this.InP2pMode();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/method[@name='inP2pMode' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("inP2pMode", "()Z", "GetInP2pModeHandler")]
        public virtual unsafe bool InP2pMode()
        {
            // Calls Java's inP2pMode with no arguments. Dispatch is virtual for this exact type
            // and non-virtual for a subclass.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("inP2pMode.()Z", this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate for the pairingEstablished callback, created on first use.
        /// </summary>
        static Delegate? cb_pairingEstablished;

        /// <summary>
        /// Connector for PairingEstablished, using the boolean-returning native shape.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetPairingEstablishedHandler()
        {
            // Built once and then reused.
            if (cb_pairingEstablished is null)
                cb_pairingEstablished = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_PairingEstablished);
            return cb_pairingEstablished;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static bool n_PairingEstablished(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the Java this to its .NET wrapper.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so an override decides Java's result.
            return __this.PairingEstablished();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/method[@name='pairingEstablished' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("pairingEstablished", "()Z", "GetPairingEstablishedHandler")]
        public virtual unsafe bool PairingEstablished()
        {
            // Calls Java each time. An override that calls base reaches the Java method
            // non-virtually and does not loop.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("pairingEstablished.()Z", this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate for the pairingMode callback. It uses an int-returning native shape, unlike the
        /// boolean ones above.
        /// </summary>
        static Delegate? cb_pairingMode;

        /// <summary>
        /// Connector for PairingMode. The cast must match the "()I" signature, or binding the
        /// subclass fails.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static Delegate GetPairingModeHandler()
        {
            // Created once, on the first request.
            if (cb_pairingMode is null)
                cb_pairingMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_PairingMode);
            return cb_pairingMode;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static int n_PairingMode(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the Java this without owning the reference.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.LeCubeSpecificData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a .NET override supplies the int that Java receives.
            return __this.PairingMode();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData']/method[@name='pairingMode' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        [global::Android.Runtime.Register("pairingMode", "()I", "GetPairingModeHandler")]
        public virtual unsafe int PairingMode()
        {
            // Returns Java's int unchanged. Nothing on the .NET side limits it, so any int value
            // can arrive.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("pairingMode.()I", this, null);
            return __rm;
        }
    }
}
