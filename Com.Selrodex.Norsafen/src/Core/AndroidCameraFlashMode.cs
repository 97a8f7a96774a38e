/*
 * Exposes a Java enum nested in a camera interface to C# as a managed peer class, with every
 * member reaching the Java side through JNI via one shared peer-members object. The static lookups
 * (ValueOf, Values, Auto, Off, On) call Java static methods or read static fields, then wrap the
 * returned local reference in a managed object that takes ownership of it. Instances are built
 * around existing Java handles through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Selrodex.Norsafen.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.FlashMode']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/IAndroidCamera$FlashMode", DoNotGenerateAcw=true)]
	public sealed class AndroidCameraFlashMode : global::Java.Lang.Enum {
		/// <summary>
		/// Binds the JNI class by its binary name, where $ marks the nested type, so this string
		/// must match the Java class exactly. The handle properties, overrides and static calls
		/// below all resolve through this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/IAndroidCamera$FlashMode", typeof (AndroidCameraFlashMode));

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle for other binding code in this assembly; it is the same
				// handle ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base peer machinery which Java class and
			// managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference; transfer states whether the wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		internal AndroidCameraFlashMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.FlashMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode ValueOf (string name)
		{
			// The id joins the Java method name with its JNI signature, and a mismatch with the
			// Java declaration only shows up as a lookup failure at run time.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;";
			// Creates a JNI local reference to a Java copy of the string, released in the finally
			// block.
			IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
			try {
				// A one-slot argument buffer on the stack, enough for the single string parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the call throws, so repeated lookups do not pile up local
				// references.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.FlashMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode[] Values ()
		{
			const string __id = "values.()[Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array whose elements are all typed
			// as this class; the local array reference is taken over, not leaked.
			return (global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.FlashMode']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode Auto {
			get {
				// Each get re-reads the static field over JNI instead of caching; the field id
				// joins the name with its type descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode>(_members.StaticFields.GetObjectValue("AUTO.Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.FlashMode']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode Off {
			get {
				// Same pattern as Auto, reading the OFF field.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode>(_members.StaticFields.GetObjectValue("OFF.Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='IAndroidCamera.FlashMode']/field[@name='ON']"
		[Register ("ON")]
		public static global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode On {
			get {
				// Same pattern again for the ON field.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCameraFlashMode>(_members.StaticFields.GetObjectValue("ON.Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
