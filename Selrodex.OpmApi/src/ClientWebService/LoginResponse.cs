using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Result of a login. Strings start as "" and never as null, and counters start at -1, so a
    /// field the server left out can be told apart from a real zero.
    /// </summary>
    public class LoginResponse : ResponseBase
    {
        private string userXml = "";
        private string clientSettingsXml = "";
        private string clientSessionConfigInfoXml = "";
        private string sessionId = "";
        private string customerUniqueId = "";
        private string customerName = "";
        private string clientPolicyXml = "";
        /// <summary>
        /// -1 means the server gave no count; 0 is a real value.
        /// </summary>
        private int attemptsRemaining = -1;
        private int maxSessions = -1;
        /// <summary>
        /// The only field here that starts as null; check it before use.
        /// </summary>
        private PasswordPolicy passwordPolicy = null;
        private string deviceProfileXml = "";
        private string customFormsXml = "";
        private bool serverSupportsCustomMessages = false;
        private bool serverSupportGuestInviteCustomFields = false;

        public LoginResponse() : base()
        {
        }

        /// <summary>
        /// Gets or sets the userXml value used to submit web request
        /// </summary>
        public string UserXml
        {
            get { return userXml; }
            set { userXml = value; }
        }

        /// <summary>
        /// Gets or sets the ClientSettingsXml value used to submit web request
        /// </summary>
        public string ClientSettingsXml
        {
            get { return clientSettingsXml; }
            set { clientSettingsXml = value; }
        }

        /// <summary>
        /// Gets or sets the ClientSessionConfigInfoXml value used to submit web request
        /// </summary>
        public string ClientSessionConfigInfoXml
        {
            get { return clientSessionConfigInfoXml; }
            set { clientSessionConfigInfoXml = value; }
        }

        /// <summary>
        /// Gets or sets the ClientPolicyXml value used to submit web request
        /// </summary>
        public string ClientPolicyXml
        {
            get { return clientPolicyXml; }
            set { clientPolicyXml = value; }
        }

        /// <summary>
        /// Gets or sets the SessionId value used to submit web request
        /// </summary>
        public string SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        /// <summary>
        /// Gets or sets the CustomerUniqueId value used to submit web request
        /// </summary>
        public string CustomerUniqueId
        {
            get { return customerUniqueId; }
            set { customerUniqueId = value; }
        }

        /// <summary>
        /// Gets or sets the CustomerName value used to submit web request
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        /// <summary>
        /// Gets or sets the number of remaining login attempts.
        /// </summary>
        public int AttemptsRemaining
        {
            get { return attemptsRemaining; }
            set { attemptsRemaining = value; }
        }

        /// <summary>
        /// Gets or sets the maximum number of user-based sessions supported by the server , or -1 if undetermined.
        /// </summary>
        public int MaxSessions
        {
            get { return maxSessions; }
            set { maxSessions = value; }
        }

        /// <summary>
        /// Gets or sets the PasswordPolicy value from the login result.
        /// </summary>
        public PasswordPolicy PasswordPolicy
        {
            get { return passwordPolicy; }
            set { passwordPolicy = value; }
        }

        /// <summary>
        /// Gets or sets the DeviceProfile updates from the Login operation.
        /// </summary>
        public string DeviceProfileXml
        {
            get { return deviceProfileXml; }
            set { deviceProfileXml = value; }
        }

        /// <summary>
        /// Gets or sets the custom forms update from the Login operation.
        /// </summary>
        public string CustomFormsXml
        {
            get { return customFormsXml; }
            set { customFormsXml = value; }
        }

        /// <summary>
        /// Both flags default to false, so a server that never sends them reads as not supporting
        /// the feature.
        /// </summary>
        public Boolean ServerSupportsCustomMessages
        {
            get { return serverSupportsCustomMessages; }
            set { serverSupportsCustomMessages = value; }
        }

        public Boolean ServerSupportGuestInviteCustomFields
        {
            get { return serverSupportGuestInviteCustomFields; }
            set { serverSupportGuestInviteCustomFields = value; }
        }

        /// <summary>
        /// The result code of the update operation. To access the value as an integer, use the ResultNumber member. 
        /// Note that this member is not serialized to XML or JSON, but ResultNumber is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public LoginResult ResultCode
        {
            // Unknown numbers are kept, not rejected; Succeeded is true only for
            // LoginResult.Success.
            get { return (LoginResult)Enum.ToObject(typeof(LoginResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }

        public override bool Succeeded
        {
            get { return (ResultCode == LoginResult.Success); }
        }
    }
}
