/*
 * A tag label together with the user name stored with it.
 */
using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoTag
    {
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("label")]
        public string Label { get; set; }
    }
}
