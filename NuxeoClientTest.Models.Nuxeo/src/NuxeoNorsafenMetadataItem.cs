using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    /// <summary>
    /// One external metadata entry: Name identifies it, Value is the short form and Full the text
    /// value.
    /// </summary>
    public class NuxeoNorsafenMetadataItem
    {
        /// <summary>
        /// Name or Unique Identifier.  All uppercase, use underscores for space
        /// i.e. INDUSTRY_CODE
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// Tag/shortcut value (optional?)
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
        /// <summary>
        /// Text Value, could be many things based on the external referenc
        /// </summary>
        [JsonProperty("full")]
        public string Full { get; set; }
    }
}
