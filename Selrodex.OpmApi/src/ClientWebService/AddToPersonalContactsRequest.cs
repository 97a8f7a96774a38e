using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The request for save as contact operation
    /// </summary>
    public class AddToPersonalContactsRequest
    {
        /// <summary>
        /// A unique identifier for the contact to add
        /// </summary>
        string uniqueId;


        /// <summary>
        /// Create with default values
        /// </summary>
        public AddToPersonalContactsRequest()
            : this("") {}

        /// <summary>
        /// Create with the specified identify
        /// </summary>
        /// <param name="uniqueId">A unique identifier for the contact to add</param>
        public AddToPersonalContactsRequest(string uniqueId)
        {
            // Stores the id as given, with no validation.
            this.uniqueId = uniqueId;
        }

        /// <summary>
        /// A unique identifier for the contact to add
        /// </summary>
        public string UniqueId
        {
            get { return uniqueId; }
            set { uniqueId = value; }
        }
    }
}
