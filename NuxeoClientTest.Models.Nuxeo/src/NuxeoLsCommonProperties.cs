using Newtonsoft.Json;
using System.Collections.Generic;

namespace NuxeoClientTest.Models.Nuxeo
{
    /// <summary>
    /// A custom Nuxeo schema used by NorsaFen for storing common system agnostic metadata on any asset.
    /// </summary>
    public class NuxeoLsCommonProperties
    {
        /// <summary>
        /// Mirrors the descriptive fields of "dc:" but under the "ls-common:" prefix.
        /// </summary>
        [JsonProperty("ls-common:description")]
        public string Description { get; set; }
        [JsonProperty("ls-common:title")]
        public string Title { get; set; }
        /// <summary>
        /// Keywords is a single string, not a list.
        /// </summary>
        [JsonProperty("ls-common:keywords")]
        public string Keywords { get; set; }
        [JsonProperty("ls-common:device_name")]
        public string DeviceName { get; set; }
        /// <summary>
        /// Free-form name/value entries kept in one list under "ls-common:ls-metadata-list".
        /// </summary>
        [JsonProperty("ls-common:ls-metadata-list")]
        public List<NuxeoNorsafenMetadataItem> ExternalMetadata { get; set; }
    }
}
