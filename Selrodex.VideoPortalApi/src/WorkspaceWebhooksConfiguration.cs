/*
 * Describes a workspace webhook in the shape Json.NET maps. The public lowercase fields carry the
 * serialized data, and two of them are renamed by JsonProperty. The JsonIgnore properties give
 * string views of those fields for display, using the consumer URI or its host when the
 * description or name is empty.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Selrodex.VideoPortalApi
{
    /// <summary>
    /// StringEnumConverter writes each event type as its EnumMember value, so Created travels as
    /// "document.created" rather than as a number.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum WorkspaceWebhooksEventType
    {
        [EnumMember(Value = "document.created")]
        Created,
        [EnumMember(Value = "document.modified")]
        Modified,
        [EnumMember(Value = "document.deleted")]
        Deleted
    }

    public class WorkspaceWebhooksConfiguration
    {
        public string id;
        public string name;
        public string description;
        public string consumerUri;
        public Dictionary<string, object> additionalHeaders;

        [JsonProperty(PropertyName = "batchFrequencyMin")]
        public int batchFrequencyMinutes;
        public bool active;
        [JsonProperty(PropertyName = "administratorEmail")]
        public string administratorEmail;
        public string basicAuthUsername;
        public string basicAuthPassword;
        public WorkspaceWebhooksEventType[] eventTypes;

        [JsonIgnore]
        public string EventTypes => string.Join(", ", eventTypes.OrderBy(x => (int)x).ToList().Select(x => x.ToString()).ToArray());

        [JsonIgnore]
        public string BatchFrequencyMinutes => batchFrequencyMinutes.ToString();

        [JsonIgnore]
        public string Active => active.ToString();

        [JsonIgnore]
        public string ConsumerUri => consumerUri;

        [JsonIgnore]
        public string Id => id;

        [JsonIgnore]
        public string Name => name;

        [JsonIgnore]
        public string Description => description;

        [JsonIgnore]
        public string EffectiveName => (string.IsNullOrEmpty(this.name)) ? this.ConsumerUriHost : this.name;

        [JsonIgnore]
        public string EffectiveDescription => (string.IsNullOrEmpty(this.description)) ? this.consumerUri : this.description;

        [JsonIgnore]
        public string ConsumerUriHost
        {
            get
            {
                try
                {
                    // The Uri constructor throws for null or relative strings. In that case the
                    // raw consumerUri is returned, or an empty string when it is null.
                    return new Uri(this.consumerUri).Host;
                }
                catch
                {
                    return consumerUri ?? string.Empty;
                }
            }
        }
    }
}
