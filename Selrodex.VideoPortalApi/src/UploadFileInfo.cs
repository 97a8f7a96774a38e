using System;
using System.Xml.Serialization;

using NLog;

namespace Selrodex.VideoPortalApi
{
    /// <summary>
    /// A simple structure that contains file name, file size, and percent upload complete for an upload.
    /// </summary>
    [Serializable]
    public class UploadFileInfo : System.ICloneable
    {
        /// <summary>
        /// The file name
        /// </summary>
        /// <value>The name.</value>
        [XmlElement("Name")]
        public string Name
        {
            get { return filename; }
            set { filename = value; }
        }

        /// <summary>
        /// The total number of bytes in the file
        /// </summary>
        /// <value>The size.</value>
        [XmlElement("Size")]
        public long Size
        {
            get { return filesize; }
            set { filesize = value; }
        }

        /// <summary>
        /// The percent upload complete
        /// </summary>
        /// <value>The percent complete.</value>
        [XmlElement("PercentComplete")]
        public int PercentComplete
        {
            get { return percentComplete; }
            set { percentComplete = value; }
        }

        /// <summary>
        /// Defaults keep a parameterless instance valid for XmlSerializer, which needs a public
        /// empty constructor.
        /// </summary>
        private string filename = "";
        private long filesize = 0L;
        private int percentComplete = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="Selrodex.VideoPortalApi.UploadFileInfo"/> class.
        /// </summary>
        /// <param name="n">File name.</param>
        /// <param name="s">File size.</param>
        /// <param name="pc">Percent complete.</param>
        public UploadFileInfo(string n, long s, int pc)
        {
            Name = n;
            Size = s;
            PercentComplete = pc;
        }

        public UploadFileInfo()
        {
        }

        /// <summary>
        /// Creates a copy of this object
        /// </summary>
        /// <returns>The cloned object</returns>
        public object Clone()
        {
            // Copies the backing fields directly, giving a separate instance whose later progress
            // updates do not touch the original. All fields are a string and value types, so
            // nothing mutable is shared.
            var clonedObj = new UploadFileInfo();
            clonedObj.filename = filename;
            clonedObj.filesize = filesize;
            clonedObj.percentComplete = percentComplete;
            return clonedObj;
        }
    }
}
