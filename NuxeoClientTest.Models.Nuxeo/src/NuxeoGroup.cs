/*
 * Maps a group entity from JSON, where memberUsers becomes Members, a list of user names that
 * stays null when the key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoGroup
    {
        [JsonProperty("entity-type")]
        public string EntityType { get; set; }
        [JsonProperty("groupname")]
        public string GroupName { get; set; }
        [JsonProperty("grouplabel")]
        public string GroupLabel { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("memberUsers")]
        public List<string> Members { get; set; }
    }
}
