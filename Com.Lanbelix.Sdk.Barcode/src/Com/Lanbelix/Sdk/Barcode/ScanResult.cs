/*
 * Exposes a Java barcode scan result to managed code. Each property or method forwards to the Java
 * method of the same name through JNI, using the shared _members table. The static n_ callbacks
 * run the other way, so Java can reach a managed subclass that overrides a virtual member.
 * Returned Java references are wrapped or converted with TransferLocalRef, which hands the JNI
 * local reference to that call. Because the class implements IParcelable, a result can be written
 * to an Android Parcel and rebuilt through the Java CREATOR field. The class is marked obsolete,
 * so any use of it raises a compiler warning.
 */
using System.ComponentModel;
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanbelix.Sdk.Barcode
{
	/// <summary>
	/// <para>Container for barcode scan result.</para>
	/// </summary>
	/// <remarks>
	/// <para>Container for barcode scan result.</para>
	/// </remarks>
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/lanbelix/sdk/barcode/ScanResult", DoNotGenerateAcw=true)]
	public class ScanResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the Java static CREATOR field on each access and wraps the handle it returns.
		/// Nothing is cached here, so every read is a JNI field lookup. Android uses this creator
		/// to rebuild a ScanResult from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table bound to the Java class path. Every field read and method call below
		/// resolves through it, so the path must name the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanbelix/sdk/barcode/ScanResult", typeof (ScanResult));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
		/// managed type this binding stands for.
		/// </summary>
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
		/// Wraps an existing Java object handle, and transfer decides whether this peer takes over
		/// the JNI reference. With no public constructor, instances come from Java or from
		/// subclasses.
		/// </summary>
		protected ScanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Marshalling delegate shared by all instances and built on first request.
		/// GetGetLocationHandler is the name given in the Register attribute on Location, and the
		/// runtime looks it up when a managed subclass overrides the getter.
		/// </summary>
		private static Delegate? cb_getLocation;
#pragma warning disable 0169
		private static Delegate GetGetLocationHandler ()
		{
			// Creates the delegate only when none is cached, and later calls reuse it.
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer without taking ownership of
		/// the borrowed this reference, then reads the virtual Location so that an override runs.
		/// It returns a new local reference for Java.
		/// </summary>
		private static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanbelix.Sdk.Barcode.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Lanbelix.Sdk.Barcode.Location? Location {
			[global::Android.Runtime.Register ("getLocation", "()Lcom/lanbelix/sdk/barcode/Location;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/lanbelix/sdk/barcode/Location;";
				try {
					// Calls Java getLocation. GetObject takes ownership of the returned local
					// reference, and a null Java result gives null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate? cb_getText;
#pragma warning disable 0169
		private static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		private static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanbelix.Sdk.Barcode.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string for the caller.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		public virtual unsafe string? Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string to a managed string and releases the local
					// reference. A null Java string gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy pattern as cb_getLocation, for the Type getter.
		/// </summary>
		private static Delegate? cb_getType;
#pragma warning disable 0169
		private static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		private static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanbelix.Sdk.Barcode.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Lanbelix.Sdk.Barcode.BarcodeType? Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/lanbelix/sdk/barcode/BarcodeType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/lanbelix/sdk/barcode/BarcodeType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate? cb_describeContents;
#pragma warning disable 0169
		private static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		private static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanbelix.Sdk.Barcode.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes through the virtual DescribeContents so that a managed override answers Java.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			try {
				// Passes Java's describeContents value through unchanged. Parcelable reads it as a
				// bit mask of special contents, such as file descriptors.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		private static Delegate? cb_getBytes;
#pragma warning disable 0169
		private static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBytes);
			return cb_getBytes;
		}

		private static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanbelix.Sdk.Barcode.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed byte array into a new Java byte array.
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			const string __id = "getBytes.()[B";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java byte[] into a new managed array and releases the local
				// reference, so changes to the result do not reach the Java object.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		private static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		private static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flags)
		{
			// Both handles are borrowed from Java, so neither wrap takes ownership. The int flags
			// are cast back to the enum before the virtual WriteToParcel runs.
			global::Com.Lanbelix.Sdk.Barcode.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (p0!, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

			try {
				var native_writeToParcel_Landroid_os_Parcel_I_params = stackalloc JniArgumentValue [2];
				// A null Parcel becomes a null Java reference instead of failing here.
				native_writeToParcel_Landroid_os_Parcel_I_params [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				native_writeToParcel_Landroid_os_Parcel_I_params [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, native_writeToParcel_Landroid_os_Parcel_I_params);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call returns, so garbage
				// collection cannot release its handle mid-call.
				global::System.GC.KeepAlive (@out);
			}
		}
	}
}
