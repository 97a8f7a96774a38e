/*
 * Exposes the Java class IAndroidCamera$CameraId to .NET as a peer object that carries two string
 * fields, id and name. Every property read or write goes to the Java object's field through JNI
 * via the static _members table. Nothing is cached on the managed side, so a change made from Java
 * is seen on the next read. The public constructor creates the Java object and binds its handle to
 * this peer, while the protected one wraps a Java object that already exists. Strings cross the
 * boundary as JNI local references, which each member deletes before it returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.CameraId']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/IAndroidCamera$CameraId", DoNotGenerateAcw=true)]
	public class AndroidCameraCameraId : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.CameraId']/field[@name='id']"
		[Register ("id")]
		public string? Id {
			get {
				// TransferLocalRef hands the field's local reference to GetString, which releases
				// it after building the .NET string, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a local reference. The finally block deletes it once SetValue
				// has stored the string in the field, and it does so even if SetValue throws.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.CameraId']/field[@name='name']"
		[Register ("name")]
		public string? Name {
			get {
				// Same read path as Id, against the name field and its "Ljava/lang/String;" type
				// code.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write path as Id: a temporary local reference, deleted in finally after the
				// field is set.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members and reachable by other code in
		/// this assembly.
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
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members and name the Java class and
			// managed type this peer is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single member table shared by all instances. The JNI class name must match the Java
		/// class exactly, or every field and method lookup in this type fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/IAndroidCamera$CameraId", typeof (AndroidCameraCameraId));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected AndroidCameraCameraId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.CameraId']/constructor[@name='IAndroidCamera.CameraId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AndroidCameraCameraId (string? name, string? id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side is already creating this object and only needs
			// its managed peer. The constructor therefore stops here rather than creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			var native_name = JNIEnv.NewString (name);
			var native_id = JNIEnv.NewString (id);
			try {
				// Slots follow the JNI signature (String, String): name goes first and id second,
				// matching the parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_id);
				// StartCreateInstance produces the Java object, SetHandle binds it to this peer,
				// and FinishCreateInstance completes the constructor call when it was deferred.
				// This order lets the peer exist before Java constructor code can call back into
				// managed code.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both temporary strings are released here, whether construction succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

	}
}
