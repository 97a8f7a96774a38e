/*
 * Managed peer for the Java class Device$Nexus6Profile, a DefaultProfile subclass that exposes a
 * device-name constant and a static list of model ids. A single static JniPeerMembers binds the
 * type to its Java class; the overrides and class_ref all read their handles from it. The public
 * constructor creates a new Java object unless the runtime already attached one; the protected
 * constructor wraps an existing reference with the given ownership.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device {
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$Nexus6Profile", DoNotGenerateAcw=true)]
		public partial class Nexus6Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Compile-time constant copied into callers, so changing it needs every caller to be
			/// rebuilt.
			/// </summary>
			[global::Android.Runtime.Register ("NEXUS_6_DEVICE_NAME")]
			public const string Nexus6DeviceName = (string) "shamu";

			/// <summary>
			/// Shared by every member below; the Java class name here must match the Register
			/// attribute on the class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus6Profile", typeof (global::Com.Selrodex.Norsafen.Supportclasses.Device.Nexus6Profile));

			[global::Android.Runtime.Register ("NEXUS_6_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> Nexus6ModelIds {
				get {
					// Reads the Java static field on every access, with no caching, and takes
					// ownership of the returned local reference while wrapping the array as a
					// list.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("NEXUS_6_MODEL_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the base class_ref, so code that names this type gets the Nexus6Profile class
			/// handle instead of the DefaultProfile one.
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
			protected Nexus6Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Nexus6Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A non-zero handle means the runtime is activating this peer for an existing Java
				// object, so creation is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Uses the runtime type, so a managed subclass gets its own Java class
					// instantiated.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle has to be set before FinishCreateInstance runs the Java "()V"
					// constructor against it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
		}
	}
}
