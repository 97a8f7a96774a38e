using System;
using System.Collections.Specialized;
using System.Web;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// The SingleSignOnParameters class is a utility class for creating the query that gets appended to the end of the Azure AD reply Url.
    /// </summary>
    public class SingleSignOnParameters
    {
        public enum SSOKey
        {
            Domain,
            Method,
            Action,
            ConfigurationFriendlyName,
            SessionToken,
            Language
        }

        public string Domain { get; set; }
        public string Method { get; set; }
        public string Action { get; set; }
        public string ConfigurationFriendlyName { get; set; }
        public SsoRelayState RelayState { get; set; }

        public SingleSignOnParameters(string domain, string method, string action, string friendlyName, SsoRelayState relayState)
        {
            this.Domain = domain;
            this.Method = method;
            this.Action = action;
            this.ConfigurationFriendlyName = friendlyName;
            this.RelayState = relayState;
        }

        public SingleSignOnParameters()
        {
        }

        /// <summary>
        /// Action and Method go into the query unencoded, while the other three values are
        /// URL-encoded. The relay state is written under the SessionToken key, and a null RelayState
        /// gives an empty value.
        /// </summary>
        public string CreateQuery()
        {
            return string.Join("&",
                new string[]
                {
                    $"{SSOKey.Action}={Action}",
                    $"{SSOKey.Method}={Method}",
                    $"{SSOKey.Domain}={HttpUtility.UrlEncode(Domain)}",
                    $"{SSOKey.ConfigurationFriendlyName}={HttpUtility.UrlEncode(ConfigurationFriendlyName)}",
                    $"{SSOKey.SessionToken}={HttpUtility.UrlEncode(RelayState?.ToString())}"
                });
        }

        /// <summary>
        /// A missing key becomes an empty string rather than null. An ArgumentNullException, such
        /// as one from a null query, makes the whole result null.
        /// </summary>
        public static SingleSignOnParameters FromQuery(string query)
        {
            SingleSignOnParameters parameters = new SingleSignOnParameters();

            try
            {
                NameValueCollection queryParams = HttpUtility.ParseQueryString(query);

                parameters.Action = queryParams[SSOKey.Action.ToString()] ?? "";
                parameters.Method = queryParams[SSOKey.Method.ToString()] ?? "";
                parameters.Domain = queryParams[SSOKey.Domain.ToString()] == null ? "" : HttpUtility.UrlDecode(queryParams[SSOKey.Domain.ToString()]);
                parameters.ConfigurationFriendlyName = queryParams[SSOKey.ConfigurationFriendlyName.ToString()] == null ? "" : HttpUtility.UrlDecode(queryParams[SSOKey.ConfigurationFriendlyName.ToString()]);

                // An absent SessionToken becomes an empty string. FromString still treats that as
                // one field, fails to parse the source and returns null.
                string relayStateString = queryParams[SSOKey.SessionToken.ToString()] == null ? "" : HttpUtility.UrlDecode(queryParams[SSOKey.SessionToken.ToString()]);
                parameters.RelayState = SsoRelayState.FromString(relayStateString);
            }
            catch (ArgumentNullException)
            {
                parameters = null;
            }

            return parameters;
        }
    }
}
