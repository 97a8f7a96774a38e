/*
 * Holds a group's tenant, description, label and name under plain JSON keys, without the
 * entity-type field that NuxeoGroup has.
 */
using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoGroupProperties
    {
        [JsonProperty("tenantId")]
        public string TenantId { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("grouplabel")]
        public string GroupLabel { get; set; }
        [JsonProperty("groupname")]
        public string GroupName { get; set; }
    }
}
