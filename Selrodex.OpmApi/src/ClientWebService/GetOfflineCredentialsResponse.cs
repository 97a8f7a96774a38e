using System;
using System.Xml;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Offline credentials reply; the XML goes on the wire as "Credentials".
    /// </summary>
    public class GetOfflineCredentialsResponse : ResponseBase
    {
        private string credentialsXml;


        /// <summary>
        /// Gets or sets the offline credentials.
        /// Note: to access an offline login credential's serialized object version, access the OfflineCredentials member, which is
        /// ommited when serializing to support XML and JSON natively by design.
        /// </summary>
        [XmlElement("Credentials")]
        [JsonProperty(PropertyName = "Credentials")]
        public string CredentialsXml
        {
            get { return credentialsXml; }
            set { credentialsXml = value; }
        }

        public override bool Succeeded
        {
            // OfflineLoginNotAllowed also counts as success, so callers must check ResultCode
            // before they expect credentials.
            get { return (ResultCode == GetOfflineTokenCredentialsResult.Success
                || ResultCode == GetOfflineTokenCredentialsResult.OfflineLoginNotAllowed); }//True even when offline login isn't allowed, since this is a valid response.
        }

        /// <summary>
        /// Gets the offline credational Xml as a TokenLoginCredentials object.
        /// Note that this field is not serialized to XML or JSON. The CredentialsXml
        /// is, however.
        /// 
        /// Note: to access an offline login credential's xml version, access the CredentialsXml member.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public TokenLoginCredentials OfflineCredentials
        {
            // Parsed again on every read, and unlike LoginRequest.OfflineTokenCredentials there is
            // no check for null or empty input, so those cases are handled by
            // TokenLoginCredentials.FromXml.
            get { return TokenLoginCredentials.FromXml(CredentialsXml); }
        }

        /// <summary>
        /// The result code of the update operation. To access the value as an integer, use the ResultNumber member. 
        /// Note that this member is not serialized to XML or JSON, but ResultNumber is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public GetOfflineTokenCredentialsResult ResultCode
        {
            get { return (GetOfflineTokenCredentialsResult) Enum.ToObject(typeof(GetOfflineTokenCredentialsResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }

        public GetOfflineCredentialsResponse()
        {
        }
    }
}
