/*
 * Wraps a document's nxtag:tags list, which stays null when the key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoTagPropertySet
    {
        [JsonProperty("nxtag:tags")]
        public List<NuxeoTag> Tags { get; set; }
    }
}
