/*
 * Exposes a Java texture source to C#. It offers read-only properties for the size, a source id, a
 * texture id and two flags, plus a method that returns a float array matrix. A pair of methods
 * releases and recreates GL resources. Each property binds to a Java getter through Register on
 * its get accessor, so every read crosses JNI and nothing is cached on the managed side.
 */
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Core.GL
{
    /// <summary>
    /// The third Register argument names the invoker class as a string, and the runtime resolves it
    /// by that name. Renaming the invoker without updating this string breaks that lookup.
    /// </summary>
    [Register("com/selrodex/norsafen/core/gl/ISourceInputTexture", "", "Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker")]
    public interface ISourceInputTexture : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='getHeight' and count(parameter)=0]"
        int Height
        {
            // Register sits on the getter rather than the property because each JNI binding
            // belongs to one Java method. Here getHeight returns a Java int (I).
            [Register("getHeight", "()I", "GetGetHeightHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='isEglImageExt' and count(parameter)=0]"
        bool IsEglImageExt
        {
            // The Java boolean getter isEglImageExt (Z) becomes the property IsEglImageExt.
            [Register("isEglImageExt", "()Z", "GetIsEglImageExtHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='isStale' and count(parameter)=0]"
        bool IsStale
        {
            // IsStale has no setter, and no member of this interface clears it, so its value comes
            // only from the Java side.
            [Register("isStale", "()Z", "GetIsStaleHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='getSourceId' and count(parameter)=0]"
        int SourceId
        {
            // SourceId and TextureId are two separate Java ints, each read through its own getter.
            [Register("getSourceId", "()I", "GetGetSourceIdHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='getTextureId' and count(parameter)=0]"
        int TextureId
        {
            // Each read calls getTextureId again, so a value read before RecreateGlResources is
            // not updated by later calls.
            [Register("getTextureId", "()I", "GetGetTextureIdHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='getTextureMatrix' and count(parameter)=0]"
        [Register("getTextureMatrix", "()[F", "GetGetTextureMatrixHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
        float[]? GetTextureMatrix();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='getWidth' and count(parameter)=0]"
        int Width
        {
            // Width and Height come from separate getters, so reading both takes two JNI calls and
            // does not return them as one consistent pair.
            [Register("getWidth", "()I", "GetGetWidthHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='recreateGlResources' and count(parameter)=0]"
        [Register("recreateGlResources", "()V", "GetRecreateGlResourcesHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
        void RecreateGlResources();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/interface[@name='ISourceInputTexture']/method[@name='releaseGlResources' and count(parameter)=0]"
        [Register("releaseGlResources", "()V", "GetReleaseGlResourcesHandler:Com.Selrodex.Norsafen.Core.GL.ISourceInputTextureInvoker, JavaSupportLibrary")]
        void ReleaseGlResources();

    }
}
