using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    /// <summary>
    /// Group fields keyed by plain names, without a schema prefix.
    /// </summary>
    public class NuxeoGroupProperties
    {
        [JsonProperty("tenantId")]
        public static string TenantId { get; set; }
        [JsonProperty("description")]
        public static string Description { get; set; }
        [JsonProperty("grouplabel")]
        public static string GroupLabel { get; set; }
        [JsonProperty("groupname")]
        public static string GroupName { get; set; }
    }
}
