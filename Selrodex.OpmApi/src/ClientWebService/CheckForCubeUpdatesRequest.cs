using System;
using System.Xml.Serialization;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The request for checking for a new version of Cube
    /// </summary>
    public class CheckForCubeUpdatesRequest
    {
        /// <summary>
        /// The version of the client
        /// </summary>
        Version currentVersion;

        /// <summary>
        /// Create a request with default values
        /// </summary>
        public CheckForCubeUpdatesRequest()
            : this(new Version(0, 0, 0, 0)) {;}

        
        /// <summary>
        /// Create with the specified version
        /// </summary>
        /// <param name="currentVersion">The version of the client</param>
        public CheckForCubeUpdatesRequest(Version currentVersion)
        {
            // Goes through the setter, so a null version becomes 0.0.0.0.
            CurrentVersion = currentVersion;
        }

        /// <summary>
        /// Create with the specified structured numeric version
        /// </summary>
        /// <param name="currentVersion">The version of the client formatted as X.Y.Z.W</param>
        public CheckForCubeUpdatesRequest(string currentVersion)
        {
            // Parse failures, including null, become 0.0.0.0.
            CurrentVersionString = currentVersion;;
        }

        /// <summary>
        /// The version of the client
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public Version CurrentVersion
        {
            get { return currentVersion; }
            set { currentVersion = (value == null ? new Version(0, 0, 0, 0) : value); }
        }

        /// <summary>
        /// The version of the client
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
                    // A value such as "1.2" parses with the unset parts left at -1, and any
                    // invalid text falls back to 0.0.0.0.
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
