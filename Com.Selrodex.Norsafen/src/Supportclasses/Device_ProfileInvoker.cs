/*
 * Wraps any Java object that implements the Device$Profile interface so managed code can use it as
 * IProfile. Each property getter looks up the Java method ID once per instance against the
 * object's own class, then calls it through JNI. The other direction also runs through this class:
 * each static Get...Handler builds and caches a delegate around an n_ method, which finds the
 * managed IProfile for the Java "this" and returns the matching property. Construction validates
 * the handle and stores a global class reference, which Dispose releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device {
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$Profile", DoNotGenerateAcw=true)]
		internal partial class IProfileInvoker : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile {
			/// <summary>
			/// A global reference to the wrapped object's own class, owned by this instance; method
			/// IDs are resolved against it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The Device$Profile interface class, used only to check instances in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class of the wrapped object rather than the interface
				// class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			public static global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the existing managed peer for the handle, or creates one, applying the
				// given ownership transfer.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (handle, transfer);
			}

			/// <summary>
			/// Static and called from the base-constructor argument, so the check runs before the
			/// base class takes the handle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			static IntPtr Validate (IntPtr handle)
			{
				// Any object whose class does not implement Device$Profile is rejected here, and
				// the message names the class it actually has.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.selrodex.norsafen.supportclasses.Device.Profile'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is released only once; zeroing it makes later Dispose calls
				// skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The class reference is freed before the base releases the object handle.
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
			public IProfileInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Runs after the base constructor has stored the validated handle; GetObjectClass
				// returns a local reference that is only valid in the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoting it to a global reference keeps the class usable across calls and
				// threads, after which the local one is freed.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static callback delegates, each built on first request by its Get...Handler and then
			/// shared by all instances.
			/// </summary>
			static Delegate cb_getAudioMode;
			static Delegate cb_getAudioRecordSource;
			static Delegate cb_getBluetoothHeadsetEnableDelayMs;
			static Delegate cb_getBluetoothLEMTU;
			static Delegate cb_getCacheCameraEnumeration;
			static Delegate cb_getCubeBleScanSettings;
			static Delegate cb_getEncoderProfile;
			static Delegate cb_getEncoderProfileLevel;
			static Delegate cb_hasPlatformAec;
			static Delegate cb_hasPlatformAgc;
			static Delegate cb_hasPlatformNs;
			static Delegate cb_getP2pAvoid24Ghz;
			static Delegate cb_getP2pGoSupported;
			static Delegate cb_getSetAudioMode;
			static Delegate cb_getSetAudioRecordSource;
			static Delegate cb_getSupportedCameraApiVersion;
			static Delegate cb_getWebRtcAecRoute;
			static Delegate cb_getWebRtcAgcCompressionGain;
			static Delegate cb_getWebRtcAgcDBFS;
			static Delegate cb_getWebRtcAgcLimiterEnable;
			static Delegate cb_getWebRtcNsLevel;
			static Delegate cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			static Delegate cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			static Delegate cb_deviceName;
			static Delegate cb_encodedOutputTransform_III;
			static Delegate cb_encodingInputColorFormat;
			static Delegate cb_encodingMethod;
			static Delegate cb_encodingUseYuvOffsets;
			static Delegate cb_encodingYuvHeightAlign;
			static Delegate cb_encodingYuvWidthAlign;
			static Delegate cb_flashModeOnTorch_I;
			static Delegate cb_flushEncoderOnStop;
			static Delegate cb_focusAfterPreviewStart_II;
			static Delegate cb_focusBeforePicture_I;
			static Delegate cb_glOffScreenUseFBO;
			static Delegate cb_glOffscreenType;
			static Delegate cb_glUseMipMaps;
			static Delegate cb_invalidEncodingResolutions;
			static Delegate cb_invalidPictureAspectRatios_I;
			static Delegate cb_invalidPictureResolutions_I;
			static Delegate cb_invalidPreviewAspectRatios_I;
			static Delegate cb_invalidPreviewResolutions_I;
			static Delegate cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ;
			static Delegate cb_load_Ljava_lang_String_;
			static Delegate cb_lockAeWbOnFocus_II;
			static Delegate cb_manufacturer;
			static Delegate cb_maxPictureOutputResolution;
			static Delegate cb_maxPicturePixels_I;
			static Delegate cb_maxPreviewFps_I;
			static Delegate cb_maxPreviewPixels_I;
			static Delegate cb_minAndroidSdk;
			static Delegate cb_minBuildVersion;
			static Delegate cb_minPreviewOutputResolution_I;
			static Delegate cb_modelIds;
			static Delegate cb_pictureOutputTransform_III;
			static Delegate cb_previewFormat;
			static Delegate cb_previewNeedsMirror_II;
			static Delegate cb_previewTransform_III;
			static Delegate cb_profileName;
			static Delegate cb_removeInvalidPictureResolutions_ILjava_util_List_;
			static Delegate cb_removeInvalidPreviewResolutions_ILjava_util_List_;
			static Delegate cb_restartOnFlashModeChange_I;
			static Delegate cb_save_Ljava_lang_String_;
			static Delegate cb_setRecordingHint_II;
			static Delegate cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			static Delegate cb_useCamera2Api;
			static Delegate cb_useWebRtcAec;
			static Delegate cb_useWebRtcAgc;
			static Delegate cb_useWebRtcNs;
			static Delegate cb_version;

			/// <summary>
			/// Per-instance JNI method IDs; IntPtr.Zero means the getter has not resolved the ID
			/// yet.
			/// </summary>
			IntPtr id_getEncoderProfileLevel;
			IntPtr id_hasPlatformAec;
			IntPtr id_hasPlatformAgc;
			IntPtr id_hasPlatformNs;
			IntPtr id_getP2pAvoid24Ghz;
			IntPtr id_getP2pGoSupported;
			IntPtr id_getSetAudioMode;
			IntPtr id_getSetAudioRecordSource;
			IntPtr id_getSupportedCameraApiVersion;
			IntPtr id_getWebRtcAecRoute;
			IntPtr id_getWebRtcAgcCompressionGain;
			IntPtr id_getWebRtcAgcDBFS;
			IntPtr id_getWebRtcAgcLimiterEnable;
			IntPtr id_getWebRtcNsLevel;
			IntPtr id_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			IntPtr id_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			IntPtr id_deviceName;
			IntPtr id_encodedOutputTransform_III;
			IntPtr id_encodingInputColorFormat;
			IntPtr id_encodingMethod;
			IntPtr id_encodingUseYuvOffsets;
			IntPtr id_encodingYuvHeightAlign;
			IntPtr id_encodingYuvWidthAlign;
			IntPtr id_flashModeOnTorch_I;
			IntPtr id_flushEncoderOnStop;
			IntPtr id_focusAfterPreviewStart_II;
			IntPtr id_focusBeforePicture_I;
			IntPtr id_glOffScreenUseFBO;
			IntPtr id_glOffscreenType;
			IntPtr id_glUseMipMaps;
			IntPtr id_invalidEncodingResolutions;
			IntPtr id_invalidPictureAspectRatios_I;
			IntPtr id_invalidPictureResolutions_I;
			IntPtr id_invalidPreviewAspectRatios_I;
			IntPtr id_invalidPreviewResolutions_I;
			IntPtr id_isDevice_Ljava_lang_String_Ljava_util_List_IZ;
			IntPtr id_load_Ljava_lang_String_;
			IntPtr id_lockAeWbOnFocus_II;
			IntPtr id_manufacturer;
			IntPtr id_maxPictureOutputResolution;
			IntPtr id_maxPicturePixels_I;
			IntPtr id_maxPreviewFps_I;
			IntPtr id_maxPreviewPixels_I;
			IntPtr id_minAndroidSdk;
			IntPtr id_minBuildVersion;
			IntPtr id_minPreviewOutputResolution_I;
			IntPtr id_modelIds;
			IntPtr id_pictureOutputTransform_III;
			IntPtr id_previewFormat;
			IntPtr id_previewNeedsMirror_II;
			IntPtr id_previewTransform_III;
			IntPtr id_profileName;
			IntPtr id_removeInvalidPictureResolutions_ILjava_util_List_;
			IntPtr id_removeInvalidPreviewResolutions_ILjava_util_List_;
			IntPtr id_restartOnFlashModeChange_I;
			IntPtr id_save_Ljava_lang_String_;
			IntPtr id_setRecordingHint_II;
			IntPtr id_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			IntPtr id_useCamera2Api;
			IntPtr id_useWebRtcAec;
			IntPtr id_useWebRtcAgc;
			IntPtr id_useWebRtcNs;
			IntPtr id_version;
#pragma warning disable 0169
			/// <summary>
			/// On its first call, this wraps n_GetAudioMode in a delegate of type _JniMarshal_PP_I
			/// (JNI env and this, returning int); later calls return the cached delegate.
			/// </summary>
			static Delegate GetGetAudioModeHandler ()
			{
				if (cb_getAudioMode == null)
					cb_getAudioMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioMode);
				return cb_getAudioMode;
			}

			/// <summary>
			/// Entry point for calls from Java: it looks up the managed peer without taking
			/// ownership of native__this, because that reference belongs to the JNI caller.
			/// </summary>
			static int n_GetAudioMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AudioMode;
			}
#pragma warning restore 0169

			IntPtr id_getAudioMode;
			public unsafe int AudioMode {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
				get {
					// The ID is resolved against class_ref with signature "()I" the first time it
					// is needed, and reused after that.
					if (id_getAudioMode == IntPtr.Zero)
						id_getAudioMode = JNIEnv.GetMethodID (class_ref, "getAudioMode", "()I");
					try {
						// Calls the Java method virtually on the wrapped object, so whatever the
						// implementing class overrides is what runs.
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getAudioMode);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the callback delegate once and caches it in cb_getAudioRecordSource for every
			/// later request.
			/// </summary>
			static Delegate GetGetAudioRecordSourceHandler ()
			{
				if (cb_getAudioRecordSource == null)
					cb_getAudioRecordSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioRecordSource);
				return cb_getAudioRecordSource;
			}

			/// <summary>
			/// Resolves the managed IProfile for the Java receiver without taking its reference and
			/// returns its AudioRecordSource.
			/// </summary>
			static int n_GetAudioRecordSource (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AudioRecordSource;
			}
#pragma warning restore 0169

			IntPtr id_getAudioRecordSource;
			public unsafe int AudioRecordSource {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
				get {
					// The first access resolves getAudioRecordSource "()I" on the object's class;
					// later accesses skip the lookup.
					if (id_getAudioRecordSource == IntPtr.Zero)
						id_getAudioRecordSource = JNIEnv.GetMethodID (class_ref, "getAudioRecordSource", "()I");
					try {
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getAudioRecordSource);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Same lazy pattern: one cached _JniMarshal_PP_I delegate around
			/// n_GetBluetoothHeadsetEnableDelayMs.
			/// </summary>
			static Delegate GetGetBluetoothHeadsetEnableDelayMsHandler ()
			{
				if (cb_getBluetoothHeadsetEnableDelayMs == null)
					cb_getBluetoothHeadsetEnableDelayMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBluetoothHeadsetEnableDelayMs);
				return cb_getBluetoothHeadsetEnableDelayMs;
			}

			/// <summary>
			/// Forwards a call from Java to the managed BluetoothHeadsetEnableDelayMs of the peer
			/// found for native__this.
			/// </summary>
			static int n_GetBluetoothHeadsetEnableDelayMs (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BluetoothHeadsetEnableDelayMs;
			}
#pragma warning restore 0169

			IntPtr id_getBluetoothHeadsetEnableDelayMs;
			public unsafe int BluetoothHeadsetEnableDelayMs {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
				get {
					// The method ID is cached per instance after the first lookup with signature
					// "()I".
					if (id_getBluetoothHeadsetEnableDelayMs == IntPtr.Zero)
						id_getBluetoothHeadsetEnableDelayMs = JNIEnv.GetMethodID (class_ref, "getBluetoothHeadsetEnableDelayMs", "()I");
					try {
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getBluetoothHeadsetEnableDelayMs);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for n_GetBluetoothLEMTU on first use and hands back the cached
			/// one afterwards.
			/// </summary>
			static Delegate GetGetBluetoothLEMTUHandler ()
			{
				if (cb_getBluetoothLEMTU == null)
					cb_getBluetoothLEMTU = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBluetoothLEMTU);
				return cb_getBluetoothLEMTU;
			}

			/// <summary>
			/// Converts the Java receiver to its managed peer, leaving the reference with the
			/// caller, and returns BluetoothLEMTU.
			/// </summary>
			static int n_GetBluetoothLEMTU (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BluetoothLEMTU;
			}
#pragma warning restore 0169

			IntPtr id_getBluetoothLEMTU;
			public unsafe int BluetoothLEMTU {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
				get {
					// Looks up getBluetoothLEMTU "()I" once per instance; a zero ID triggers the
					// lookup.
					if (id_getBluetoothLEMTU == IntPtr.Zero)
						id_getBluetoothLEMTU = JNIEnv.GetMethodID (class_ref, "getBluetoothLEMTU", "()I");
					try {
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getBluetoothLEMTU);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Uses _JniMarshal_PP_Z because this callback returns a boolean rather than an int.
			/// </summary>
			static Delegate GetGetCacheCameraEnumerationHandler ()
			{
				if (cb_getCacheCameraEnumeration == null)
					cb_getCacheCameraEnumeration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCacheCameraEnumeration);
				return cb_getCacheCameraEnumeration;
			}

			/// <summary>
			/// Returns the managed peer's CacheCameraEnumeration to the Java caller as a JNI
			/// boolean.
			/// </summary>
			static bool n_GetCacheCameraEnumeration (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CacheCameraEnumeration;
			}
#pragma warning restore 0169

			IntPtr id_getCacheCameraEnumeration;
			public unsafe bool CacheCameraEnumeration {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
				get {
					// Signature "()Z" matches the boolean return, and the call below is
					// CallBooleanMethod to match.
					if (id_getCacheCameraEnumeration == IntPtr.Zero)
						id_getCacheCameraEnumeration = JNIEnv.GetMethodID (class_ref, "getCacheCameraEnumeration", "()Z");
					try {
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getCacheCameraEnumeration);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PP_L is used because this callback returns an object reference.
			/// </summary>
			static Delegate GetGetCubeBleScanSettingsHandler ()
			{
				if (cb_getCubeBleScanSettings == null)
					cb_getCubeBleScanSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCubeBleScanSettings);
				return cb_getCubeBleScanSettings;
			}

			static IntPtr n_GetCubeBleScanSettings (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result becomes a new local reference, which JNI hands back to the
				// Java caller.
				return JNIEnv.ToLocalJniHandle (__this.CubeBleScanSettings);
			}
#pragma warning restore 0169

			IntPtr id_getCubeBleScanSettings;
			public unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings CubeBleScanSettings {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
				get {
					// The return type in the signature must name Device$CubeBleScanSettings
					// exactly, or the lookup fails.
					if (id_getCubeBleScanSettings == IntPtr.Zero)
						id_getCubeBleScanSettings = JNIEnv.GetMethodID (class_ref, "getCubeBleScanSettings", "()Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;");
					try {
						// CallObjectMethod returns a local reference; TransferLocalRef gives
						// ownership to GetObject, which returns the managed peer for that
						// reference.
						return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCubeBleScanSettings), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the int-returning delegate for n_GetEncoderProfile.
			/// </summary>
			static Delegate GetGetEncoderProfileHandler ()
			{
				if (cb_getEncoderProfile == null)
					cb_getEncoderProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEncoderProfile);
				return cb_getEncoderProfile;
			}

			/// <summary>
			/// Returns EncoderProfile from the managed peer that matches the Java receiver.
			/// </summary>
			static int n_GetEncoderProfile (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EncoderProfile;
			}
#pragma warning restore 0169

			IntPtr id_getEncoderProfile;
			public unsafe int EncoderProfile {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer will ignore merged code.")]
				get {
					// The first access resolves getEncoderProfile "()I" against the object's
					// class, and the ID is reused after that.
					if (id_getEncoderProfile == IntPtr.Zero)
						id_getEncoderProfile = JNIEnv.GetMethodID (class_ref, "getEncoderProfile", "()I");
					try {
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getEncoderProfile);
					} finally {
					}
				}
			}
		}
	}
}
