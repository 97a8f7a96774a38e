/*
 * Describes a stored binary as the JSON reports it: name, size, mime type, encoding, and a digest
 * with its algorithm name.
 */
using Newtonsoft.Json;
using System.Text;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoFileContent
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// An int, so sizes above int.MaxValue cannot be read into it.
        /// </summary>
        [JsonProperty("length")]
        public int Length { get; set; }
        [JsonProperty("mime-type")]
        public string MimeType { get; set; }
        [JsonProperty("encoding")]
        public string Encoding { get; set; }
        [JsonProperty("digestAlgorithm")]
        public string DigestAlgorithm { get; set; }
        [JsonProperty("digest")]
        public string Digest { get; set; }
    }
}
