/*
 * Gives .NET access to a Java class's static UUID fields and its static getService method. Nothing
 * is stored on the .NET side, so every property read crosses JNI to the Java static field or
 * method. The class is sealed and has only an internal wrapping constructor, so .NET code reaches
 * it through these static members. The _members table finds each field and method ID by its
 * "name.signature" string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Cube
{
    [global::Android.Runtime.RegisterAttribute("com/selrodex/norsafen/cube/CubeGattService", DoNotGenerateAcw = true)]
    public sealed partial class CubeGattService : global::Java.Lang.Object
    {

        /// <summary>
        /// Reads the Java static field on every access and wraps the reference with
        /// TransferLocalRef, which frees the local reference. A null field gives null. A caller
        /// that needs a UUID many times, for example inside a scan loop, can keep it in a local to
        /// avoid a JNI round trip on each read.
        /// </summary>
        [global::Android.Runtime.Register("ClientCharacteristicConfigurationUuid")]
        public static global::Java.Util.UUID? ClientCharacteristicConfigurationUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("ClientCharacteristicConfigurationUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The field name and type in the lookup string must match the Java declaration exactly. If
        /// the field is renamed on the Java side, the first read fails at run time while the build
        /// still succeeds.
        /// </summary>
        [global::Android.Runtime.Register("CommandCharacteristicUuid")]
        public static global::Java.Util.UUID? CommandCharacteristicUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("CommandCharacteristicUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read the same way as the UUIDs above. Nothing here caches the result, so a change to the
        /// Java static is seen on the next read.
        /// </summary>
        [global::Android.Runtime.Register("EventAvailableCharacteristicUuid")]
        public static global::Java.Util.UUID? EventAvailableCharacteristicUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("EventAvailableCharacteristicUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Register name ties this property to the Java field for the binding tooling. The
        /// string passed to GetObjectValue is what actually selects the field at run time.
        /// </summary>
        [global::Android.Runtime.Register("EventCharacteristicUuid")]
        public static global::Java.Util.UUID? EventCharacteristicUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("EventCharacteristicUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns a java.util.UUID wrapper, not a System.Guid. Comparing it with a .NET Guid needs
        /// a conversion, for example through its string form.
        /// </summary>
        [global::Android.Runtime.Register("ExchangeDoneCharacteristicUuid")]
        public static global::Java.Util.UUID? ExchangeDoneCharacteristicUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("ExchangeDoneCharacteristicUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each access makes a new JNI field read and a new local reference, which GetObject's
        /// TransferLocalRef then releases.
        /// </summary>
        [global::Android.Runtime.Register("HeartbeatCharacteristicUuid")]
        public static global::Java.Util.UUID? HeartbeatCharacteristicUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("HeartbeatCharacteristicUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The GetObjectValue lookup string holds both the field name and its JNI type,
        /// "Ljava/util/UUID;". Both parts must match the Java field.
        /// </summary>
        [global::Android.Runtime.Register("ResponseCharacteristicUuid")]
        public static global::Java.Util.UUID? ResponseCharacteristicUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("ResponseCharacteristicUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read through the same static-field path as the others in this class.
        /// </summary>
        [global::Android.Runtime.Register("ResponseReadyCharacteristicUuid")]
        public static global::Java.Util.UUID? ResponseReadyCharacteristicUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("ResponseReadyCharacteristicUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The UUID used to identify the service, read the same way as the characteristic UUIDs.
        /// The Service getter below returns the service object itself.
        /// </summary>
        [global::Android.Runtime.Register("ServiceUuid")]
        public static global::Java.Util.UUID? ServiceUuid
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(_members.StaticFields.GetObjectValue("ServiceUuid.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI class reference for this Java class. It hides the base member so code here resolves
        /// against this class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this class's member table for ID lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Built once per type. The static field reads above and getService all look up their IDs
        /// here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/cube/CubeGattService", typeof(CubeGattService));

#pragma warning disable CS0649
        /// <summary>
        /// The dispatch boundary used by the base object. Since the class is sealed, no .NET
        /// subclass can sit below it.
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
        /// Used by the runtime to wrap a CubeGattService reference coming from Java. It is
        /// internal, so code outside this assembly cannot build wrappers directly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        internal CubeGattService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='CubeGattService']/method[@name='getService' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
        public static unsafe global::Android.Bluetooth.BluetoothGattService? Service
        {
            // Calls the Java static getService with no arguments, so the argument pointer is null.
            // Each read calls Java again and stores nothing, so whether two reads give the same
            // service object depends on the Java method.
            [global::Android.Runtime.Register("getService", "()Landroid/bluetooth/BluetoothGattService;", "")]
            get {
                var __rm = _members.StaticMethods.InvokeObjectMethod("getService.()Landroid/bluetooth/BluetoothGattService;", null);
                // Wraps the returned BluetoothGattService reference and frees the local reference.
                // A null result from Java gives null.
                return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattService>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
