using System;
using System.Xml.Serialization;
using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The response for checking for a update of Cube
    /// </summary>
    public class CheckForCubeUpdatesResponse : ResponseBase
    {
        /// <summary>
        /// Indicates if a new version of Cube is available
        /// </summary>
        bool isNewVersionAvailable;

        /// <summary>
        /// The latest version of Cube
        /// </summary>
        Version latestVersion;

        /// <summary>
        /// The download url for the new version of Cube
        /// </summary>
        string downloadUrl;

        /// <summary>
        /// The md5hash of the download package
        /// </summary>
        string packageHash;

        /// <summary>
        /// The release notes URL
        /// </summary>
        string releaseNotesUrl;

        /// <summary>
        /// The EULA URL
        /// </summary>
        string eulaUrl;

        /// <summary>
        /// The utc release date
        /// </summary>
        long releaseDateUtcTicks;

        /// <summary>
        /// Create with default settings
        /// </summary>
        public CheckForCubeUpdatesResponse()
        {
            // Release ticks default to zero and packageHash to null, since neither is set here.
            isNewVersionAvailable = false;
            latestVersion = new Version(0, 0, 0, 0);
            downloadUrl = "";
            releaseNotesUrl = "";
            eulaUrl = "";
        }

        /// <summary>
        /// Indicates if a new version of Cube is available.
        /// </summary>
        public bool IsNewVersionAvailable
        {
            get { return isNewVersionAvailable; }
            set { isNewVersionAvailable = value; }
        }

        /// <summary>
        /// The latest version of Cube
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Version LatestVersion
        {
            get { return latestVersion; }
            set { latestVersion = value; }
        }

        /// <summary>
        /// The latest version of Cube
        /// </summary>
        [XmlElement("LatestVersion")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "LatestVersion")]
        public string LatestVersionString
        {
            // Serialized as a string under the name "LatestVersion". A LatestVersion set to null
            // makes this getter throw.
            get { return latestVersion.ToString(); }
            set
            {
                try
                {
                    // Unparsable or null input becomes 0.0.0.0.
                    latestVersion = new Version(value);
                }
                catch
                {
                    latestVersion = new Version(0, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// The download url for the new version of Cube
        /// </summary>
        public string DownloadUrl
        {
            get { return downloadUrl; }
            set { downloadUrl = value; }
        }

        /// <summary>
        /// The md5hash of the download package
        /// </summary>
        public string PackageHash
        {
            get { return packageHash; }
            set { packageHash = value; }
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
        /// The release notes URL
        /// </summary>
        public string ReleaseNotesUrl
        {
            get { return releaseNotesUrl; }
            set { releaseNotesUrl = value; }
        }

        /// <summary>
        /// The utc release date
        /// </summary>
        [XmlElement("ReleaseDateUtc")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "ReleaseDateUtc")]
        public long ReleaseDateUtcTicks
        {
            get { return releaseDateUtcTicks; }
            // Clamped to the valid DateTime tick range, so ReleaseDateUtc can always be built.
            set { releaseDateUtcTicks = Math.Max(Math.Min(value, DateTime.MaxValue.Ticks), DateTime.MinValue.Ticks); }
        }

        /// <summary>
        /// The utc release date
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public DateTime ReleaseDateUtc
        {
            get { return new DateTime(releaseDateUtcTicks, DateTimeKind.Utc); }
            // Local values are converted to UTC before their ticks are stored.
            set { releaseDateUtcTicks = value.ToUniversalTime().Ticks; }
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
            get { return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }
}
