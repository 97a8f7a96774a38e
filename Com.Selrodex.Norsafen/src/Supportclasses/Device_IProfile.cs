/*
 * Exposes a Java interface nested in Device to C# code, so managed callers can query a per-device
 * profile object that lives on the Java side and load, save or serialize it. Each member carries a
 * Register attribute with three parts: the Java method name, its JNI signature, and a connector
 * naming a handler on Device/IProfileInvoker in the JavaSupportLibrary assembly. The runtime uses
 * these three parts to route calls between the managed and Java objects. Many queries take an int
 * p0 that is passed through unchanged with the request. The Java get- and has- methods appear as
 * get-only properties. Because the interface extends IJavaObject, IJavaPeerable and IDisposable,
 * every implementation stands for a Java peer that Dispose can release.
 */
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Supportclasses
{
	public partial class Device : global::Java.Lang.Object
	{
		[Register("com/selrodex/norsafen/supportclasses/Device$Profile", "", "Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker")]
		public partial interface IProfile : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// The JNI signature (ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z
			/// reads as an int, then a Resolution object, returning a Java boolean, which arrives
			/// here as bool. Changing the C# parameter types without changing this string breaks
			/// the binding at runtime.
			/// </summary>
			[Register("checkPictureResolution", "(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetCheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool CheckPictureResolution( int p0,  global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution p1);

			/// <summary>
			/// Same shape as CheckPictureResolution, an int p0 and a Resolution p1 returning bool;
			/// the two differ only in the Java method they reach.
			/// </summary>
			[Register("checkPreviewResolution", "(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetCheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool CheckPreviewResolution( int p0,  global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution p1);

			/// <summary>
			/// ()Ljava/lang/String; is a call with no arguments that returns a java.lang.String,
			/// marshalled as a managed string; a Java null arrives as null.
			/// </summary>
			[Register("deviceName", "()Ljava/lang/String;", "GetDeviceNameHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			string DeviceName();

			/// <summary>
			/// (III)[F takes three ints and returns a Java float array, surfaced as a managed
			/// float[].
			/// </summary>
			[Register("encodedOutputTransform", "(III)[F", "GetEncodedOutputTransform_IIIHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			float[] EncodedOutputTransform( int p0,  int p1,  int p2);

			[Register("encodingInputColorFormat", "()I", "GetEncodingInputColorFormatHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int EncodingInputColorFormat();

			[Register("encodingMethod", "()I", "GetEncodingMethodHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int EncodingMethod();

			/// <summary>
			/// Z maps a Java boolean to bool, and the empty parentheses mean no argument is sent.
			/// </summary>
			[Register("encodingUseYuvOffsets", "()Z", "GetEncodingUseYuvOffsetsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool EncodingUseYuvOffsets();

			[Register("encodingYuvHeightAlign", "()I", "GetEncodingYuvHeightAlignHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int EncodingYuvHeightAlign();

			[Register("encodingYuvWidthAlign", "()I", "GetEncodingYuvWidthAlignHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int EncodingYuvWidthAlign();

			/// <summary>
			/// (I)Ljava/lang/String; sends one int and returns a string that may be null.
			/// </summary>
			[Register("flashModeOnTorch", "(I)Ljava/lang/String;", "GetFlashModeOnTorch_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			string FlashModeOnTorch( int p0);

			[Register("flushEncoderOnStop", "()Z", "GetFlushEncoderOnStopHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool FlushEncoderOnStop();

			/// <summary>
			/// (II)Z sends two ints and gets back a bool; LockAeWbOnFocus, PreviewNeedsMirror and
			/// SetRecordingHint share this exact shape.
			/// </summary>
			[Register("focusAfterPreviewStart", "(II)Z", "GetFocusAfterPreviewStart_IIHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool FocusAfterPreviewStart( int p0,  int p1);

			[Register("focusBeforePicture", "(I)Z", "GetFocusBeforePicture_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool FocusBeforePicture( int p0);

			/// <summary>
			/// The three GL members take no arguments; two return bool and GlOffscreenType returns
			/// an int code.
			/// </summary>
			[Register("glOffScreenUseFBO", "()Z", "GetGlOffScreenUseFBOHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool GlOffScreenUseFBO();

			[Register("glOffscreenType", "()I", "GetGlOffscreenTypeHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int GlOffscreenType();

			[Register("glUseMipMaps", "()Z", "GetGlUseMipMapsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool GlUseMipMaps();

			/// <summary>
			/// The [L...Resolution; return type is a Java array of Resolution objects, surfaced as
			/// Resolution[]. Unlike the four invalid-list queries below, this one takes no int, so
			/// its result cannot vary by p0.
			/// </summary>
			[Register("invalidEncodingResolutions", "()[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidEncodingResolutionsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidEncodingResolutions();

			/// <summary>
			/// The aspect-ratio and resolution lists for picture and preview all use
			/// (I)[L...Resolution;, one int in and a Resolution array out; only the Java method
			/// name tells them apart.
			/// </summary>
			[Register("invalidPictureAspectRatios", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPictureAspectRatios_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPictureAspectRatios( int p0);

			[Register("invalidPictureResolutions", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPictureResolutions_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPictureResolutions( int p0);

			[Register("invalidPreviewAspectRatios", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPreviewAspectRatios_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPreviewAspectRatios( int p0);

			[Register("invalidPreviewResolutions", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPreviewResolutions_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPreviewResolutions( int p0);

			/// <summary>
			/// The signature (Ljava/lang/String;Ljava/util/List;IZ)Z carries a string, a
			/// java.util.List, an int and a boolean, and returns a boolean. JNI erases the list's
			/// element type, so the string element type comes only from this managed declaration.
			/// </summary>
			[Register("isDevice", "(Ljava/lang/String;Ljava/util/List;IZ)Z", "GetIsDevice_Ljava_lang_String_Ljava_util_List_IZHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool IsDevice( string p0,  global::System.Collections.Generic.IList<string> p1,  int p2,  bool p3);

			/// <summary>
			/// Load takes a string and returns bool, while Save below returns void, so only loading
			/// hands a success flag back to managed callers.
			/// </summary>
			[Register("load", "(Ljava/lang/String;)Z", "GetLoad_Ljava_lang_String_Handler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool Load( string p0);

			[Register("lockAeWbOnFocus", "(II)Z", "GetLockAeWbOnFocus_IIHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool LockAeWbOnFocus( int p0,  int p1);

			[Register("manufacturer", "()Ljava/lang/String;", "GetManufacturerHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			string Manufacturer();

			/// <summary>
			/// Returns a single Resolution with no argument, whereas MinPreviewOutputResolution
			/// further down takes an int p0.
			/// </summary>
			[Register("maxPictureOutputResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetMaxPictureOutputResolutionHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution MaxPictureOutputResolution();

			/// <summary>
			/// J in the signature is a Java long, so this pixel limit is a 64-bit value;
			/// MaxPreviewPixels below has the same (I)J shape.
			/// </summary>
			[Register("maxPicturePixels", "(I)J", "GetMaxPicturePixels_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			long MaxPicturePixels( int p0);

			[Register("maxPreviewFps", "(I)I", "GetMaxPreviewFps_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int MaxPreviewFps( int p0);

			[Register("maxPreviewPixels", "(I)J", "GetMaxPreviewPixels_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			long MaxPreviewPixels( int p0);

			[Register("minAndroidSdk", "()I", "GetMinAndroidSdkHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int MinAndroidSdk();

			/// <summary>
			/// Unlike MinAndroidSdk just above, which returns an int, this minimum is returned as a
			/// string that may be null.
			/// </summary>
			[Register("minBuildVersion", "()Ljava/lang/String;", "GetMinBuildVersionHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			string MinBuildVersion();

			[Register("minPreviewOutputResolution", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetMinPreviewOutputResolution_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution MinPreviewOutputResolution( int p0);

			/// <summary>
			/// ()Ljava/util/List; returns a Java list, wrapped as IList&lt;string&gt; on the
			/// managed side.
			/// </summary>
			[Register("modelIds", "()Ljava/util/List;", "GetModelIdsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::System.Collections.Generic.IList<string> ModelIds();

			/// <summary>
			/// Returns an android.graphics.Matrix, while EncodedOutputTransform and
			/// PreviewTransform take the same three ints but return float[].
			/// </summary>
			[Register("pictureOutputTransform", "(III)Landroid/graphics/Matrix;", "GetPictureOutputTransform_IIIHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::Android.Graphics.Matrix PictureOutputTransform( int p0,  int p1,  int p2);

			[Register("previewFormat", "()I", "GetPreviewFormatHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int PreviewFormat();

			[Register("previewNeedsMirror", "(II)Z", "GetPreviewNeedsMirror_IIHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool PreviewNeedsMirror( int p0,  int p1);

			/// <summary>
			/// Same (III)[F shape as EncodedOutputTransform: three ints in, a float array out.
			/// </summary>
			[Register("previewTransform", "(III)[F", "GetPreviewTransform_IIIHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			float[] PreviewTransform( int p0,  int p1,  int p2);

			[Register("profileName", "()Ljava/lang/String;", "GetProfileNameHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			string ProfileName();

			/// <summary>
			/// (ILjava/util/List;)Ljava/util/List; sends an int and a list of Camera.Size and gets
			/// a list back. The signature alone does not show whether the returned list is the
			/// argument itself or a new one.
			/// </summary>
			[Register("removeInvalidPictureResolutions", "(ILjava/util/List;)Ljava/util/List;", "GetRemoveInvalidPictureResolutions_ILjava_util_List_Handler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> RemoveInvalidPictureResolutions( int p0,  global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> p1);

			/// <summary>
			/// Same shape as RemoveInvalidPictureResolutions; only the Java method it reaches
			/// differs.
			/// </summary>
			[Register("removeInvalidPreviewResolutions", "(ILjava/util/List;)Ljava/util/List;", "GetRemoveInvalidPreviewResolutions_ILjava_util_List_Handler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> RemoveInvalidPreviewResolutions( int p0,  global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> p1);

			/// <summary>
			/// (I)Z sends one int and returns bool, the same shape as FocusBeforePicture.
			/// </summary>
			[Register("restartOnFlashModeChange", "(I)Z", "GetRestartOnFlashModeChange_IHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool RestartOnFlashModeChange( int p0);

			/// <summary>
			/// V marks a void return, so no success flag comes back to the caller.
			/// </summary>
			[Register("save", "(Ljava/lang/String;)V", "GetSave_Ljava_lang_String_Handler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			void Save( string p0);

			[Register("setRecordingHint", "(II)Z", "GetSetRecordingHint_IIHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool SetRecordingHint( int p0,  int p1);

			/// <summary>
			/// The XmlSerializer is passed in rather than created here, so the caller sets up where
			/// the XML is written.
			/// </summary>
			[Register("toXml", "(Lorg/xmlpull/v1/XmlSerializer;)V", "GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			void ToXml( global::Org.XmlPull.V1.IXmlSerializer p0);

			/// <summary>
			/// UseCamera2Api and the three WebRtc flags below are all ()Z queries that take no
			/// arguments.
			/// </summary>
			[Register("useCamera2Api", "()Z", "GetUseCamera2ApiHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool UseCamera2Api();

			[Register("useWebRtcAec", "()Z", "GetUseWebRtcAecHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool UseWebRtcAec();

			[Register("useWebRtcAgc", "()Z", "GetUseWebRtcAgcHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool UseWebRtcAgc();

			[Register("useWebRtcNs", "()Z", "GetUseWebRtcNsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			bool UseWebRtcNs();

			/// <summary>
			/// Returns a Java int through ()I.
			/// </summary>
			[Register("version", "()I", "GetVersionHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
			int Version();

			/// <summary>
			/// From here on, members are get-only properties. The Register attribute sits on the
			/// getter and binds getAudioMode, so the Java name keeps its get prefix while the C#
			/// name drops it.
			/// </summary>
			int AudioMode
			{
				[Register("getAudioMode", "()I", "GetGetAudioModeHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			int AudioRecordSource
			{
				[Register("getAudioRecordSource", "()I", "GetGetAudioRecordSourceHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			/// <summary>
			/// The Ms suffix is part of the Java name only; the value is a plain int and no unit is
			/// enforced here.
			/// </summary>
			int BluetoothHeadsetEnableDelayMs
			{
				[Register("getBluetoothHeadsetEnableDelayMs", "()I", "GetGetBluetoothHeadsetEnableDelayMsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			int BluetoothLEMTU
			{
				[Register("getBluetoothLEMTU", "()I", "GetGetBluetoothLEMTUHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			bool CacheCameraEnumeration
			{
				[Register("getCacheCameraEnumeration", "()Z", "GetGetCacheCameraEnumerationHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			/// <summary>
			/// The JNI name Device$CubeBleScanSettings uses $ to mark a Java class nested in
			/// Device, matching the nested managed type of the same name.
			/// </summary>
			global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings CubeBleScanSettings
			{
				[Register("getCubeBleScanSettings", "()Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;", "GetGetCubeBleScanSettingsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			int EncoderProfile
			{
				[Register("getEncoderProfile", "()I", "GetGetEncoderProfileHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			int EncoderProfileLevel
			{
				[Register("getEncoderProfileLevel", "()I", "GetGetEncoderProfileLevelHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			/// <summary>
			/// The Java method here is hasPlatformAec, with no get prefix, yet it is still bound as
			/// a property getter; the Agc and Ns flags that follow do the same.
			/// </summary>
			bool HasPlatformAec
			{
				[Register("hasPlatformAec", "()Z", "GetHasPlatformAecHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			bool HasPlatformAgc
			{
				[Register("hasPlatformAgc", "()Z", "GetHasPlatformAgcHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			bool HasPlatformNs
			{
				[Register("hasPlatformNs", "()Z", "GetHasPlatformNsHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			bool P2pAvoid24Ghz
			{
				[Register("getP2pAvoid24Ghz", "()Z", "GetGetP2pAvoid24GhzHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			bool P2pGoSupported
			{
				[Register("getP2pGoSupported", "()Z", "GetGetP2pGoSupportedHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			/// <summary>
			/// Although its name starts with Set, this is a read-only bool bound to
			/// getSetAudioMode, and it is a separate member from the int AudioMode property above.
			/// </summary>
			bool SetAudioMode
			{
				[Register("getSetAudioMode", "()Z", "GetGetSetAudioModeHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			/// <summary>
			/// Pairs with the int AudioRecordSource property in the same way that SetAudioMode
			/// pairs with AudioMode.
			/// </summary>
			bool SetAudioRecordSource
			{
				[Register("getSetAudioRecordSource", "()Z", "GetGetSetAudioRecordSourceHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			/// <summary>
			/// An int read through getSupportedCameraApiVersion, separate from the bool returned by
			/// the UseCamera2Api method.
			/// </summary>
			int SupportedCameraApiVersion
			{
				[Register("getSupportedCameraApiVersion", "()I", "GetGetSupportedCameraApiVersionHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			int WebRtcAecRoute
			{
				[Register("getWebRtcAecRoute", "()I", "GetGetWebRtcAecRouteHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			int WebRtcAgcCompressionGain
			{
				[Register("getWebRtcAgcCompressionGain", "()I", "GetGetWebRtcAgcCompressionGainHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			/// <summary>
			/// An int from getWebRtcAgcDBFS; the managed side applies no sign or range check to it.
			/// </summary>
			int WebRtcAgcDBFS
			{
				[Register("getWebRtcAgcDBFS", "()I", "GetGetWebRtcAgcDBFSHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			bool WebRtcAgcLimiterEnable
			{
				[Register("getWebRtcAgcLimiterEnable", "()Z", "GetGetWebRtcAgcLimiterEnableHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}

			int WebRtcNsLevel
			{
				[Register("getWebRtcNsLevel", "()I", "GetGetWebRtcNsLevelHandler:Com.Selrodex.Norsafen.Supportclasses.Device/IProfileInvoker, JavaSupportLibrary")]
				get;
			}
		}
	}
}
