/*
 * Managed peer for the Java class Device$Nexus9Profile, a DefaultProfile subclass that exposes a
 * device-name constant and a static model-id list from Java. A single static JniPeerMembers binds
 * this type to its Java class, and every override and class_ref read their handles from it. The
 * public constructor makes a Java object unless the runtime already set a handle; the protected
 * constructor wraps an existing reference with the given ownership.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device {
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$Nexus9Profile", DoNotGenerateAcw=true)]
		public partial class Nexus9Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Compiled into every caller as a literal, so callers need rebuilding if it changes.
			/// </summary>
			[global::Android.Runtime.Register ("NEXUS_9_DEVICE_NAME")]
			public const string Nexus9DeviceName = (string) "flounder";

			/// <summary>
			/// One binding shared by all members; its Java class name has to match the Register
			/// attribute on the class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus9Profile", typeof (global::Com.Selrodex.Norsafen.Supportclasses.Device.Nexus9Profile));

			[global::Android.Runtime.Register ("NEXUS_9_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> Nexus9ModelIds {
				get {
					// Re-reads the Java static field on every call and wraps the resulting array,
					// with the wrapper taking ownership of the local reference.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("NEXUS_9_MODEL_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the base class_ref, so this type's own class handle is
			/// returned when accessed through Nexus9Profile.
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
			protected Nexus9Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Nexus9Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// If the runtime is wrapping a Java object that already exists, the handle is set
				// and nothing more is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// The runtime type is passed so that a managed subclass instantiates its own
					// Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle has to be set before FinishCreateInstance runs the Java "()V"
					// constructor on it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
		}
	}
}
