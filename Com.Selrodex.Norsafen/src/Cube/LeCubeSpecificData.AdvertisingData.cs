/*
 * Wraps a nested Java class so .NET can create instances from a length byte and a type byte, and
 * can hold the instances that GetAdvertisingElements returns. The members here cover construction
 * and the JNI plumbing: the _members table finds IDs under the nested class's JNI name, and the
 * constructor creates the Java object and binds it to the wrapper in one sequence.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Cube
{
    public partial class LeCubeSpecificData
    {
        [global::Android.Runtime.RegisterAttribute("com/selrodex/norsafen/cube/LeCubeSpecificData$AdvertisingData", DoNotGenerateAcw = true)]
        public partial class AdvertisingData : global::Java.Lang.Object
        {

            /// <summary>
            /// JNI class reference for the nested class. The "$" in the JNI name is how Java names
            /// a nested class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            /// <summary>
            /// Gives the Java.Lang.Object base this nested class's member table, so lookups resolve
            /// here and not on the outer class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Keyed by the nested class's JNI name. The constructor below finds its "(BB)V" ID
            /// here.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/cube/LeCubeSpecificData$AdvertisingData", typeof(LeCubeSpecificData.AdvertisingData));

#pragma warning disable CS0649
            /// <summary>
            /// The dispatch boundary used when a .NET subclass of AdvertisingData is created.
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
            /// Used by the runtime when a Java AdvertisingData reaches .NET, for example as an
            /// element of the list that GetAdvertisingElements returns.
            /// </summary>
            protected AdvertisingData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='LeCubeSpecificData.AdvertisingData']/constructor[@name='LeCubeSpecificData.AdvertisingData' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Provide justification for trimming suppression.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
            [global::Android.Runtime.Register(".ctor", "(BB)V", "")]
            public unsafe AdvertisingData(sbyte length, sbyte type) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Already set only when the Java side built this object first. Creating a second
                // Java object would leave this wrapper bound to the wrong one.
                if (Handle != IntPtr.Zero)
                    return;

                // Java byte is signed, so both parameters are sbyte and go over as the same bit
                // pattern. A length of 200 must be written as unchecked((sbyte)200), which is -56.
                // No references are passed, so there is nothing to release and no finally block.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(length);
                __args[1] = new JniArgumentValue(type);
                // Creates the Java object for this exact type, or only allocates it for a .NET
                // subclass.
                var __r = _members.InstanceMethods.StartCreateInstance("(BB)V", this.GetType(), __args);
                // Binds the object to this wrapper before Finish runs, so callbacks during
                // construction find this wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the "(BB)V" constructor if Start only allocated the object.
                _members.InstanceMethods.FinishCreateInstance("(BB)V", this, __args);
            }
        }
    }
}
