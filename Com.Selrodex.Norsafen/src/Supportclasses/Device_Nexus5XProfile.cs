/*
 * Managed peer for the Java class Device$Nexus5XProfile, a subclass of DefaultProfile that adds
 * nothing beyond its JNI wiring. One static JniPeerMembers ties this type to its Java class, and
 * the overrides hand that binding to the base class. The public constructor creates the Java
 * object; the protected one wraps a reference that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device {
		public partial class Nexus5XProfile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Built once per type and used by every override and by the constructor, so the Java
			/// class name in it must match exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Nexus5XProfile", typeof (global::Com.Selrodex.Norsafen.Supportclasses.Device.Nexus5XProfile));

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
			protected Nexus5XProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Nexus5XProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A non-zero handle means this peer is being built around a Java instance that
				// already exists, so no second object is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Passing the runtime type means a managed subclass creates its own Java class
					// rather than this one.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle must be set before FinishCreateInstance runs the "()V" Java
					// constructor on it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
		}
	}
}
