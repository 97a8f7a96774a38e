/*
 * Holds WebRTC client settings and converts them to and from compact JSON, using the lowercase
 * names set on each property.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Reflection;

namespace Selrodex.OpmApi.Common
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class WebRtcClientSettings
    {
        /// <summary>
        /// Stays "static" when the JSON omits it or when parsing fails.
        /// </summary>
        [JsonProperty(PropertyName = "authMode")]
        public string AuthMode { get; set; } = "static";

        [JsonProperty(PropertyName = "authSecret")]
        public string Secret { get; set; } = "";

        [JsonProperty(PropertyName = "authToken")]
        public WebRtcToken AuthToken { get; set; }

        [JsonProperty(PropertyName = "uris")]
        public List<string> Uris { get; set; } = new List<string>();

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.None);
        }

        public static WebRtcClientSettings FromJson(string json)
        {
            // Any exception while parsing yields a fresh instance with default values instead of
            // propagating.
            try
            {
                return JsonConvert.DeserializeObject<WebRtcClientSettings>(json);
            }
            catch
            {
                return new WebRtcClientSettings();
            }
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class WebRtcToken
    {
        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; } = "";

        /// <summary>
        /// Defaults to 3600 seconds, one hour, when not given.
        /// </summary>
        [JsonProperty(PropertyName = "expirySeconds")]
        public int ExpirySeconds { get; set; } = 3600;
    }
}
