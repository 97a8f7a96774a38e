/*
 * Managed peer for the Java class Device$Nexus6pProfile, a DefaultProfile subclass that exposes a
 * device-name constant and a static array of model ids. One static JniPeerMembers binds the type
 * to its Java class, and every override and the class_ref property get their handles from it. The
 * public constructor makes a new Java object unless the runtime already set a handle, and the
 * protected constructor wraps an existing reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device {
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$Nexus6pProfile", DoNotGenerateAcw=true)]
		public partial class Nexus6pProfile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Being const, the value is copied into callers at compile time, so those callers must
			/// be rebuilt after a change.
			/// </summary>
			[global::Android.Runtime.Register ("NEXUS_6P_DEVICE_NAME")]
			public const string Nexus6pDeviceName = (string) "angler";

			/// <summary>
			/// The only binding for this type; its class name must agree with the Register
			/// attribute above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus6pProfile", typeof (global::Com.Selrodex.Norsafen.Supportclasses.Device.Nexus6pProfile));

			[global::Android.Runtime.Register ("NEXUS_6P_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> Nexus6pModelIds {
				get {
					// Each access fetches the Java static field anew and wraps it as a list,
					// taking ownership of the local reference the field read returns.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("NEXUS_6P_MODEL_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared new so that references through this type yield the Nexus6pProfile class
			/// handle, not the base class's.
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
			protected Nexus6pProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Nexus6pProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Skips creation when the runtime already attached a Java instance, as happens
				// when Java code creates the object first.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// The runtime type is passed so that a managed subclass instantiates its own
					// Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Setting the handle first lets FinishCreateInstance call the Java "()V"
					// constructor on the new object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
		}
	}
}
