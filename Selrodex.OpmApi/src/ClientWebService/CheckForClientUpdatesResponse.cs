using System;
using System.Xml.Serialization;
using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The response for checking for a update of the client
    /// </summary>
    public class CheckForClientUpdatesResponse : ResponseBase
    {
        /// <summary>
        /// Indicates if a new version of the client (NOT Cube) is available
        /// </summary>
        bool isNewVersionAvailable;

        /// <summary>
        /// The version of the client
        /// </summary>
        Version productVersion;

        /// <summary>
        /// The download URL for the client
        /// </summary>
        string downloadUrl;

        /// <summary>
        /// The EULA URL
        /// </summary>
        string eulaUrl;

        /// <summary>
        /// The name of the app
        /// </summary>
        string appName;

        /// <summary>
        /// Create with default settings
        /// </summary>
        public CheckForClientUpdatesResponse()
        {
            isNewVersionAvailable = false;
            productVersion = new Version(0, 0, 0, 0);
            downloadUrl = "";
            eulaUrl = "";
            appName = "";
        }

        /// <summary>
        /// Indicates if a new version of the client (NOT Cube) is available
        /// </summary>
        public bool IsNewVersionAvailable
        {
            get { return isNewVersionAvailable; }
            set { isNewVersionAvailable = value; }
        }

        /// <summary>
        /// The version of the client
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Version ProductVersion
        {
            get { return productVersion; }
            set { productVersion = value; }
        }

        /// <summary>
        /// The version of the client
        /// </summary>
        [XmlElement("ProductVersion")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "ProductVersion")]
        public string ProductVersionString
        {
            // Only this string form is serialized, under the name "ProductVersion". If
            // ProductVersion has been set to null, this getter throws.
            get { return productVersion.ToString(); }
            set
            {
                try
                {
                    productVersion = new Version(value);
                }
                catch
                {
                    productVersion = new Version(0, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// The download URL for the client
        /// </summary>
        public string DownloadUrl
        {
            get { return downloadUrl; }
            set { downloadUrl = value; }
        }

        /// <summary>
        /// The EULA URL
        /// </summary>
        public string EulaUrl
        {
            get { return eulaUrl; }
            set { eulaUrl = value; }
        }

        /// <summary>
        /// The name of the app
        /// </summary>
        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

        /// <summary>
        /// If the response succeeded.
        /// </summary>
        public override bool Succeeded => ResultCode == GetResult.Success;

        /// <summary>
        /// The typed result code
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public GetResult ResultCode
        {
            // Success is judged only from ResultNumber read as a GetResult.
            get { return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }
}
