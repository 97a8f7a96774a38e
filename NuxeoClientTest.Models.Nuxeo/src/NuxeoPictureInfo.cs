/*
 * Image metadata read from JSON: color space, format, bit depth and pixel size, with missing
 * numeric keys left at zero.
 */
using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoPictureInfo
    {
        [JsonProperty("colorSpace")]
        public string ColorSpace { get; set; }
        [JsonProperty("format")]
        public string Format { get; set; }
        [JsonProperty("depth")]
        public int Depth { get; set; }
        [JsonProperty("width")]
        public int Width { get; set; }
        [JsonProperty("height")]
        public int Height { get; set; }
    }
}
