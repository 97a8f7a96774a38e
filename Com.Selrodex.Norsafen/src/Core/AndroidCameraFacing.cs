/*
 * Mirrors the Java enum IAndroidCamera$Facing as a sealed peer type, with properties for its BACK,
 * EXTERNAL and FRONT constants. Each constant property fetches the static field from Java on every
 * read and turns the reference into a managed peer through GetObject. ValueOf and Values forward
 * to the enum's static valueOf and values methods through the shared _members table. There is no
 * public constructor, so code outside this assembly gets instances through these members or from
 * other Java calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.Facing']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/IAndroidCamera$Facing", DoNotGenerateAcw=true)]
	public sealed class AndroidCameraFacing : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.Facing']/field[@name='BACK']"
		[Register ("BACK")]
		public static global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing? Back {
			get {
				// Reads the static BACK field on each access. TransferLocalRef lets GetObject
				// release the local reference once it holds a peer, and a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing> (_members.StaticFields.GetObjectValue ("BACK.Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.Facing']/field[@name='EXTERNAL']"
		[Register ("EXTERNAL")]
		public static global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing? External {
			get {
				// Same lookup as Back, against the EXTERNAL field; the type code after the dot
				// must match the enum's JNI name.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing> (_members.StaticFields.GetObjectValue ("EXTERNAL.Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.Facing']/field[@name='FRONT']"
		[Register ("FRONT")]
		public static global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing? Front {
			get {
				// Same lookup as Back, against the FRONT field.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing> (_members.StaticFields.GetObjectValue ("FRONT.Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the enum class, taken from _members for use by other code in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the shared member table, so static field and method calls
			// resolve against IAndroidCamera$Facing.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify the Java class and managed type this peer
			// stands for, both read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One member table for the type. Every static field read and every static call in this
		/// class passes a "name.signature" key to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/IAndroidCamera$Facing", typeof (AndroidCameraFacing));

		/// <summary>
		/// Only wraps references that already exist. Enum constants are created by Java, so no
		/// constructor here creates one.
		/// </summary>
		internal AndroidCameraFacing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.Facing']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing? ValueOf (string? name)
		{
			// Converts name to a Java string and passes it to the enum's static valueOf. Java's
			// valueOf throws for a name that matches no constant, and the finally block still
			// deletes the temporary string in that case.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key joins the method name and its JNI signature with a dot. Here the
				// signature takes one String and returns the Facing enum type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;", __args);
				// TransferLocalRef lets GetObject take over the returned local reference while it
				// builds the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.Facing']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing? []? Values ()
		{
			// Calls the static values() and converts the returned Java array into a managed array
			// of peers. GetArray takes over the local array reference, and the element type
			// argument decides which peer type is built for each entry. Java's values() returns a
			// new array on each call, so changing the result does not affect later calls.
			return (global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing? []?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCameraFacing));
		}

	}
}
