using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core
{
    [Register("com/selrodex/norsafen/core/AndroidSurfaceView", "", "Com.Selrodex.Norsafen.Core.IAndroidSurfaceViewInvoker")]
    public interface IAndroidSurfaceView : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='AndroidSurfaceView']/method[@name='frameAvailable' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("frameAvailable", "(III)V", "GetFrameAvailable_IIIHandler:Com.Selrodex.Norsafen.Core.IAndroidSurfaceViewInvoker, JavaSupportLibrary")]
        void FrameAvailable(int p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='AndroidSurfaceView']/method[@name='pause' and count(parameter)=0]"
        [Register("pause", "()V", "GetPauseHandler:Com.Selrodex.Norsafen.Core.IAndroidSurfaceViewInvoker, JavaSupportLibrary")]
        void Pause();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='AndroidSurfaceView']/method[@name='resume' and count(parameter)=0]"
        [Register("resume", "()V", "GetResumeHandler:Com.Selrodex.Norsafen.Core.IAndroidSurfaceViewInvoker, JavaSupportLibrary")]
        void Resume();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/interface[@name='AndroidSurfaceView']/method[@name='surfaceChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register("surfaceChanged", "(II)V", "GetSurfaceChanged_IIHandler:Com.Selrodex.Norsafen.Core.IAndroidSurfaceViewInvoker, JavaSupportLibrary")]
        void SurfaceChanged(int p0, int p1);

    }
}
