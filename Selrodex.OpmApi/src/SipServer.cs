/*
 * Holds SIP server connection settings: credentials, a bit set of allowed authentication types, a
 * domain, an address and a transport. Instances can be copied through a constructor and compared
 * field by field with Equals.
 */
namespace Selrodex.OpmApi
{
    public class SipServer
    {
        public enum ESIPTransportType
        {
            UDP = 1,
            TCP = 2,
            TLS = 4
        }

        public const uint SIP_AUTH_BASIC = 1;
        public const uint SIP_AUTH_DIGEST = 2;
        public const uint SIP_AUTH_NTLM = 4;
        public const uint SIP_AUTH_KERBEROS = 8;

        /// <summary>
        /// Bit set of SIP_AUTH_* flags; for example 2 | 4 = 6 allows digest and NTLM.
        /// </summary>
        public uint AuthTypes { get; set; }
        public string Address { get; set; } = "";
        public ESIPTransportType TransportType { get; set; } = ESIPTransportType.TCP;
        public string Domain { get; set; } = "";
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";

        public SipServer()
        {

        }
        public SipServer(string username, string password, uint authTypes, string domain, string address, ESIPTransportType transportType)
        {
            this.Username = username;
            this.Password = password;
            this.AuthTypes = authTypes;
            this.Domain = domain;
            this.Address = address;
            this.TransportType = transportType;
        }

        /// <summary>
        /// A null server throws NullReferenceException, because its members are read in the chained
        /// call before the body runs.
        /// </summary>
        public SipServer(SipServer server)
            : this(server.Username, server.Password, server.AuthTypes, server.Domain, server.Address, server.TransportType)
        {
        }

        /// <summary>
        /// True only when obj is a SipServer whose six properties all match; the strings are
        /// compared ordinally and case-sensitively.
        /// </summary>
        public override bool Equals(object obj)
        {
            SipServer s = obj as SipServer;

            return (s != null) &&
                   (s.Username == this.Username &&
                    s.Password == this.Password &&
                    s.AuthTypes == this.AuthTypes &&
                    s.Domain == this.Domain &&
                    s.Address == this.Address &&
                    s.TransportType == this.TransportType);
        }
    }
}
