/*
 * Exposes a Java profile object to managed code and reads its settings through JNI, holding no
 * managed copy of any value. The M-prefixed properties read and write the Java object's instance
 * fields directly, each by a key of field name, a dot and a JNI type descriptor. The getter
 * properties call Java getter methods virtually through _members.InstanceMethods. Each static n_
 * method is the entry point Java uses to reach a managed override of one of those getters, and its
 * Get…Handler method creates that delegate on first use. Object-valued setters share one ownership
 * pattern: make a JNI local reference, store it, and delete it in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Collections;

namespace Com.Selrodex.Norsafen.Supportclasses
{
	public partial class Device
	{
		public partial class DefaultProfile : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile {

			/// <summary>
			/// The key after the dot is the JNI descriptor, "I" meaning a 32-bit int. Both
			/// accessors go straight to the Java field on each call, so a value written from Java
			/// is seen at once, and a mismatch between descriptor and field type fails at lookup
			/// time.
			/// </summary>
			[Register ("m_audioMode")]
			protected int MAudioMode {
				get {
					return _members.InstanceFields.GetInt32Value ("m_audioMode.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_audioMode.I", this, value);
				}
			}

			/// <summary>
			/// Same int field pattern as MAudioMode; reads and writes touch the Java field on every
			/// access.
			/// </summary>
			[Register ("m_audioRecordSource")]
			protected int MAudioRecordSource {
				get {
					return _members.InstanceFields.GetInt32Value ("m_audioRecordSource.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_audioRecordSource.I", this, value);
				}
			}

			[Register ("m_bluetoothEnableDelayMs")]
			protected int MBluetoothEnableDelayMs {
				get {
					return _members.InstanceFields.GetInt32Value ("m_bluetoothEnableDelayMs.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_bluetoothEnableDelayMs.I", this, value);
				}
			}

			/// <summary>
			/// The property name keeps the field's capitalisation as it stands; the value is a
			/// plain Java int, with no range check on either side.
			/// </summary>
			[Register ("m_bluetoothLEMTU")]
			protected int MBluetoothLEMTU {
				get {
					return _members.InstanceFields.GetInt32Value ("m_bluetoothLEMTU.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_bluetoothLEMTU.I", this, value);
				}
			}

			/// <summary>
			/// "Z" is the JNI descriptor for a Java boolean, so GetBooleanValue is used instead of
			/// GetInt32Value; the setter picks the boolean overload of SetValue from the value's
			/// static type.
			/// </summary>
			[Register ("m_cacheCameraEnumeration")]
			protected bool MCacheCameraEnumeration {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_cacheCameraEnumeration.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_cacheCameraEnumeration.Z", this, value);
				}
			}

			[Register ("m_cameraApiVersion")]
			protected int MCameraApiVersion {
				get {
					return _members.InstanceFields.GetInt32Value ("m_cameraApiVersion.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_cameraApiVersion.I", this, value);
				}
			}

			/// <summary>
			/// The getter receives a JNI local reference to the stored object, and TransferLocalRef
			/// hands that reference to the returned wrapper, which then owns it. The setter turns
			/// the managed wrapper into a temporary local reference, writes it into the field, and
			/// deletes the temporary in finally. The Java field keeps the object alive on its own,
			/// and the finally clause frees the local reference even when SetValue throws, so
			/// repeated writes do not fill the JNI local reference table.
			/// </summary>
			[Register ("m_cubeBleScanSettings")]
			protected global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings MCubeBleScanSettings {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings> (_members.InstanceFields.GetObjectValue ("m_cubeBleScanSettings.Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The local reference created here belongs to this setter alone, which is why
					// the finally clause below must delete it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("m_cubeBleScanSettings.Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Strings cross as Java String objects. JNIEnv.GetString builds a managed string from
			/// the field and, under TransferLocalRef, releases the local reference. The setter
			/// makes a new Java string with NewString, stores it, and deletes the local reference
			/// afterwards, like the object setters.
			/// </summary>
			[Register ("m_deviceName")]
			protected string MDeviceName {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("m_deviceName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("m_deviceName.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Unlike most field properties here, this one is public. It reads the raw Java field,
			/// while EncoderProfile further down calls the Java getter, which a subclass may
			/// override. The two can therefore return different values.
			/// </summary>
			[Register ("m_encoderProfile")]
			public int MEncoderProfile {
				get {
					return _members.InstanceFields.GetInt32Value ("m_encoderProfile.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encoderProfile.I", this, value);
				}
			}

			[Register ("m_encoderProfileLevel")]
			public int MEncoderProfileLevel {
				get {
					return _members.InstanceFields.GetInt32Value ("m_encoderProfileLevel.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encoderProfileLevel.I", this, value);
				}
			}

			/// <summary>
			/// Boolean field pattern again; the Java field is the only storage, so writing this
			/// property changes what Java code reading the field sees.
			/// </summary>
			[Register ("m_encodingIgnoreHwSpecificDefaults")]
			protected bool MEncodingIgnoreHwSpecificDefaults {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_encodingIgnoreHwSpecificDefaults.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encodingIgnoreHwSpecificDefaults.Z", this, value);
				}
			}

			[Register ("m_encodingInputColorFormat")]
			protected int MEncodingInputColorFormat {
				get {
					return _members.InstanceFields.GetInt32Value ("m_encodingInputColorFormat.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encodingInputColorFormat.I", this, value);
				}
			}

			[Register ("m_encodingMethod")]
			protected int MEncodingMethod {
				get {
					return _members.InstanceFields.GetInt32Value ("m_encodingMethod.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encodingMethod.I", this, value);
				}
			}

			[Register ("m_encodingUseYuvOffsets")]
			protected bool MEncodingUseYuvOffsets {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_encodingUseYuvOffsets.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encodingUseYuvOffsets.Z", this, value);
				}
			}

			/// <summary>
			/// Same int field pattern as MAudioMode.
			/// </summary>
			[Register ("m_encodingYuvHeightAlign")]
			protected int MEncodingYuvHeightAlign {
				get {
					return _members.InstanceFields.GetInt32Value ("m_encodingYuvHeightAlign.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encodingYuvHeightAlign.I", this, value);
				}
			}

			[Register ("m_encodingYuvWidthAlign")]
			protected int MEncodingYuvWidthAlign {
				get {
					return _members.InstanceFields.GetInt32Value ("m_encodingYuvWidthAlign.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_encodingYuvWidthAlign.I", this, value);
				}
			}

			[Register ("m_flushEncoderOnStop")]
			protected bool MFlushEncoderOnStop {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_flushEncoderOnStop.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_flushEncoderOnStop.Z", this, value);
				}
			}

			[Register ("m_glOffscreenType")]
			protected int MGlOffscreenType {
				get {
					return _members.InstanceFields.GetInt32Value ("m_glOffscreenType.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_glOffscreenType.I", this, value);
				}
			}

			[Register ("m_glOffscreenUseFBO")]
			protected bool MGlOffscreenUseFBO {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_glOffscreenUseFBO.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_glOffscreenUseFBO.Z", this, value);
				}
			}

			[Register ("m_glUseMipMaps")]
			protected bool MGlUseMipMaps {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_glUseMipMaps.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_glUseMipMaps.Z", this, value);
				}
			}

			[Register ("m_hasPlatformAec")]
			protected bool MHasPlatformAec {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_hasPlatformAec.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_hasPlatformAec.Z", this, value);
				}
			}

			[Register ("m_hasPlatformAgc")]
			protected bool MHasPlatformAgc {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_hasPlatformAgc.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_hasPlatformAgc.Z", this, value);
				}
			}

			[Register ("m_hasPlatformNs")]
			protected bool MHasPlatformNs {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_hasPlatformNs.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_hasPlatformNs.Z", this, value);
				}
			}

			/// <summary>
			/// The descriptor "[L…;" is a Java array of Resolution objects. The getter builds a
			/// managed IList from the array handle and owns that local reference. The setter
			/// converts the whole managed list into a Java array and stores it. To change the
			/// field, assign a full list; the setter is the only path shown here that writes the
			/// Java field.
			/// </summary>
			[Register ("m_invalidEncodingResolutions")]
			public global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> MInvalidEncodingResolutions {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.FromJniHandle (_members.InstanceFields.GetObjectValue ("m_invalidEncodingResolutions.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle builds the Java array as a local reference, which the
					// finally block releases once SetValue has stored it in the field.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("m_invalidEncodingResolutions.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same string field pattern as MDeviceName: a new Java string on write and a managed
			/// string on read.
			/// </summary>
			[Register ("m_manufacturer")]
			protected string MManufacturer {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("m_manufacturer.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("m_manufacturer.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same object field pattern as MCubeBleScanSettings, here for a single Resolution
			/// rather than an array.
			/// </summary>
			[Register ("m_maxPictureOutputResolution")]
			protected global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution MMaxPictureOutputResolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (_members.InstanceFields.GetObjectValue ("m_maxPictureOutputResolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("m_maxPictureOutputResolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("m_minAndroidSdk")]
			protected int MMinAndroidSdk {
				get {
					return _members.InstanceFields.GetInt32Value ("m_minAndroidSdk.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_minAndroidSdk.I", this, value);
				}
			}

			/// <summary>
			/// The version is held as a Java String, not a number, so any ordering between versions
			/// is left to whoever reads it.
			/// </summary>
			[Register ("m_minBuildVersion")]
			protected string MMinBuildVersion {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("m_minBuildVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("m_minBuildVersion.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The descriptor is the raw java.util.List, so the property is the non-generic IList
			/// and nothing here fixes the element type. JavaList.FromJniHandle wraps the list
			/// handle, and the setter converts a managed IList into a Java list local reference
			/// that the finally clause deletes after the write.
			/// </summary>
			[Register ("m_modelIds")]
			protected global::System.Collections.IList MModelIds {
				get {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("m_modelIds.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("m_modelIds.Ljava/util/List;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Boolean field pattern, the same as MCacheCameraEnumeration.
			/// </summary>
			[Register ("m_p2pAvoid24Ghz")]
			protected bool MP2pAvoid24Ghz {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_p2pAvoid24Ghz.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_p2pAvoid24Ghz.Z", this, value);
				}
			}

			[Register ("m_p2pGoSupported")]
			protected bool MP2pGoSupported {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_p2pGoSupported.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_p2pGoSupported.Z", this, value);
				}
			}

			[Register ("m_previewFormat")]
			protected int MPreviewFormat {
				get {
					return _members.InstanceFields.GetInt32Value ("m_previewFormat.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_previewFormat.I", this, value);
				}
			}

			/// <summary>
			/// Boolean field pattern; it is stored apart from the int in MAudioMode, and the two
			/// are read and written independently.
			/// </summary>
			[Register ("m_setAudioMode")]
			protected bool MSetAudioMode {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_setAudioMode.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_setAudioMode.Z", this, value);
				}
			}

			[Register ("m_setAudioRecordSource")]
			protected bool MSetAudioRecordSource {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_setAudioRecordSource.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_setAudioRecordSource.Z", this, value);
				}
			}

			[Register ("m_useWebRtcAec")]
			protected bool MUseWebRtcAec {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_useWebRtcAec.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_useWebRtcAec.Z", this, value);
				}
			}

			[Register ("m_useWebRtcAgc")]
			protected bool MUseWebRtcAgc {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_useWebRtcAgc.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_useWebRtcAgc.Z", this, value);
				}
			}

			[Register ("m_useWebRtcNs")]
			protected bool MUseWebRtcNs {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_useWebRtcNs.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_useWebRtcNs.Z", this, value);
				}
			}

			/// <summary>
			/// Int field pattern; nothing in this code compares or validates the stored value.
			/// </summary>
			[Register ("m_version")]
			protected int MVersion {
				get {
					return _members.InstanceFields.GetInt32Value ("m_version.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_version.I", this, value);
				}
			}

			[Register ("m_webRtcAecRoute")]
			protected int MWebRtcAecRoute {
				get {
					return _members.InstanceFields.GetInt32Value ("m_webRtcAecRoute.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_webRtcAecRoute.I", this, value);
				}
			}

			[Register ("m_webRtcAgcCompGain")]
			protected int MWebRtcAgcCompGain {
				get {
					return _members.InstanceFields.GetInt32Value ("m_webRtcAgcCompGain.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_webRtcAgcCompGain.I", this, value);
				}
			}

			/// <summary>
			/// Int field pattern; the sign and range of the value are not checked on the managed
			/// side.
			/// </summary>
			[Register ("m_webRtcAgcDBFS")]
			protected int MWebRtcAgcDBFS {
				get {
					return _members.InstanceFields.GetInt32Value ("m_webRtcAgcDBFS.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_webRtcAgcDBFS.I", this, value);
				}
			}

			[Register ("m_webRtcAgcLimiterEnable")]
			protected bool MWebRtcAgcLimiterEnable {
				get {
					return _members.InstanceFields.GetBooleanValue ("m_webRtcAgcLimiterEnable.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_webRtcAgcLimiterEnable.Z", this, value);
				}
			}

			[Register ("m_webRtcNsLevel")]
			protected int MWebRtcNsLevel {
				get {
					return _members.InstanceFields.GetInt32Value ("m_webRtcNsLevel.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("m_webRtcNsLevel.I", this, value);
				}
			}

			/// <summary>
			/// The JNI handle of the Java class resolved through _members; it matches
			/// ThresholdClass and is exposed internally for other code in the assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument says whether the
			/// wrapper takes over the given reference; the n_ callbacks reach instances through
			/// GetObject with DoNotTransfer.
			/// </summary>
			protected DefaultProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe DefaultProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance uses GetType(), not a fixed type, so a managed subclass
					// gets a Java instance of its own peer class. "()V" selects the Java
					// no-argument constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The handle is attached before FinishCreateInstance runs, so the managed peer
					// is already bound to its Java object when the constructor call completes.
					// TransferLocalRef lets this object take over the new local reference.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Named in the third Register argument on AudioMode's getter. The first call creates
			/// the delegate and stores it in cb_getAudioMode, and later calls return the cached
			/// one. The cast to _JniMarshal_PP_I gives the native shape of two pointers in and an
			/// int out.
			/// </summary>
			static Delegate GetGetAudioModeHandler ()
			{
				if (cb_getAudioMode == null)
					cb_getAudioMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioMode);
				return cb_getAudioMode;
			}

			/// <summary>
			/// Java calls this when getAudioMode is invoked on an object with a managed peer. The
			/// lookup uses DoNotTransfer because the caller keeps ownership of native__this. It
			/// reads the virtual AudioMode, so a managed override's value is what Java receives.
			/// </summary>
			static int n_GetAudioMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.AudioMode;
			}

			/// <summary>
			/// Calls the Java method getAudioMode virtually, so for a plain DefaultProfile the Java
			/// implementation decides the result. A managed subclass can override this property and
			/// have Java reach it through n_GetAudioMode.
			/// </summary>
			public unsafe virtual int AudioMode {
				[global::Android.Runtime.Register ("getAudioMode", "()I", "GetGetAudioModeHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getAudioMode.()I", this, null);
				}
			}

			/// <summary>
			/// Same lazy cached delegate pattern as GetGetAudioModeHandler, for
			/// getAudioRecordSource.
			/// </summary>
			static Delegate GetGetAudioRecordSourceHandler ()
			{
				if (cb_getAudioRecordSource == null)
					cb_getAudioRecordSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioRecordSource);
				return cb_getAudioRecordSource;
			}

			/// <summary>
			/// Same bridge as n_GetAudioMode; it returns whatever the virtual AudioRecordSource
			/// yields.
			/// </summary>
			static int n_GetAudioRecordSource (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.AudioRecordSource;
			}

			public unsafe virtual int AudioRecordSource {
				[global::Android.Runtime.Register ("getAudioRecordSource", "()I", "GetGetAudioRecordSourceHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getAudioRecordSource.()I", this, null);
				}
			}

			/// <summary>
			/// Same lazy cached delegate pattern, for getBluetoothHeadsetEnableDelayMs.
			/// </summary>
			static Delegate GetGetBluetoothHeadsetEnableDelayMsHandler ()
			{
				if (cb_getBluetoothHeadsetEnableDelayMs == null)
					cb_getBluetoothHeadsetEnableDelayMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBluetoothHeadsetEnableDelayMs);
				return cb_getBluetoothHeadsetEnableDelayMs;
			}

			static int n_GetBluetoothHeadsetEnableDelayMs (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.BluetoothHeadsetEnableDelayMs;
			}

			/// <summary>
			/// This getter calls the Java method getBluetoothHeadsetEnableDelayMs. Nothing here
			/// links it to MBluetoothEnableDelayMs; what it returns is decided on the Java side or
			/// by a managed override.
			/// </summary>
			public unsafe virtual int BluetoothHeadsetEnableDelayMs {
				[global::Android.Runtime.Register ("getBluetoothHeadsetEnableDelayMs", "()I", "GetGetBluetoothHeadsetEnableDelayMsHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getBluetoothHeadsetEnableDelayMs.()I", this, null);
				}
			}

			static Delegate GetGetBluetoothLEMTUHandler ()
			{
				if (cb_getBluetoothLEMTU == null)
					cb_getBluetoothLEMTU = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBluetoothLEMTU);
				return cb_getBluetoothLEMTU;
			}

			/// <summary>
			/// Same bridge pattern; Java receives the int from the virtual BluetoothLEMTU, which
			/// may be overridden.
			/// </summary>
			static int n_GetBluetoothLEMTU (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.BluetoothLEMTU;
			}

			/// <summary>
			/// Unlike MBluetoothLEMTU, which reads the field, this calls the overridable Java
			/// getter, so the two can disagree.
			/// </summary>
			public unsafe virtual int BluetoothLEMTU {
				[global::Android.Runtime.Register ("getBluetoothLEMTU", "()I", "GetGetBluetoothLEMTUHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getBluetoothLEMTU.()I", this, null);
				}
			}

			/// <summary>
			/// The _JniMarshal_PP_Z delegate shape returns a JNI boolean instead of an int;
			/// otherwise the same pattern as the other handlers.
			/// </summary>
			static Delegate GetGetCacheCameraEnumerationHandler ()
			{
				if (cb_getCacheCameraEnumeration == null)
					cb_getCacheCameraEnumeration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCacheCameraEnumeration);
				return cb_getCacheCameraEnumeration;
			}

			static bool n_GetCacheCameraEnumeration (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.CacheCameraEnumeration;
			}

			/// <summary>
			/// InvokeVirtualBooleanMethod matches the "()Z" signature; a mismatch between the
			/// signature and the Invoke variant would fail when the method is looked up.
			/// </summary>
			public unsafe virtual bool CacheCameraEnumeration {
				[global::Android.Runtime.Register ("getCacheCameraEnumeration", "()Z", "GetGetCacheCameraEnumerationHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getCacheCameraEnumeration.()Z", this, null);
				}
			}

			/// <summary>
			/// The _JniMarshal_PP_L delegate shape returns an object handle, used here because the
			/// getter returns a reference type.
			/// </summary>
			static Delegate GetGetCubeBleScanSettingsHandler ()
			{
				if (cb_getCubeBleScanSettings == null)
					cb_getCubeBleScanSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCubeBleScanSettings);
				return cb_getCubeBleScanSettings;
			}

			/// <summary>
			/// After finding the managed peer, it converts the managed result into a new local JNI
			/// handle. Java receives that handle as the method's return value.
			/// </summary>
			static IntPtr n_GetCubeBleScanSettings (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.CubeBleScanSettings);
			}

			public unsafe virtual global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings CubeBleScanSettings {
				[global::Android.Runtime.Register ("getCubeBleScanSettings", "()Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;", "GetGetCubeBleScanSettingsHandler")]
				get {
					// The virtual call returns a local reference; TransferLocalRef makes the
					// returned wrapper its owner so it is released with that wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCubeBleScanSettings.()Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy cached delegate pattern as the other int getters.
			/// </summary>
			static Delegate GetGetEncoderProfileHandler ()
			{
				if (cb_getEncoderProfile == null)
					cb_getEncoderProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEncoderProfile);
				return cb_getEncoderProfile;
			}

			/// <summary>
			/// Returns the virtual EncoderProfile, so a managed override, not the m_encoderProfile
			/// field, decides what Java receives.
			/// </summary>
			static int n_GetEncoderProfile (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.EncoderProfile;
			}

			/// <summary>
			/// Calls the Java getEncoderProfile virtually. Compare MEncoderProfile, which reads the
			/// field directly and skips any override.
			/// </summary>
			public unsafe virtual int EncoderProfile {
				[global::Android.Runtime.Register ("getEncoderProfile", "()I", "GetGetEncoderProfileHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getEncoderProfile.()I", this, null);
				}
			}
		}
	}
}
