using System;
using System.Runtime.Serialization;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// The details of a SOAP exception
    /// </summary>
    [DataContract(Name = "soapExceptionDetails", Namespace="http://www.selrodex.com/services/")]
    public class SoapExceptionDetails
    {
        /// <summary>
        /// The three fields are only set in the constructor, and the serialized properties read and
        /// write them directly.
        /// </summary>
        ClientWebServiceExceptionCode code;
        AuthenticationErrorReasonCode authReasonCode;
        string message;

        /// <summary>
        /// Create default exception
        /// </summary>
        public SoapExceptionDetails()
            : this(ClientWebServiceExceptionCode.Unknown, "")
        {
        }

        /// <summary>
        /// Create with specified exception code and message
        /// </summary>
        /// <param name="code">Exception code</param>
        /// <param name="message">The exception message</param>
        public SoapExceptionDetails(ClientWebServiceExceptionCode code, string message)
            : this(code, AuthenticationErrorReasonCode.Unknown, message)
        {
        }

        /// <summary>
        /// Create with specified exception code and message
        /// </summary>
        /// <param name="code">Exception code</param>
        /// <param name="authReasonCode">Authentication Reason Code</param>
        /// <param name="message">The exception message</param>
        public SoapExceptionDetails(ClientWebServiceExceptionCode code, AuthenticationErrorReasonCode authReasonCode, string message)
        {
            this.code = code;
            this.message = message;
            this.authReasonCode = authReasonCode;
        }

        /// <summary>
        /// The exception code
        /// </summary>
        public ClientWebServiceExceptionCode Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// The exception code
        /// </summary>
        [DataMember(Name = "code")]
        public int CodeInt32
        {
            // The code travels as a plain integer under the name "code". An integer with no
            // matching member is still cast and kept.
            get { return (int)code; }
            set { code = (ClientWebServiceExceptionCode)value; }
        }

        /// <summary>
        /// The exception message
        /// </summary>
        [DataMember(Name = "message")]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// The authentication error reason code
        /// </summary>
        [DataMember(Name = "authReasonCode")]
        public int AuthReasonCodeInt32
        {
            get { return (int)authReasonCode; }
            // The cast keeps integers that name no enum member.
            set { authReasonCode = (AuthenticationErrorReasonCode)value; }
        }

        /// <summary>
        /// The authentication error reason code
        /// </summary>
        public AuthenticationErrorReasonCode AuthReasonCode
        {
            get { return authReasonCode; }
            set { authReasonCode = value; }
        }
    }
}
