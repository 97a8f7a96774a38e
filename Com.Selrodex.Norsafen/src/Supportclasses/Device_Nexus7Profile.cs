/*
 * Managed peer for the Java class Device$Nexus7Profile, a DefaultProfile subclass that exposes a
 * device-name constant and a static list of model ids read from Java. A single static
 * JniPeerMembers links this type to its Java class; the overrides and class_ref take their handles
 * from it. The public constructor creates the Java object unless a handle is already present,
 * while the protected constructor wraps an existing reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device {
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$Nexus7Profile", DoNotGenerateAcw=true)]
		public partial class Nexus7Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// The constant is copied into calling code when it compiles, so changing it means
			/// rebuilding those callers.
			/// </summary>
			[global::Android.Runtime.Register ("NEXUS_7_DEVICE_NAME")]
			public const string Nexus7DeviceName = (string) "nexus7";

			/// <summary>
			/// Every member of this type goes through this one binding, so its Java class name must
			/// match the Register attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus7Profile", typeof (global::Com.Selrodex.Norsafen.Supportclasses.Device.Nexus7Profile));

			[global::Android.Runtime.Register ("NEXUS_7_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> Nexus7ModelIds {
				get {
					// Not cached: every get reads the Java static field and wraps the array, with
					// ownership of the local reference passing to the wrapper.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("NEXUS_7_MODEL_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the inherited class_ref so that access through this type gives the
			/// Nexus7Profile class handle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			protected Nexus7Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Nexus7Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// When the runtime already supplied a Java object the constructor returns early
				// rather than create a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Handing over the runtime type lets a managed subclass create its own Java
					// class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The new handle is in place before FinishCreateInstance invokes the Java
					// "()V" constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
		}
	}
}
