using System;
using System.Xml.Serialization;
using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The response for the change password operation
    /// </summary>
    public class ChangePasswordResponse : ResponseBase
    {
        /// <summary>
        /// The organization's password policy
        /// </summary>
        PasswordPolicy passwordPolicy;

        /// <summary>
        /// The count of remaining password attempts
        /// </summary>
        int attemptsRemaining;

        /// <summary>
        /// Create with a default name
        /// </summary>
        public ChangePasswordResponse()
        {
            // A null policy means no policy was returned.
            passwordPolicy = null;
            attemptsRemaining = 0;
        }

        /// <summary>
        /// The organization's password policy
        /// </summary>
        public PasswordPolicy PasswordPolicy
        {
            get { return passwordPolicy; }
            set { passwordPolicy = value; }
        }

        /// <summary>
        /// The count of remaining password attempts
        /// </summary>
        public int AttemptsRemaining
        {
            get { return attemptsRemaining; }
            set { attemptsRemaining = value; }
        }

        /// <summary>
        /// If the response succeded.
        /// </summary>
        public override bool Succeeded => ResultCode == ChangePasswordResult.Success;

        /// <summary>
        /// The typed result code
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public ChangePasswordResult ResultCode
        {
            // Reads the shared ResultNumber as a ChangePasswordResult, so Succeeded depends only
            // on that number.
            get { return (ChangePasswordResult)Enum.ToObject(typeof(ChangePasswordResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }
}
