/*
 * Deserialization target for an error response body, holding its entity type, status code and
 * message.
 */
using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoException
    {
        /// <summary>
        /// Known message text a caller can compare with Message; this class does not compare it.
        /// </summary>
        public const string NotAuthenticatedMessage = @"Not authenticated user is trying to get a core session";

        [JsonProperty("entity-type")]
        public string EntityType { get; set; }
        [JsonProperty("status")]
        public int Status { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
