/*
 * Wraps a Java rectangle for the area to scan, sized by width and height percentages. Managed code
 * can create one with the two-float constructor, which builds the Java object over JNI. It can
 * also come from Java through the protected handle constructor. Like other Parcelable peers, it
 * forwards describeContents and writeToParcel to Java, while the static n_ callbacks let Java
 * reach overrides in managed subclasses.
 */
using System.ComponentModel;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Lanbelix.Sdk.Barcode
{
	/// <summary>
	/// <para>Rectangular area to be scanned.</para>
	/// </summary>
	/// <remarks>
	/// <para>Rectangular area to be scanned.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/lanbelix/sdk/barcode/ScanningRect", DoNotGenerateAcw=true)]
	public class ScanningRect : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the Java static CREATOR field on each access without caching it. Android uses it
		/// to rebuild a ScanningRect from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table bound to the Java class path. The constructor and every method call resolve
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanbelix/sdk/barcode/ScanningRect", typeof (ScanningRect));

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
		/// Wraps an existing Java object. transfer decides whether this peer takes over the JNI
		/// reference.
		/// </summary>
		protected ScanningRect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Defines the (percentage-based) size of the scanning rectangle.</para>
		/// </summary>
		/// <remarks>
		/// <para>Defines the (percentage-based) size of the scanning rectangle.</para>
		/// </remarks>
		[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
		public unsafe ScanningRect (float widthPercentage, float heightPercentage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when construction started
			// on the Java side. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The two floats fill the (FF)V signature in order, width then height. No range check
			// is made here, so values go to Java unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthPercentage);
			__args [1] = new JniArgumentValue (heightPercentage);
			// GetType() is passed so that a managed subclass gets the Java class mapped to its own
			// type, not the base one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
			// Binds the new Java object to this peer and takes the local reference.
			// FinishCreateInstance then completes construction with the same arguments, so the two
			// calls must stay in this order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

		/// <summary>
		/// Marshalling delegate shared by all instances, built once on first request. Its getter
		/// name appears in the Register attribute on DescribeContents.
		/// </summary>
		private static Delegate? cb_describeContents;
#pragma warning disable 0169
		private static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Called from Java. It looks up the peer without taking the borrowed reference and calls
		/// the virtual method, so a managed override answers.
		/// </summary>
		private static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanbelix.Sdk.Barcode.ScanningRect __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanningRect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			try {
				// Passes Java's describeContents result through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lazily built delegate for writeToParcel, named in the Register attribute on
		/// WriteToParcel.
		/// </summary>
		private static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both handles are borrowed from Java, so neither wrap takes ownership. The flags int is
		/// cast back to the enum before the virtual call.
		/// </summary>
		private static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flags)
		{
			global::Com.Lanbelix.Sdk.Barcode.ScanningRect __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.ScanningRect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
				// Keeps the Parcel wrapper reachable until the Java call returns, so its handle
				// stays valid throughout.
				global::System.GC.KeepAlive (@out);
			}
		}
	}
}
