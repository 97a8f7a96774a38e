/*
 * Maps the dc: prefixed Dublin Core metadata of a document to typed members for Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoDublinCoreProperties
    {
        /// <summary>
        /// A non-nullable DateTime, so a missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("dc:created")]
        public DateTime Created { get; set; }
        [JsonProperty("dc:contributors")]
        public List<string> Contributors { get; set; }
        [JsonProperty("dc:creator")]
        public string Creator { get; set; }
        [JsonProperty("dc:description")]
        public string Description { get; set; }
        /// <summary>
        /// The dc:modified key is exposed under the name LastModified.
        /// </summary>
        [JsonProperty("dc:modified")]
        public DateTime LastModified { get; set; }
        [JsonProperty("dc:lastContributor")]
        public string LastContributor { get; set; }
        [JsonProperty("dc:title")]
        public string Title { get; set; }
    }
}
