/*
 * One rendition of a picture, holding its file content, image info, pixel size and descriptive
 * text.
 */
using Newtonsoft.Json;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoPictureView
    {
        /// <summary>
        /// Content and PictureInfo are public fields rather than properties; Newtonsoft.Json fills
        /// both the same way.
        /// </summary>
        [JsonProperty("content")]
        public NuxeoFileContent Content;
        [JsonProperty("info")]
        public NuxeoPictureInfo PictureInfo;
        [JsonProperty("filename")]
        public string Filename { get; set; }
        /// <summary>
        /// Width and Height are also present inside PictureInfo, and each is read from its own key.
        /// </summary>
        [JsonProperty("width")]
        public int Width { get; set; }
        [JsonProperty("height")]
        public int Height { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("tag")]
        public string Tag { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
