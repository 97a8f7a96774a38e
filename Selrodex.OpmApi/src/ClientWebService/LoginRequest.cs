using System;
using System.Xml;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;


namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Login message. Either Password or Token has to carry a credential; UserName is always
    /// needed.
    /// </summary>
    public class LoginRequest
    {
        //When Allowed to true, a capture mode license may be returned when the product ID is not a capture 
        //device product ID (see the ClientProductId enum). If false, a normal license will always be returned.
        private bool allowCaptureModeLogin = true;

        //Required. 
        private string userName;

        //Either the password or OPM session token (new session token is issued when login successfully with a session token) 
        //is required. The session token is returned in the ClientSessionConfigInfoXml after a successful login with the password.
        private string password;

        //OPM session token is returned in the ClientSessionConfigInfoXml after a successful login with the password.
        //The session token will be set to the last valid session token used on the client to allow login 
        //with the session token. Login will succeed if the session token is not expired and matches what 
        //was set in the ClientSessionConfigInfoXml from the last successful login.
        private string token;

        // The host name of the product connecting to the server, like "mobile" or "ccr-XYZ"
        private string hostName;

        //Optional. Offline credentials to perform offline logins from this device.
        //The passwords is returned is encrypted within the xml data using a device specific encryption key.
        private string offlineTokenCredentialsXml;


        //Optional. Used as part of the licensing key when licensing by device type is setup on the server. Should not be set for 
        //normal login to the server for a store and forward client
        private ClientProductId productId;

        //Optional. Used as part of the licensing key when licensing by version is setup on the server. Should not be set for 
        //normal login to the server for a store and forward client
        private Version productVersion;

        //Optional. Device specific Info that will be supplied by the client if it supports it.
        private string deviceInfoXml;

        //Session ID of a previous login attempt if re-attempting a login for the balance in progress after the response has been received with the session id returned.
        private string previousSessionId;

        public LoginRequest()
            : this("", "", ClientProductId.Unknown, new Version(0, 0, 0, 0), "")
        {
        }

        public LoginRequest(string userName, string password)
            : this(userName, password, ClientProductId.Unknown, new Version(0, 0, 0, 0), "")
        {
        }

        public LoginRequest(string userName, string password, string token)
            : this(userName, password, token, ClientProductId.Unknown, new Version(0, 0, 0, 0), "")
        {
        }

        /// <summary>
        /// Use this constructor if the token is not supplied when attempting to login with a valid password. The token is used when attempting to login 
        /// with a session token that hasn't expired. The session token will be set as the login response in the ClientSessionConfigInfoXml
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="productId"></param>
        /// <param name="productVersion"></param>
        /// <param name="hostName"></param>
        public LoginRequest(string userName, string password, ClientProductId productId,
            Version productVersion, string hostName)
            : this(userName, password, "", productId, productVersion, hostName)
        {
        }

        /// <summary>
        /// Fully constructing the message(A Version instances is being used to represent the version of the product).
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="token">Obtained Session Token or an empty string</param>
        /// <param name="productId"></param>
        /// <param name="productVersion"></param>
        /// <param name="hostName"></param>
        public LoginRequest(string userName, string password, string token, ClientProductId productId,
            Version productVersion, string hostName)
            : this(userName, password, token,
                productId, productVersion, hostName, "")
        {

        }

        /// <summary>
        /// Fully constructing the message(A Version instances is being used to represent the version of the product).
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="token">Obtained Session Token or an empty string</param>
        /// <param name="productId"></param>
        /// <param name="productVersion"></param>
        /// <param name="hostName"></param>
        /// <param name="previousSessionId"></param>
        public LoginRequest(string userName, string password, string token, ClientProductId productId,
            Version productVersion, string hostName, string previousSessionId)
        {
            // offlineTokenCredentialsXml and deviceInfoXml are not set here and stay null until
            // assigned; allowCaptureModeLogin keeps its default of true.
            this.userName = userName;
            this.password = password;
            this.token = token;
            this.productId = productId;
            this.productVersion = productVersion;
            this.hostName = hostName;
            this.previousSessionId = previousSessionId;

        }

        /// <summary>
        /// Required. Gets or sets the user name
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Either the password or OPM session token (new session token is issued when login successfully with a session token) 
        /// is required. The session token is returned in the ClientSessionConfigInfoXml after a successful login with the password. 
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Either the password or OPM session token (new session token is issued when login successfully with a session token) 
        /// is required. The session token is returned in the ClientSessionConfigInfoXml after a successful login with the password. 
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string Token
        {
            get { return token; }
            set { token = value; }
        }

        /// <summary>
        /// The host name of the product connecting to the server, like "mobile" or "ccr-XYZ"
        /// </summary>
        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        /// <summary>
        /// Gets or sets the client product id for client-by-device productId based licensing requests. To reference as an integer value, use the ProductIdInt32 accessor, which is a custom XML and JSON serialization encoding.
        /// Note that this member is not serialized to XML or JSON, but ProductIdInt32 is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public ClientProductId ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        /// <summary>
        /// Required. Gets or sets the client product id. To reference as an enum value, use the ProductId accessor, which is ignored for both XML and JSON serialization by design.
        /// </summary>
        [XmlElement("ProductId")]
        [JsonProperty(PropertyName = "ProductId")]
        public int ProductIdInt32
        {
            // This is the member that goes on the wire as "ProductId"; the cast does no range
            // check, so an unknown number is kept as is.
            get { return (int) productId; }
            set { productId = (ClientProductId) value; }
        }

        /// <summary>
        /// Gets or sets the client Product Version, which is composed of major, minor, patch, and build, like "3.9.0.127", in which case major = 3, minor = 9, patch = 0, and build = 127. To reference as a string, use the ProductVersionString accessor, which is a custom XML and JSON serialization encoding.
        /// Note that this member is not serialized to XML or JSON, but ProductVersionString is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public Version ProductVersion
        {
            get { return productVersion; }
            set { productVersion = value; }
        }

        /// <summary>
        /// Required. Gets or sets the client Product Version - see details on the ClientVersion field for info.
        /// </summary>
        [XmlElement("ProductVersion")]
        [JsonProperty(PropertyName = "ProductVersion")]
        public string ProductVersionString
        {
            get
            {
                // Throws NullReferenceException if ProductVersion has been set to null.
                return productVersion.ToString();
            }
            set
            {
                try
                {
                    productVersion = new Version(value);
                }
                catch
                {
                    productVersion = new Version(0, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Device Device Info. This is an Xml string.
        /// Note: to access a Device's serialized object version, use the DeviceInfo member, which is
        /// ommited when serializing to support XML and JSON natively by design.
        /// </summary>
        [XmlElement("DeviceInfo")]
        [JsonProperty(PropertyName = "DeviceInfo")]
        public string DeviceInfoXml
        {
            get { return deviceInfoXml; }
            set { deviceInfoXml = value; }
        }

        /// <summary>
        /// Gets or sets the client's supplied device info as an object. Currently, the device info is supplied as an XML string, which
        /// gets deserialized into a DeviceInfo object as this accessor.
        /// Note that this member is not serialized to XML or JSON, but DeviceInfoXml is.
        /// <value>DeviceInfo</value>
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public DeviceInfo DeviceInfo
        {
            get
            {
                // An empty string or XML that does not parse both read back as null, so callers
                // must handle a missing DeviceInfo.
                if (!String.IsNullOrEmpty(deviceInfoXml))
                {

                    try
                    {
                        return DeviceInfo.FromXml(deviceInfoXml);
                    }
                    catch
                    {
                    }
                }

                return null;
            }
            set
            {
                // Setting null clears the XML, so DeviceInfoXml and this property always describe
                // the same value.
                deviceInfoXml = ((value != null) ? DeviceInfo.ToXml(value) : null);
            }
        }

        /// <summary>
        /// Gets or sets the client's offline token credentials. Used to login to server when unable to connect via network. 
        /// This is an Xml string, which gets deserialized into a TokenLoginCredentials instance if the
        /// OfflineTokenCredentials accessor is used.
        /// </summary>
        [XmlElement("OfflineTokenCredentials")]
        [JsonProperty(PropertyName = "OfflineTokenCredentials")]
        public string OfflineTokenCredentialsXml
        {
            get { return offlineTokenCredentialsXml; }
            set { offlineTokenCredentialsXml = value; }
        }

        /// <summary>
        /// Gets the client's offline token credentials. Used to login to server when unable to connect via network. 
        /// The Xml supplied via the OfflineTokenCredentialsXml parameter gets deserialized into a TokenLoginCredentials instance. 
        /// Note that is field is ignored for both XML and JSON serialization.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public TokenLoginCredentials OfflineTokenCredentials
        {
            get
            {
                // Unlike DeviceInfo, a parse failure here is not caught and reaches the caller;
                // only null or empty input returns null.
                if (String.IsNullOrEmpty(offlineTokenCredentialsXml))
                {
                    return null;
                }

                return TokenLoginCredentials.FromXml(offlineTokenCredentialsXml);
            }
        }

        /// <summary>
        /// Gets or sets the sesion ID of the most recent session in case the login was retried to visually associate the log data.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string PreviousSessionId
        {
            // Sent with an explicit nil element when null, matching Password and Token.
            get { return previousSessionId; }
            set { previousSessionId = value; }
        }

        /// <summary>
        /// True by default, so a capture mode license may be returned unless the client clears
        /// this.
        /// </summary>
        public bool AllowCaptureModeLogin
        {
            get { return allowCaptureModeLogin; }
            set { allowCaptureModeLogin = value; }
        }
    }
}
