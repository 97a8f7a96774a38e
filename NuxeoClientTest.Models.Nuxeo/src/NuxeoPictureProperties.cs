/*
 * Groups a picture's overall info with its list of views, both under picture: keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoPictureProperties
    {
        [JsonProperty("picture:info")]
        public NuxeoPictureInfo Info { get; set; }
        [JsonProperty("picture:views")]
        public List<NuxeoPictureView> View { get; set; }
    }
}
