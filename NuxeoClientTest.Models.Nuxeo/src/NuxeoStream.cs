/*
 * One stream of a video, read from JSON with its codec, a float bit rate, free-text info and a
 * type.
 */
using Newtonsoft.Json;
using System;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoStream
    {
        [JsonProperty("codec")]
        public string Codec { get; set; }
        [JsonProperty("bitRate")]
        public float Bitrate { get; set; }
        [JsonProperty("streamInfo")]
        public string StreamInfo { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
