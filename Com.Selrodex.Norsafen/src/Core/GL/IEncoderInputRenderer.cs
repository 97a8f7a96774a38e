/*
 * Declares the C# view of a Java interface with two no-argument void methods, startRendering and
 * stopRendering, so C# code can call them on any Java object that implements it. Nothing in the
 * interface sets an order between the two calls.
 */
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core.GL
{
    /// <summary>
    /// The Register attribute ties this interface to its Java name and names the invoker type that
    /// forwards calls when a Java object is used through this interface.
    /// </summary>
    [Register("com/selrodex/norsafen/core/gl/IEncoderInputRenderer", "", "Com.Selrodex.Norsafen.Core.GL.IEncoderInputRendererInvoker")]
    public interface IEncoderInputRenderer : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='IEncoderInputRenderer']/method[@name='startRendering' and count(parameter)=0]"
        [Register("startRendering", "()V", "GetStartRenderingHandler:Com.Selrodex.Norsafen.Core.GL.IEncoderInputRendererInvoker, JavaSupportLibrary")]
        void StartRendering();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='IEncoderInputRenderer']/method[@name='stopRendering' and count(parameter)=0]"
        [Register("stopRendering", "()V", "GetStopRenderingHandler:Com.Selrodex.Norsafen.Core.GL.IEncoderInputRendererInvoker, JavaSupportLibrary")]
        void StopRendering();

    }
}
