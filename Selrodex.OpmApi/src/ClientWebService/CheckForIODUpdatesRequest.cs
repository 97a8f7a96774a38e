using System;
using System.Xml.Serialization;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The request for checking for a new version of IOD Native Client and Web
    /// </summary>
    public class CheckForIODUpdatesRequest
    {
        /// <summary>
        /// The version of the Native Client
        /// </summary>
        Version currentVersion;

        /// <summary>
        /// Create a request with default values
        /// </summary>
        public CheckForIODUpdatesRequest()
            : this(new Version(0, 0, 0, 0))
        {
            ;
        }


        /// <summary>
        /// Create with the specified version
        /// </summary>
        /// <param name="currentVersion">The version of the Native Client</param>
        public CheckForIODUpdatesRequest(Version currentVersion)
        {
            // Uses the property setter, which maps null to 0.0.0.0.
            CurrentVersion = currentVersion;
        }

        /// <summary>
        /// Create with the specified structured numeric version
        /// </summary>
        /// <param name="currentVersion">The version of the Native Client formatted as X.Y.Z.W</param>
        public CheckForIODUpdatesRequest(string currentVersion)
        {
            // Invalid or null text becomes 0.0.0.0.
            CurrentVersionString = currentVersion; ;
        }

        /// <summary>
        /// The version of the Native Client
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Version CurrentVersion
        {
            get { return currentVersion; }
            set { currentVersion = (value == null ? new Version(0, 0, 0, 0) : value); }
        }

        /// <summary>
        /// The version of the Native Client
        /// </summary>
        [XmlElement("CurrentVersion")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "CurrentVersion")]
        public string CurrentVersionString
        {
            get { return currentVersion.ToString(); }
            set
            {
                try
                {
                    // A string with fewer than two parts, such as "5", throws here and falls back
                    // to 0.0.0.0.
                    currentVersion = new Version(value);
                }
                catch
                {
                    currentVersion = new Version(0, 0, 0, 0);
                }
            }
        }
    }
}
