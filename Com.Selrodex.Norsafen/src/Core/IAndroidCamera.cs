using System;
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core
{
    /// <summary>
    /// The third value names the invoker type that wraps Java objects implementing this interface.
    /// It must stay in step with the invoker class.
    /// </summary>
    [Register("com/selrodex/norsafen/core/IAndroidCamera", "", "Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker")]
    public interface IAndroidCamera : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='captureStillImage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("captureStillImage", "(Ljava/lang/String;I)Z", "GetCaptureStillImage_Ljava_lang_String_IHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        bool CaptureStillImage(string? p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='close' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("close", "(Z)V", "GetClose_ZHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void Close(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getCurrentStillResolution' and count(parameter)=0]"
        AndroidCaptureManager.Resolution CurrentStillResolution
        {
            // The Java return type is a nested class, written with '$' in the JNI signature.
            [Register("getCurrentStillResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetCurrentStillResolutionHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getFacing' and count(parameter)=0]"
        AndroidCameraFacing Facing
        {
            // The Java enum IAndroidCamera$Facing is exposed on the managed side as
            // AndroidCameraFacing.
            [Register("getFacing", "()Lcom/selrodex/norsafen/core/IAndroidCamera$Facing;", "GetGetFacingHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getFlashMode' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setFlashMode' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.IAndroidCamera.FlashMode']]"
        AndroidCameraFlashMode FlashMode
        {
            [Register("getFlashMode", "()Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;", "GetGetFlashModeHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
            // Setter and getter map to separate Java methods. Each needs its own handler name in
            // the invoker.
            [Register("setFlashMode", "(Lcom/selrodex/norsafen/core/IAndroidCamera$FlashMode;)V", "GetSetFlashMode_Lcom_selrodex_norsafen_core_IAndroidCamera_FlashMode_Handler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getFreeze' and count(parameter)=0]"
        bool Freeze
        {
            // Read-only here. The freeze state is changed through SetFreeze, which returns a
            // boolean.
            [Register("getFreeze", "()Z", "GetGetFreezeHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getId' and count(parameter)=0]"
        string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getIlluminationLevel' and count(parameter)=0]"
        int IlluminationLevel
        {
            // Read-only. Level changes go through SetIlluminationLevel, which reports a result.
            [Register("getIlluminationLevel", "()I", "GetGetIlluminationLevelHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getIlluminationMode' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setIlluminationMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        bool IlluminationMode
        {
            [Register("getIlluminationMode", "()Z", "GetGetIlluminationModeHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
            // The Java setter takes a plain boolean, so the marshalled type is Z.
            [Register("setIlluminationMode", "(Z)V", "GetSetIlluminationMode_ZHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getMaxDigitalZoom' and count(parameter)=0]"
        float MaxDigitalZoom
        {
            // A float getter. Its JNI signature is ()F.
            [Register("getMaxDigitalZoom", "()F", "GetGetMaxDigitalZoomHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getOrientation' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
        int Orientation
        {
            [Register("getOrientation", "()I", "GetGetOrientationHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
            // Orientation is passed to Java as an int. No range is enforced on this side.
            [Register("setOrientation", "(I)V", "GetSetOrientation_IHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getStillImageError' and count(parameter)=0]"
        int StillImageError
        {
            // Returned as a raw int. What the values mean is defined on the Java side.
            [Register("getStillImageError", "()I", "GetGetStillImageErrorHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getStillImageResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getStillImageResolutions", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetStillImageResolutions_IHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        AndroidCaptureManager.Resolution GetStillImageResolutions(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getStillImageState' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getStillImageState", "(I)I", "GetGetStillImageState_IHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        int GetStillImageState(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='getZoomFactor' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setZoomFactor' and count(parameter)=1 and parameter[1][@type='float']]"
        float ZoomFactor
        {
            // Getter and setter both use float, matching the F in each signature.
            [Register("getZoomFactor", "()F", "GetGetZoomFactorHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            get;
            [Register("setZoomFactor", "(F)V", "GetSetZoomFactor_FHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='lockOrientation' and count(parameter)=0]"
        [Register("lockOrientation", "()V", "GetLockOrientationHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void LockOrientation();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='open' and count(parameter)=0]"
        [Register("open", "()Z", "GetOpenHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        bool Open();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='open' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("open", "(Ljava/lang/String;)Z", "GetOpen_Ljava_lang_String_Handler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        bool Open(string? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='openMain' and count(parameter)=0]"
        [Register("openMain", "()Z", "GetOpenMainHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        bool OpenMain();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='restart' and count(parameter)=0]"
        [Register("restart", "()V", "GetRestartHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void Restart();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setEncodingState' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setEncodingState", "(Z)V", "GetSetEncodingState_ZHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void SetEncodingState(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setFlashTrackIllumMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setFlashTrackIllumMode", "(Z)V", "GetSetFlashTrackIllumMode_ZHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void SetFlashTrackIllumMode(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setFreeze' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setFreeze", "(Z)Z", "GetSetFreeze_ZHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        bool SetFreeze(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setIlluminationLevel' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setIlluminationLevel", "(I)Z", "GetSetIlluminationLevel_IHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        bool SetIlluminationLevel(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setOverlay' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
        [Register("setOverlay", "(ZILjava/lang/String;IZ)V", "GetSetOverlay_ZILjava_lang_String_IZHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void SetOverlay(bool p0, int p1, string? p2, int p3, bool p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setStillImageAspect' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("setStillImageAspect", "(F)V", "GetSetStillImageAspect_FHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void SetStillImageAspect(float p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setStillImageMaxHeight' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("setStillImageMaxHeight", "(F)V", "GetSetStillImageMaxHeight_FHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void SetStillImageMaxHeight(float p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setStillImageResolutionByProfile' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
        [Register("setStillImageResolutionByProfile", "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetSetStillImageResolutionByProfile_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        bool SetStillImageResolutionByProfile(AndroidCaptureManager.Resolution p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='setSurfaceTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
        [Register("setSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void SetSurfaceTexture(Android.Graphics.SurfaceTexture? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='unlockOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("unlockOrientation", "(I)V", "GetUnlockOrientation_IHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void UnlockOrientation(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='IAndroidCamera']/method[@name='updateAvailability' and count(parameter)=0]"
        [Register("updateAvailability", "()V", "GetUpdateAvailabilityHandler:Com.Selrodex.Norsafen.Core.IAndroidCameraInvoker, JavaSupportLibrary")]
        void UpdateAvailability();

    }
}
