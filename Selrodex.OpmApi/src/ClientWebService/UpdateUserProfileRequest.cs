using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Sends the user's profile; the server decides which fields actually change.
    /// </summary>
    public class UpdateUserProfileRequest
    {
        private string userXml;

        /// <summary>
        /// Submits updated user profile information to the server.
        /// </summary>
        public UpdateUserProfileRequest() : this(null)
        {
        }

        /// <summary>
        /// Submits updated user profile information to the server.
        /// </summary>
        /// <param name="userXml">The updated user profile information.</param>
        public UpdateUserProfileRequest(string userXml)
        {
            // The XML is passed on as given and is not checked here.
            this.userXml = userXml;
        }

        /// <summary>
        /// The UserXml should contain the profile to submit to the server. Note that not all fields in the profile
        /// are editable by a user. The server determines which fields actually get changed.
        /// </summary>
        public string UserXml
        {
            get { return userXml; }
            set { userXml = value; }
        }
    }
}
