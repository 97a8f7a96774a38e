using System.Xml.Serialization;

using Newtonsoft.Json;

using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Sends client settings for the server to store; null unless set.
    /// </summary>
    public class UpdateClientSettingsRequest
    {
        private string clientSettingsXml;

        /// <summary>
        /// Submits updated client settings to the server.
        /// </summary>
        public UpdateClientSettingsRequest()
            : this(null)
        {
        }

        /// <summary>
        /// Submits updated client settings to the server.
        /// </summary>
        /// <param name="clientSettingsXml">The ClientSettings replace the current client settings stored on the server for user it is applied to</param>
        public UpdateClientSettingsRequest(string clientSettingsXml)
        {
            // The server may keep only part of this; see ModifiedClientSettingsXml on the
            // response.
            this.clientSettingsXml = clientSettingsXml;
        }

        /// <summary>
        /// The ClientSettings replace the current client settings stored on the server
        /// </summary>
        public string ClientSettingsXml
        {
            get { return clientSettingsXml; }
            set { clientSettingsXml = value; }
        }
    }
}
