/*
 * Wraps the file:content key; FileContentInfo is a public field, which Newtonsoft.Json fills like
 * a property.
 */
using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoFileProperties
    {
        [JsonProperty("file:content")]
        public NuxeoFileContent FileContentInfo;
    }
}
