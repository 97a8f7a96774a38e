using System;
using System.Xml;
using System.Xml.Serialization;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Vendor-application stored reauthentication token.
    /// </summary>
    public class TokenLoginCredentials
    {
        /// <summary>
        /// Raw text given to FromXml. It stays null for instances built with the public
        /// constructor.
        /// </summary>
        private string xml;
        private string username;
        private TimeSpan loginExpiryDuration = new TimeSpan(0L);
        private TimeSpan reauthExpiryDuration = new TimeSpan(0L);
        private Guid id;
        private DateTime timeStampUtc;

        public string CredentialsXml => xml;

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// XmlSerializer cannot round-trip a TimeSpan, so this property is skipped. The tick-count
        /// property below carries the value instead.
        /// </summary>
        [XmlIgnore]
        public TimeSpan LoginExpiryDuration
        {
            get { return loginExpiryDuration; }
            set { loginExpiryDuration = value; }
        }

        /// <summary>
        /// Serialized under the element name "LoginExpiryDuration" as a tick count. For example, 30
        /// minutes is stored as 18000000000.
        /// </summary>
        [XmlElement("LoginExpiryDuration")]
        public long LoginExpiryDurationTicks
        {
            get { return loginExpiryDuration.Ticks; }
            set { loginExpiryDuration = new TimeSpan(value); }
        }

        [XmlIgnore]
        public TimeSpan ReauthExpiryDuration
        {
            get { return reauthExpiryDuration; }
            set { reauthExpiryDuration = value; }
        }

        /// <summary>
        /// Same tick-count scheme as LoginExpiryDurationTicks. A zero or missing element gives
        /// TimeSpan.Zero.
        /// </summary>
        [XmlElement("ReauthExpiryDuration")]
        public long ReauthExpiryDurationTicks
        {
            get { return reauthExpiryDuration.Ticks; }
            set { reauthExpiryDuration = new TimeSpan(value); }
        }

        /// <summary>
        /// The unique string ID for the specific instance of these credentials.
        /// </summary>
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Server time when these credentials were created, in UTC.
        /// </summary>
        public DateTime TimestampUtc
        {
            get { return timeStampUtc; }
            // Always stored in UTC. A value of kind Unspecified is treated as local time and
            // shifted; a value of kind Utc is kept as is.
            set { timeStampUtc = value.ToUniversalTime(); }
        }

        /// <summary>
        /// TimestampUtc is not set here. It stays default(DateTime) until assigned.
        /// </summary>
        public TokenLoginCredentials(string username, TimeSpan loginExpiryDuration, TimeSpan reauthExpiryDuration, Guid id)
        {
            Username = username;
            LoginExpiryDuration = loginExpiryDuration;
            ReauthExpiryDuration = reauthExpiryDuration;
            Id = id;
        }

        /// <summary>
        /// Used by FromXml as the fallback when loading yields null.
        /// </summary>
        private TokenLoginCredentials()
        {
        }

        public static TokenLoginCredentials FromXml(string xml)
        {
            // If loading yields null, the result has zero durations, an empty Guid and no
            // username, but still keeps the input XML.
            TokenLoginCredentials result = XmlUtility.LoadObjectFromXmlString<TokenLoginCredentials>(xml);
            if (result == null)
                result = new TokenLoginCredentials();
            // Set after loading, so CredentialsXml returns exactly the string passed in, whichever
            // path produced the object.
            result.xml = xml;

            return result;
        }
    }

    /// <summary>
    /// Represents an error result and any associated data.
    /// </summary>
    public class OpmError
    {
        private const string DefaultErrorMessage = "OPM Server Error";

        /// <summary>
        /// Creates an OpmError with the default message and ClientWebServiceExceptionCode.Unknown.
        /// </summary>
        public OpmError() : this(DefaultErrorMessage, ClientWebServiceExceptionCode.Unknown, AuthenticationErrorReasonCode.Unknown)
        {
        }

        /// <summary>
        /// Creates an OpmError with the default message.
        /// </summary>
        /// <param name="code">OPM-specific error code</param>
        public OpmError(ClientWebServiceExceptionCode code) : this(DefaultErrorMessage, code, AuthenticationErrorReasonCode.Unknown)
        {
        }

        /// <summary>
        /// Creates an OpmError with the default message and a custom authentication error code.
        /// </summary>
        /// <param name="code">OPM-specific error code</param>
        /// <param name="authReasonCode">Authentication-specific error code</param>
        public OpmError(ClientWebServiceExceptionCode code, AuthenticationErrorReasonCode authReasonCode) : this(DefaultErrorMessage, code, authReasonCode)
        {
        }

        /// <summary>
        /// Creates an OpmError
        /// </summary>
        /// <param name="message">Localized error message, suitable for the user</param>
        /// <param name="code">OPM-specific error code</param>
        /// <param name="authReasonCode">Authentication-specific error code</param>
        public OpmError(string message = DefaultErrorMessage, ClientWebServiceExceptionCode code = ClientWebServiceExceptionCode.Unknown, AuthenticationErrorReasonCode authReasonCode = AuthenticationErrorReasonCode.Unknown)
        {
            Code = code;
            AuthReasonCode = authReasonCode;
            Message = message;
        }

        /// <summary>
        /// Localized error message, suitable for the user.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// OPM-specific error code.
        /// </summary>
        public ClientWebServiceExceptionCode Code { get; set; }

        /// <summary>
        /// Authentication-specific error code.
        /// </summary>
        public AuthenticationErrorReasonCode AuthReasonCode { get; set; }
    }

    /// <summary>
    /// Represents an error returned in response to an operation or command, and any associated data.
    /// </summary>
    public class OpmException : Exception
    {
        private const string DefaultExceptionMessage = "OPM Server Error";

        /// <summary>
        /// Derive an exception from the error specified.
        /// </summary>
        /// <param name="opmError">Error to be used to create this exception</param>
        public OpmException(OpmError opmError) : base(DefaultExceptionMessage)
        {
            OpmError = opmError;
        }

        /// <summary>
        /// Creates an OpmException and an associated OpmError.
        /// </summary>
        /// <param name="code">OPM-specific error code</param>
        public OpmException(ClientWebServiceExceptionCode code) : this(code, AuthenticationErrorReasonCode.Unknown, null, DefaultExceptionMessage)
        {
        }

        /// <summary>
        /// Creates an OpmException and an associated OpmError
        /// </summary>
        /// <param name="code">OPM-specific error code</param>
        /// <param name="innerException">Exception to be used as the inner exception</param>
        public OpmException(ClientWebServiceExceptionCode code, Exception innerException) : this(code, AuthenticationErrorReasonCode.Unknown, innerException, DefaultExceptionMessage)
        {
        }

        /// <summary>
        /// Creates an OpmException and an associated OpmError
        /// </summary>
        /// <param name="code">OPM-specific error code</param>
        /// <param name="authReasonCode">Authentication-specific error code</param>
        /// <param name="innerException">Exception to be used as the inner exception</param>
        /// <param name="message">The exception message</param>
        public OpmException(ClientWebServiceExceptionCode code, AuthenticationErrorReasonCode authReasonCode, Exception innerException = null, string message = DefaultExceptionMessage)
            : base(message, innerException)
        {
            // The OpmError built here always carries the default error text. The message argument
            // only sets Exception.Message.
            OpmError = new OpmError(code, authReasonCode);
        }

        /// <summary>
        /// Error information resulting from this exception error
        /// </summary>
        public OpmError OpmError { get; set; }
    }

    /// <summary>
    /// The defaults require at least 8 characters, 1 non-alphabetic character and 1 capital. The
    /// setters accept any int without checks.
    /// </summary>
    public class PasswordPolicy
    {
        private int minimumPasswordLength;
        private int minimumPasswordNonAlpha;
        private int minimumPasswordCaps;

        public PasswordPolicy()
        {
            minimumPasswordLength = 8;
            minimumPasswordNonAlpha = 1;
            minimumPasswordCaps = 1;
        }

        public int MinimumPasswordLength
        {
            get { return minimumPasswordLength; }
            set { minimumPasswordLength = value; }
        }

        public int MinimumPasswordNonAlpha
        {
            get { return minimumPasswordNonAlpha; }
            set { minimumPasswordNonAlpha = value; }
        }

        public int MinimumPasswordCaps
        {
            get { return minimumPasswordCaps; }
            set { minimumPasswordCaps = value; }
        }
    }
}
