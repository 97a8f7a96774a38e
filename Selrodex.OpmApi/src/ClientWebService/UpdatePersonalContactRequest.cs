using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Creates the contact, or updates it when it already exists; null unless set.
    /// </summary>
    public class UpdatePersonalContactRequest
    {
        private string contactInfoXml;

        /// <summary>
        /// Submits updated personal contact information to the server.
        /// </summary>
        public UpdatePersonalContactRequest() : this(null)
        {
        }

        /// <summary>
        /// Submits updated personal contact information to the server.
        /// </summary>
        /// <param name="contactInfoXml">The New ContactInfo to create on the server or to update if the contact already exists.</param>
        public UpdatePersonalContactRequest(string contactInfoXml)
        {
            // The XML is stored as given and is not checked here.
            this.contactInfoXml = contactInfoXml;
        }

        /// <summary>
        /// The New ContactInfo to create on the server or to update if the contact already exists.
        /// </summary>
        public string ContactInfoXml
        {
            get { return contactInfoXml; }
            set { contactInfoXml = value; }
        }
    }
}
