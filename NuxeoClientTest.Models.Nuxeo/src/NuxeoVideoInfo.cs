/*
 * Video metadata from JSON: float duration and frame rate, pixel size, format and a list of
 * streams.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoVideoInfo
    {
        [JsonProperty("duration")]
        public float Duration { get; set; }
        [JsonProperty("frameRate")]
        public float Framerate { get; set; }
        [JsonProperty("width")]
        public int Width { get; set; }
        [JsonProperty("height")]
        public int Height { get; set; }
        [JsonProperty("format")]
        public string Format { get; set; }

        /// <summary>
        /// Each entry becomes a NuxeoStream; the list stays null if the key is missing.
        /// </summary>
        [JsonProperty("streams")]
        public List<NuxeoStream> Streams { get; set; }
    }
}
