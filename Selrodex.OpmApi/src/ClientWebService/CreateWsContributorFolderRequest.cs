/*
 * Request message holding a root directory, a folder name and two flags, each kept in a private
 * field behind a property. Every property names its XML element and JSON property the same, so
 * both serializers emit matching keys.
 */
using System.Xml.Serialization;

using Newtonsoft.Json;

using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    public class CreateWsContributorFolderRequest : GetRequestBase
    {
        //Required.  
        private string rootDir;//e.g. OPM
        private bool returnPermissions;
        private bool blockUploadFolderPermissionsInheritance;
        private string folderName;

        /// <summary>
        /// Chains to the full constructor with empty strings and false, so an instance built by a
        /// serializer starts with no null fields.
        /// </summary>
        public CreateWsContributorFolderRequest() : this("", false, false, "") { }

        /// <summary>
        /// Stores the arguments through the setters without checking them, so null or empty names
        /// are kept as given.
        /// </summary>
        public CreateWsContributorFolderRequest(string rootDir, bool returnPermissions, bool blockUploadFolderPermissionsInheritance, string folderName) {
            RootDir = rootDir;
            ReturnPermissions = returnPermissions;
            BlockUploadFolderPermissionsInheritance = blockUploadFolderPermissionsInheritance;
            FolderName = folderName;
        }

        /// <summary>
        /// The explicit name fixes the serialized key, so renaming the property alone does not
        /// change the wire format.
        /// </summary>
        [XmlElement("RootDir")]
        [JsonProperty(PropertyName = "RootDir")]
        public string RootDir
        {
            get { return rootDir; }
            set { rootDir = value; }
        }

        [XmlElement("ReturnPermissions")]
        [JsonProperty(PropertyName = "ReturnPermissions")]
        public bool ReturnPermissions
        {
            get { return returnPermissions; }
            set { returnPermissions = value; }
        }

        [XmlElement("BlockUploadFolderPermissionsInheritance")]
        [JsonProperty(PropertyName = "BlockUploadFolderPermissionsInheritance")]
        public bool BlockUploadFolderPermissionsInheritance
        {
            get { return blockUploadFolderPermissionsInheritance; }
            set { blockUploadFolderPermissionsInheritance = value; }
        }

        [XmlElement("FolderName")]
        [JsonProperty(PropertyName = "FolderName")]
        public string FolderName
        {
            get { return folderName; }
            set { folderName = value; }
        }
    }
}
