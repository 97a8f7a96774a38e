/*
 * Wraps the vid:info key, which holds a NuxeoVideoInfo.
 */
using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoVideoProperty
    {
        [JsonProperty("vid:info")]
        public NuxeoVideoInfo Info { get; set; }
    }
}
