/*
 * Maps the ls-call: prefixed properties of a call document to typed members, with one
 * NuxeoCallParticipant for each entry of the participant list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoCallProperties
    {
        /// <summary>
        /// Nullable, so a missing or null guid leaves it null rather than Guid.Empty.
        /// </summary>
        [JsonProperty("ls-call:guid")]
        public Guid? CallGuid { get; set; }
        [JsonProperty("ls-call:software")]
        public string Software { get; set; }
        [JsonProperty("ls-call:start_time")]
        public DateTime StartTime { get; set; }
        [JsonProperty("ls-call:end_time")]
        public DateTime EndTime { get; set; }
        [JsonProperty("ls-call:duration")]
        public int Duration { get; set; }
        [JsonProperty("ls-call:incoming")]
        public bool Incoming { get; set; }
        [JsonProperty("ls-call:encrypted")]
        public bool Encrypted { get; set; }
        /// <summary>
        /// Stays null when the key is missing, since no default list is created.
        /// </summary>
        [JsonProperty("ls-call:participant")]
        public List<NuxeoCallParticipant> Participants { get; set; }
    }
}
