/*
 * Request carrying one metadata token string, serialized under the name MetadataToken in both XML
 * and JSON.
 */
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace Selrodex.OpmApi.ClientWebService
{
    public class RedeemMetadataTokenRequest
    {
        /// <summary>
        /// Starts as an empty string, so a request built with the parameterless constructor holds
        /// empty rather than null.
        /// </summary>
        [XmlElement("MetadataToken")]
        [JsonProperty(PropertyName = "MetadataToken")]
        public string MetadataToken { get; set; } = "";

        /// <summary>
        /// Required. Constructor
        /// </summary>
        public RedeemMetadataTokenRequest()
        {
        }

        /// <summary>
        /// Required. Constructor
        /// </summary>
        /// <param name="metadataToken">The Metadata token</param>
        public RedeemMetadataTokenRequest(string metadataToken)
        {
            // Replaces the empty default; a null argument is stored as null.
            MetadataToken = metadataToken;
        }
    }
}
