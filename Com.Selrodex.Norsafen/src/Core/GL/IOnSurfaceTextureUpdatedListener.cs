/*
 * Maps a Java listener interface with one callback, taking a SurfaceTexture and two ints, so C#
 * code can implement it or call it across JNI.
 */
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core.GL
{
    /// <summary>
    /// The signature (Landroid/graphics/SurfaceTexture;II)V must match the Java method exactly. p0
    /// is nullable on the managed side, so an implementation must handle a null SurfaceTexture.
    /// </summary>
    [Register("com/selrodex/norsafen/core/gl/IOnSurfaceTextureUpdatedListener", "", "Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListenerInvoker")]
    public interface IOnSurfaceTextureUpdatedListener : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='IOnSurfaceTextureUpdatedListener']/method[@name='onSurfaceTextureUpdated' and count(parameter)=3 and parameter[1][@type='android.graphics.SurfaceTexture'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;II)V", "GetOnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_IIHandler:Com.Selrodex.Norsafen.Core.GL.IOnSurfaceTextureUpdatedListenerInvoker, JavaSupportLibrary")]
        void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture? p0, int p1, int p2);

    }
}
