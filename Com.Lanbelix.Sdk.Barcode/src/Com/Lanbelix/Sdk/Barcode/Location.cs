/*
 * Represents the Java class com/lanbelix/sdk/barcode/Location in .NET as a peer with no callable
 * members of its own. All three overrides read one static peer-member table, so the JNI class
 * handle and the managed type they report always name this class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Lanbelix.Sdk.Barcode
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanbelix.sdk.barcode']/class[@name='Location']"
	[global::Android.Runtime.Register ("com/lanbelix/sdk/barcode/Location", DoNotGenerateAcw=true)]
	public class Location : global::Java.Lang.Object {

		/// <summary>
		/// Built once from the JNI class name and this managed type. The class handle is resolved
		/// through it when asked for, not held in a field of its own.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanbelix/sdk/barcode/Location", typeof (Location));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way to create an instance: it wraps an existing Java reference, and transfer
		/// says whether this peer takes that reference over.
		/// </summary>
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
