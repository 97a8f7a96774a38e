/*
 * Exposes two Java enums, com/lanbelix/sdk/barcode/BarcodeType and BarcodeType2, to C# as sealed
 * wrappers over Java.Lang.Enum. Each static property reads one enum constant from the Java class
 * through JNI on every access and wraps the returned local reference in a managed peer. ValueOf
 * and Values call the enum's static valueOf and values methods in the same way. For each type, one
 * static JniPeerMembers instance ties the JNI class name to the managed type and carries every
 * field lookup and method call, so every member here depends on it. The two enums share names such
 * as AZTEC and EAN_13 but differ elsewhere, so their values are not interchangeable. BarcodeType
 * is marked Obsolete, so any use of it raises a compiler warning, while BarcodeType2 is not.
 */
namespace Com.Lanbelix.Sdk.Barcode
{
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.lanbelix.sdk.barcode']/class[@name='BarcodeType']"
[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.Register ("com/lanbelix/sdk/barcode/BarcodeType", DoNotGenerateAcw=true)]
public sealed partial class BarcodeType : global::Java.Lang.Enum {
	/// <summary>
	/// Binds the JNI class name to this managed type: StaticFields serves the constant getters,
	/// StaticMethods serves ValueOf and Values, and JniPeerType supplies the class handle. Being
	/// static readonly, it is built once, before any member here can run. The class name string
	/// must match the Register attribute above, because every lookup goes to whichever Java class
	/// this string names.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanbelix/sdk/barcode/BarcodeType", typeof (BarcodeType));

	[global::Android.Runtime.Register ("AZTEC")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Aztec {
		get {
			// The id is the Java field name, a dot, then the field's JNI type descriptor. For
			// AZTEC that is AZTEC followed by Lcom/lanbelix/sdk/barcode/BarcodeType;, meaning an
			// object of this enum class. Renaming the C# property changes nothing on the Java
			// side, but changing this string changes which Java field is read.
			const string __id = "AZTEC.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			// GetObjectValue returns a JNI local reference to the constant. Nothing is cached on
			// the managed side, so each read of Aztec crosses into Java again.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference to GetObject, which then becomes
			// responsible for releasing it, so __v must not be deleted here. When GetObject has to
			// create a managed peer, it uses this class's (nint, JniHandleOwnership) constructor.
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Follows the same three steps as Aztec; only the field name inside the id differs. Each
	/// getter therefore stands alone, and reading one constant never touches the others.
	/// </summary>
	[global::Android.Runtime.Register ("CODABAR")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Codabar {
		get {
			const string __id = "CODABAR.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// CODE_11 exists only in this enum; BarcodeType2 has no matching constant.
	/// </summary>
	[global::Android.Runtime.Register ("CODE_11")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code11 {
		get {
			const string __id = "CODE_11.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// CODE_128 and CODE_128_GS1 are separate Java fields. The underscore form in the id must match
	/// the Java name exactly, because JNI field lookup compares names character by character.
	/// </summary>
	[global::Android.Runtime.Register ("CODE_128")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code128 {
		get {
			const string __id = "CODE_128.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_128_GS1")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code128Gs1 {
		get {
			const string __id = "CODE_128_GS1.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// CODE_25_COOP is the first of seven CODE_25 variants here, each a distinct Java constant read
	/// by its own field id. BarcodeType2 has none of them and offers a single ITF constant instead.
	/// </summary>
	[global::Android.Runtime.Register ("CODE_25_COOP")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code25Coop {
		get {
			const string __id = "CODE_25_COOP.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_25_IATA")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code25Iata {
		get {
			const string __id = "CODE_25_IATA.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_25_INTERLEAVED")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code25Interleaved {
		get {
			const string __id = "CODE_25_INTERLEAVED.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_25_INVERTED")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code25Inverted {
		get {
			const string __id = "CODE_25_INVERTED.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The C# name Code25Itf14 drops the underscores of CODE_25_ITF14. The Java spelling appears
	/// only in the Register attribute and the id string, and those two must agree.
	/// </summary>
	[global::Android.Runtime.Register ("CODE_25_ITF14")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code25Itf14 {
		get {
			const string __id = "CODE_25_ITF14.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_25_MATRIX")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code25Matrix {
		get {
			const string __id = "CODE_25_MATRIX.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_25_STANDARD")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code25Standard {
		get {
			const string __id = "CODE_25_STANDARD.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_39")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code39 {
		get {
			const string __id = "CODE_39.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_93")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Code93 {
		get {
			const string __id = "CODE_93.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// DATA_MATRIX is spelled the same way in both enums, yet the two constants belong to different
	/// Java classes. A BarcodeType value can never be passed where a BarcodeType2 is expected.
	/// </summary>
	[global::Android.Runtime.Register ("DATA_MATRIX")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType DataMatrix {
		get {
			const string __id = "DATA_MATRIX.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("DOTCODE")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Dotcode {
		get {
			const string __id = "DOTCODE.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// EAN_13 and EAN_8 are read by identical steps; only the field name in the id tells them
	/// apart.
	/// </summary>
	[global::Android.Runtime.Register ("EAN_13")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Ean13 {
		get {
			const string __id = "EAN_13.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("EAN_8")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Ean8 {
		get {
			const string __id = "EAN_8.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("IMB")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Imb {
		get {
			const string __id = "IMB.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("MAXICODE")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Maxicode {
		get {
			const string __id = "MAXICODE.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("MSI")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Msi {
		get {
			const string __id = "MSI.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("PDF_417")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Pdf417 {
		get {
			const string __id = "PDF_417.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("PLANET")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Planet {
		get {
			const string __id = "PLANET.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("POSTNET")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Postnet {
		get {
			const string __id = "POSTNET.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// This enum spells the constant QR, while BarcodeType2 spells it QR_CODE. Code that moves
	/// values between the two enums by name has to translate this one; for example,
	/// BarcodeType2.ValueOf("QR") finds no constant.
	/// </summary>
	[global::Android.Runtime.Register ("QR")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Qr {
		get {
			const string __id = "QR.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("QR_MICRO")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType QrMicro {
		get {
			const string __id = "QR_MICRO.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("ROYALMAIL")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Royalmail {
		get {
			const string __id = "ROYALMAIL.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// RSS_14 and RSS_14_STACK are separate fields, as are RSS_EXP and RSS_LIM below. BarcodeType2
	/// names its expanded form RSS_EXPANDED, not RSS_EXP.
	/// </summary>
	[global::Android.Runtime.Register ("RSS_14")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Rss14 {
		get {
			const string __id = "RSS_14.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("RSS_14_STACK")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType Rss14Stack {
		get {
			const string __id = "RSS_14_STACK.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("RSS_EXP")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType RssExp {
		get {
			const string __id = "RSS_EXP.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("RSS_LIM")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType RssLim {
		get {
			const string __id = "RSS_LIM.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("UPC_A")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType UpcA {
		get {
			const string __id = "UPC_A.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// UPC_E is the last constant this type exposes, for a total of 33 properties. The upcoming
	/// class_ref, JniPeerMembers and Threshold members all read from the same _members instance.
	/// </summary>
	[global::Android.Runtime.Register ("UPC_E")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType UpcE {
		get {
			const string __id = "UPC_E.Lcom/lanbelix/sdk/barcode/BarcodeType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Hides the base class_ref so that code inside this type resolves members against
	/// com/lanbelix/sdk/barcode/BarcodeType rather than java.lang.Enum.
	/// </summary>
	internal static new nint class_ref {
		get {
			// Returns the class handle that _members holds. It is shared rather than newly
			// created, so callers must not delete it. ThresholdClass returns the same handle.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Overriding this makes base-class members that go through JniPeerMembers resolve against this
	/// class's member table instead of java.lang.Enum's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
	/// Java.Lang.Object machinery. Both read from _members, so they stay consistent with class_ref.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference, with transfer telling the base class whether to take over
	/// or copy the handle. Because it is internal, GetObject can wrap constants that come back from
	/// Java, while code outside the assembly cannot create instances.
	/// </summary>
	internal BarcodeType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.barcode']/class[@name='BarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/lanbelix/sdk/barcode/BarcodeType;", "")]
	public static unsafe global::Com.Lanbelix.Sdk.Barcode.BarcodeType ValueOf (string name)
	{
		// Pairs the method name with its JNI signature: one java.lang.String parameter and a
		// return value of this enum type.
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/lanbelix/sdk/barcode/BarcodeType;";
		// Creates a new Java string local reference from the managed name. This method owns that
		// reference and releases it in the finally block.
		nint native_name = global::Android.Runtime.JNIEnv.NewString (name);
		// As an example, ValueOf("CODE_128") returns the same constant as the Code128 property.
		// ValueOf("Code128") matches no Java name, and Java's enum valueOf throws for an unknown
		// or null name; that exception surfaces from the invoke call.
		try {
			// A single argument slot is allocated on the stack and filled with the string handle,
			// so no heap array is needed for the call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Calls the static valueOf on the class named by _members, passing the argument
			// pointer. The result comes back as a local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs on success and on exception alike, so the Java string is released even when
			// valueOf rejects the name. The returned constant was already handed to GetObject and
			// is not affected.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.barcode']/class[@name='BarcodeType']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/lanbelix/sdk/barcode/BarcodeType;", "")]
	public static unsafe global::Com.Lanbelix.Sdk.Barcode.BarcodeType[] Values ()
	{
		// values takes no parameters and returns an array of this enum type, as the descriptor's
		// leading bracket shows.
		const string __id = "values.()[Lcom/lanbelix/sdk/barcode/BarcodeType;";
		// With no parameters to pass, the argument pointer is null.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray copies the Java array into a new managed array of wrappers and, under
		// TransferLocalRef, releases the array's local reference. Java's values returns a fresh
		// array in the enum's declaration order. That order need not match the order of the
		// properties above, so positions in the result should not be assumed.
		return (global::Com.Lanbelix.Sdk.Barcode.BarcodeType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lanbelix.Sdk.Barcode.BarcodeType));
	}

}
// Metadata.xml XPath class reference: path="/api/package[@name='com.lanbelix.sdk.barcode']/class[@name='BarcodeType2']"
[global::Android.Runtime.Register ("com/lanbelix/sdk/barcode/BarcodeType2", DoNotGenerateAcw=true)]
public sealed partial class BarcodeType2 : global::Java.Lang.Enum {
	/// <summary>
	/// Binds BarcodeType2's own JNI class, separate from the BarcodeType binding above. Every
	/// getter, ValueOf and Values in this type go through it. The type carries no Obsolete
	/// attribute.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanbelix/sdk/barcode/BarcodeType2", typeof (BarcodeType2));

	[global::Android.Runtime.Register ("AZTEC")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Aztec {
		get {
			// Reads AZTEC from BarcodeType2. The descriptor after the dot names this class, so
			// BarcodeType's AZTEC is a different Java object.
			const string __id = "AZTEC.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Takes ownership of the local reference exactly as the BarcodeType getters do. Every
			// later getter in this type repeats these three steps with a different field name.
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODABAR")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Codabar {
		get {
			const string __id = "CODABAR.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_128")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Code128 {
		get {
			const string __id = "CODE_128.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_39")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Code39 {
		get {
			const string __id = "CODE_39.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("CODE_93")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Code93 {
		get {
			const string __id = "CODE_93.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("DATA_MATRIX")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 DataMatrix {
		get {
			const string __id = "DATA_MATRIX.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("EAN_13")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Ean13 {
		get {
			const string __id = "EAN_13.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("EAN_8")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Ean8 {
		get {
			const string __id = "EAN_8.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// ITF is the only interleaved two-of-five constant here, in contrast to the seven CODE_25
	/// variants in BarcodeType.
	/// </summary>
	[global::Android.Runtime.Register ("ITF")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Itf {
		get {
			const string __id = "ITF.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("MAXICODE")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Maxicode {
		get {
			const string __id = "MAXICODE.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("PDF_417")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Pdf417 {
		get {
			const string __id = "PDF_417.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// QR_CODE corresponds by name to neither QR nor QR_MICRO in BarcodeType, so a name-based
	/// conversion between the enums needs an explicit mapping here.
	/// </summary>
	[global::Android.Runtime.Register ("QR_CODE")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 QrCode {
		get {
			const string __id = "QR_CODE.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("RSS_14")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 Rss14 {
		get {
			const string __id = "RSS_14.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// RSS_EXPANDED is spelled out in full here, whereas BarcodeType uses RSS_EXP. This type has no
	/// stacked or limited RSS variant.
	/// </summary>
	[global::Android.Runtime.Register ("RSS_EXPANDED")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 RssExpanded {
		get {
			const string __id = "RSS_EXPANDED.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("UPC_A")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 UpcA {
		get {
			const string __id = "UPC_A.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("UPC_E")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 UpcE {
		get {
			const string __id = "UPC_E.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// UPC_EAN_EXTENSION exists only in this enum, which makes it the 17th and last property.
	/// BarcodeType has no matching name.
	/// </summary>
	[global::Android.Runtime.Register ("UPC_EAN_EXTENSION")]
	public static global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 UpcEanExtension {
		get {
			const string __id = "UPC_EAN_EXTENSION.Lcom/lanbelix/sdk/barcode/BarcodeType2;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Hides the base class_ref so that lookups inside this type target
	/// com/lanbelix/sdk/barcode/BarcodeType2.
	/// </summary>
	internal static new nint class_ref {
		get {
			// Returns BarcodeType2's class handle from _members, which is shared and must not be
			// deleted.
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
	protected override nint ThresholdClass {
		// ThresholdClass and ThresholdType both read from _members, as in BarcodeType, so they
		// always describe BarcodeType2.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when GetObject wraps a BarcodeType2 reference returned from Java. Its internal access
	/// keeps outside code from creating instances.
	/// </summary>
	internal BarcodeType2 (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.barcode']/class[@name='BarcodeType2']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/lanbelix/sdk/barcode/BarcodeType2;", "")]
	public static unsafe global::Com.Lanbelix.Sdk.Barcode.BarcodeType2 ValueOf (string name)
	{
		// The method's JNI signature takes a java.lang.String and returns BarcodeType2; the name
		// must use this enum's spellings, for example QR_CODE rather than QR.
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/lanbelix/sdk/barcode/BarcodeType2;";
		// Creates the Java string argument that the finally block below deletes.
		nint native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Invokes the static valueOf of BarcodeType2. A name that is unknown to this enum
			// throws from this call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Barcode.BarcodeType2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the string on both the normal path and the exception path. The result's
			// reference has already been passed to GetObject.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.barcode']/class[@name='BarcodeType2']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/lanbelix/sdk/barcode/BarcodeType2;", "")]
	public static unsafe global::Com.Lanbelix.Sdk.Barcode.BarcodeType2[] Values ()
	{
		const string __id = "values.()[Lcom/lanbelix/sdk/barcode/BarcodeType2;";
		// Takes no arguments, so the argument pointer is null. The call returns a local reference
		// to a new Java array.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Copies that array into a managed BarcodeType2 array and frees the local reference. The
		// order is the Java declaration order, not necessarily the order of the properties listed
		// here.
		return (global::Com.Lanbelix.Sdk.Barcode.BarcodeType2[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Lanbelix.Sdk.Barcode.BarcodeType2));
	}

}
}
