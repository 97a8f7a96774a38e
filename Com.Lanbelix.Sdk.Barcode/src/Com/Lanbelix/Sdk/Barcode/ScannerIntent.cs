/*
 * Holds the string keys for a Java barcode scanner: an intent action plus the extra names for
 * requests and returned results. The Register attribute links each const to its Java static field.
 * Several older keys are marked obsolete next to newer variants, such as type and type2 or result
 * and result2. Apart from the JNI peer members, the class has no instance state, and its only
 * constructor is internal and wraps an existing handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanbelix.Sdk.Barcode
{
    [Register("com/lanbelix/sdk/barcode/ScannerIntent", DoNotGenerateAcw = true)]
    public sealed class ScannerIntent : Java.Lang.Object
    {
        /// <summary>
        /// Because these are const, their values are copied into every assembly that uses them. A
        /// changed value only takes effect once callers are rebuilt, and each value must still
        /// match the Java field named in its Register attribute.
        /// </summary>
        [Register("ACTION")]
        public const string Action = "com.lanbelix.action.SCAN_BARCODE";

        [Register("EXTRA_BARCODE2_TYPES")]
        public const string ExtraBarcode2Types = "barcode2_types";

        [Register("EXTRA_BARCODE_TYPES")]
        [Obsolete("deprecated")]
        public const string ExtraBarcodeTypes = "barcode_types";

        [Register("EXTRA_ENABLE_PREVIEW")]
        public const string ExtraEnablePreview = "enable_preview";

        [Register("EXTRA_LICENSE_KEY")]
        [Obsolete("deprecated")]
        public const string ExtraLicenseKey = "license_key";

        [Register("EXTRA_SCANNING_RECT")]
        [Obsolete("deprecated")]
        public const string ExtraScanningRect = "scanning_rect";

        [Register("RESULT_EXTRA_BARCODE_TEXT")]
        public const string ResultExtraBarcodeText = "text";

        [Register("RESULT_EXTRA_BARCODE_TYPE")]
        [Obsolete("deprecated")]
        public const string ResultExtraBarcodeType = "type";

        [Register("RESULT_EXTRA_BARCODE_TYPE2")]
        public const string ResultExtraBarcodeType2 = "type2";

        [Register("RESULT_EXTRA_SCAN_RESULT")]
        [Obsolete("deprecated")]
        public const string ResultExtraScanResult = "result";

        [Register("RESULT_EXTRA_SCAN_RESULT2")]
        public const string ResultExtraScanResult2 = "result2";

        [Register("RESULT_RECEIVER")]
        public const string ResultReceiver = "result_receiver";

        /// <summary>
        /// Member table bound to the Java class path, which the peer overrides below return.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/lanbelix/sdk/barcode/ScannerIntent", typeof(ScannerIntent));

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so outside code cannot create instances and only reads the constants.
        /// </summary>
        internal ScannerIntent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
