/*
 * Holds one participant of a call as Newtonsoft.Json reads it from snake_case keys such as
 * start_time; the class only carries data.
 */
using Newtonsoft.Json;
using System;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoCallParticipant
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("address")]
        public string Address { get; set; }
        /// <summary>
        /// Kept as a raw integer, with no mapping to named values here.
        /// </summary>
        [JsonProperty("endpoint_type")]
        public int EndpointType { get; set; }
        [JsonProperty("start_time")]
        public DateTime StartTime { get; set; }
        [JsonProperty("end_time")]
        public DateTime EndTime { get; set; }
        [JsonProperty("duration")]
        public int Duration { get; set; }
        [JsonProperty("terminate_reason")]
        public int TerminateReason { get; set; }
    }
}
