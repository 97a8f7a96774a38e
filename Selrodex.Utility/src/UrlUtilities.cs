/*
 * Static helpers for network address text: forming and joining URIs, checking web URLs, SIP URIs
 * and email addresses, classifying IP literals, and comparing SIP URIs. The methods are stateless.
 * FormUri asks GetInetAddressFamily whether the host needs brackets, and the one-argument
 * IsUsableIpAddress delegates to the two-argument form. Most checks return false instead of
 * throwing, because they catch the exceptions raised by the Uri, MailAddress and IPAddress
 * parsers.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;

namespace Selrodex.Utility
{
    public static class UrlUtilities
    {
        public static bool FormUri(string scheme, string host, string port, string path, out Uri uri)
        {
            bool success = true;

            bool isIPv6 = (GetInetAddressFamily(host) == System.Net.Sockets.AddressFamily.InterNetworkV6);

            try
            {
                uri = new Uri(scheme + Uri.SchemeDelimiter + (isIPv6 ? "[" : "") + host + (isIPv6 ? "]" : "") + ":" + port.ToString() + "/" + path);
            }
            catch
            {
                // Any exception from the Uri constructor, such as one caused by a malformed host
                // or port, gives false with uri set to null.
                success = false;
                uri = null;
            }
            return success;
        }

        public static bool FormUri(string scheme, string host, Int32 port, string path, out Uri uri)
        {
            return FormUri(scheme, host, port.ToString(), path, out uri);
        }

        public static string AppendUri(string absoluteUri, string relativeUri)
        {
            absoluteUri = absoluteUri.Trim();
            if (!absoluteUri.EndsWith("/"))
            {
                absoluteUri += "/";
            }

            if (relativeUri.StartsWith("/"))
            {
                relativeUri = relativeUri.Substring(1);
            }

            Uri absoluteUriType;
            // A base that is not an absolute URI is simply concatenated with the adjusted relative
            // part.
            if (!Uri.TryCreate(absoluteUri, UriKind.Absolute, out absoluteUriType))
            {
                return String.Concat(absoluteUri, relativeUri);
            }

            // Standard relative resolution applies here, so segments such as ".." are resolved
            // against the base.
            Uri relativeUriType = new Uri(absoluteUriType, relativeUri);
            return relativeUriType.AbsoluteUri.ToString();
        }

        public static bool IsValidUrl(string str)
        {
            try
            {
                Uri uri = new Uri(str);

                // Only absolute URIs whose scheme is http or https, in any letter case, pass.
                // Relative strings and null make the constructor throw, and the catch turns that
                // into false.
                if (uri.Scheme.Equals("http", StringComparison.InvariantCultureIgnoreCase) || uri.Scheme.Equals("https", StringComparison.InvariantCultureIgnoreCase))
                {

                    return true;

                }
            }
            catch { }

            return false;
        }

        public static bool VerifyURI(string uri)
        {
            // An empty string is accepted. Otherwise there may be at most one '@' and at most one
            // ':', neither may be the first or last character, and ':' may not be followed
            // directly by '@'.
            if (uri == "")
            {
                return true;
            }

            int index = uri.IndexOf('@');
            if (index == 0 || index == uri.Length - 1)
            {
                return false;
            }

            if (index != -1)
            {
                index = uri.IndexOf("@", index + 1);
                if (index != -1)
                {
                    return false;
                }
            }

            int index3 = uri.IndexOf(':');
            if (index3 == 0 || index3 == uri.Length - 1)
            {
                return false;
            }

            if (index3 != -1)
            {
                if (uri[index3 + 1] == '@')
                {
                    return false;
                }

                int index2 = uri.IndexOf(":", index3 + 1);
                if (index2 != -1)
                {
                    return false;
                }
            }

            try
            {

                // Without a colon there is no scheme, so "sip:" is added before the final parse:
                // "alice@host" is checked as sip:alice@host. Because only one colon is allowed, a
                // scheme plus a port, as in sip:alice@host:5060, is rejected above.
                if (uri.IndexOf(":") == -1)
                {
                    uri = "sip:" + uri;
                }
                Uri _uri = new Uri(uri);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsValidEmailAddress(string email)
        {
            bool valid = !String.IsNullOrEmpty(email);

            if (valid)
            {
                try
                {
                    MailAddress address = new MailAddress(email);
                }
                catch
                {
                    valid = false;
                }
            }

            return valid;
        }

        public static AddressFamily GetInetAddressFamily(string ipAddressString)
        {
            IPAddress ipAddress;
            // Any string that is not an IP literal, including a host name, gives Unspecified.
            if (!IPAddress.TryParse(ipAddressString, out ipAddress))
            {
                return AddressFamily.Unspecified;
            }

            return ipAddress.AddressFamily;
        }

        public static bool IsUsableIpAddress(string ipAddressString, out IPAddress ipAddress)
        {
            try
            {
                // An address is usable only if it is IPv4 or IPv6 and not link-local, loopback,
                // IPv6 multicast or IPv6 site-local. IPv4 link-local means its text starts with
                // "169.254". On a parse failure ipAddress is null. If parsing succeeds but the
                // address is excluded, ipAddress still holds it.
                ipAddress = IPAddress.Parse(ipAddressString);
                // v6 link-local addresses as well as 169.254.*any* are random
                bool ipAddressType = ipAddress.IsIPv6LinkLocal || (ipAddress.ToString().StartsWith("169.254"));
                // exclude 169.254.* and IPv6 Link-Local ipAddresses that are not routable and are assigned to 
                // a network interface in the Link-Local scope and ipAddresses bound to the loopback address
                return ((ipAddress.AddressFamily == AddressFamily.InterNetwork || ipAddress.AddressFamily == AddressFamily.InterNetworkV6) &&
                !ipAddressType &&
                !IPAddress.IsLoopback(ipAddress) &&
                !ipAddress.IsIPv6Multicast &&
                !ipAddress.IsIPv6SiteLocal
                );
            }
            catch
            {
                ipAddress = null;
                return false;
            }
        }

        public static bool IsUsableIpAddress(string ipAddressString)
        {
            IPAddress ipAddress;
            return IsUsableIpAddress(ipAddressString, out ipAddress);
        }

        public static string RemoveDomain(string orig)
        {
            int locAt = orig.IndexOf("@");
            if (locAt > 0)
            {
                return orig.Substring(0, locAt);
            }
            else
            {
                return orig;
            }
        }

        public static bool IsSipUriValid(string uriString, bool allowIpAddress, out string resultingUri)
        {
            bool valid = false;
            resultingUri = null;
            // Although the methods take a "string param" the class name states that it is expecting
            // a URI so the expected string is "sip:user@host:port;parameters" or a valid variant thereof
            // if it is an IPADDRESS then we will take it as a short...
            try
            {
                // With an '@' the string is read as a SIP URI. "sip:" is added when missing
                // (case-sensitive), the result must be a well-formed absolute URI, and
                // resultingUri gets the Uri's text form.
                if (uriString.IndexOf("@") >= 0)
                {
                    valid = Uri.IsWellFormedUriString((uriString.StartsWith("sip:")) ? uriString : "sip:" + uriString, UriKind.Absolute);
                    if (valid)
                    {
                        Uri aURI = new Uri((uriString.StartsWith("sip:")) ? uriString : "sip:" + uriString);
                        resultingUri = aURI.ToString();
                    }

                }
                else if (allowIpAddress && uriString.Length > 0)
                {
                    // Without an '@', and only when allowIpAddress is set, the string passes if it
                    // holds only letters, digits, '-' and '.', and does not start or end with '-'.
                    // resultingUri stays null on this path. A null uriString throws at IndexOf,
                    // and the catch leaves valid false.
                    string str = uriString.ToLower();
                    valid = (str[0] != '-' && str[str.Length - 1] != '-');
                    for (int i = 0; i < str.Length && valid; i++)
                    {
                        if ((str[i] < 'a' || str[i] > 'z') &&
                            (str[i] < '0' || str[i] > '9') &&
                            (str[i] != '-') && (str[i] != '.'))
                        {
                            valid = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return valid;
        }

        // tests to see if two sip uris match (test does not care about any domain or IP address port)
        public static bool SipUriMatches(string uri1, string uri2)
        {
            // A leading "sip:" in any case is removed from each side, and the rest must match
            // ignoring case. So "SIP:Bob@h" matches "bob@H", and two nulls compare equal.
            if (!String.IsNullOrEmpty(uri1) && uri1.StartsWith("sip:", StringComparison.InvariantCultureIgnoreCase))
            {
                uri1 = uri1.Substring("sip:".Length);
            }
            if (!String.IsNullOrEmpty(uri2) && uri2.StartsWith("sip:", StringComparison.InvariantCultureIgnoreCase))
            {
                uri2 = uri2.Substring("sip:".Length);
            }
            return String.Equals(uri1, uri2, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
