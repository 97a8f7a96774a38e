/*
 * Carries the parameters for a token login action, which may come from single sign-on: a login
 * token, two SSO status strings and a relay state, on top of the base server and user fields.
 * CreateNameValueCollection extends the base collection with these four values, under long enum
 * names or short keys. ParseQuery and ParseDictionary first let the base parse its fields and then
 * read the token fields from the same input. FromUrl and FromDictionary return null when the base
 * parse fails. SsoDomain and IsSsoLogin are derived from UserName and SsoLoginStatus.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using Selrodex.OpmApi.Common;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public class TokenLoginParameters : LaunchParameters
    {
        public enum SsoLoginParameterKey
        {
            LoginToken,
            SsoLoginStatus,
            SsoExtendedLoginStatus,
            SsoRelayState,
        }

        /// <summary>
        /// Short keys used when the compact form is requested, e.g. LoginToken becomes "tk";
        /// parsing accepts either form.
        /// </summary>
        private Dictionary<SsoLoginParameterKey, string> shortParameterKeys = new Dictionary<SsoLoginParameterKey, string>()
        {
            {SsoLoginParameterKey.LoginToken, "tk"},
            {SsoLoginParameterKey.SsoLoginStatus, "ssost"},
            {SsoLoginParameterKey.SsoExtendedLoginStatus, "ssoexst"},
            {SsoLoginParameterKey.SsoRelayState, "ssors"},
        };

        public override string Action => "tklogin";

        public string LoginToken { get; set; }

        /// <summary>
        /// True only when a status string is present; after parsing, an absent status is stored as
        /// an empty string, so a link without SSO data gives false.
        /// </summary>
        public bool IsSsoLogin => !string.IsNullOrEmpty(SsoLoginStatus);

        /// <summary>
        /// Returns the text between the first and second '@' of UserName, e.g. "a@b" gives "b" and
        /// "x@y@z" gives "y". An empty UserName or one without '@' gives an empty string.
        /// </summary>
        public string SsoDomain
        {
            get
            {
                if (!string.IsNullOrEmpty(UserName))
                {
                    string[] s = null;
                    try
                    {
                        s = UserName.Split(new char[] { '@' });
                        if (s.Length > 1)
                        {
                            return s[1];
                        }
                    }
                    catch { }
                }

                return "";
            }
        }

        public string SsoLoginStatus { get; set; }

        public string SsoExtendedLoginStatus { get; set; }

        public SsoRelayState RelayState { get; set; }

        public TokenLoginParameters(string loginToken, string userName, string ssoLoginStatus, string ssoExtendedStatus, SsoRelayState ssoRelayState, string serverName, string serverUri, string metadataToken = "", NorsafenMetadataSetList metadata = null)
            : base(serverName, serverUri, userName, metadataToken, metadata)
        {
            LoginToken = loginToken;
            SsoLoginStatus = ssoLoginStatus;
            SsoExtendedLoginStatus = ssoExtendedStatus;
            RelayState = ssoRelayState;
        }

        public TokenLoginParameters()
        {
        }

        /// <summary>
        /// The overload is picked by enum type, so base keys still resolve through the base
        /// GetQueryKey; longForm true gives "LoginToken", false gives "tk".
        /// </summary>
        protected string GetQueryKey(SsoLoginParameterKey keyType, bool longForm)
        {
            if (longForm) return keyType.ToString();
            return shortParameterKeys[keyType];
        }

        public override NameValueCollection CreateNameValueCollection(bool longParameterKeys = true, bool includeAction = false)
        {
            // Base keys, and the action if requested, are added before the token fields.
            NameValueCollection nvc = base.CreateNameValueCollection(longParameterKeys, includeAction);
            nvc[GetQueryKey(SsoLoginParameterKey.LoginToken, longParameterKeys)] = LoginToken;
            nvc[GetQueryKey(SsoLoginParameterKey.SsoLoginStatus, longParameterKeys)] = SsoLoginStatus;
            nvc[GetQueryKey(SsoLoginParameterKey.SsoExtendedLoginStatus, longParameterKeys)] = SsoExtendedLoginStatus;
            // A null RelayState stores a null value under the relay key rather than omitting the
            // key.
            nvc[GetQueryKey(SsoLoginParameterKey.SsoRelayState, longParameterKeys)] = RelayState?.ToString();
            
            return nvc;
        }

        protected override bool ParseQuery(string query)
        {
            bool parsedQuery = false;
            try
            {
                // Token fields are read only after the base parse succeeds; a false result leads
                // FromUrl to return null.
                if (base.ParseQuery(query))
                {
                    ParseNameValueCollection(HttpUtility.ParseQueryString(query));
                    parsedQuery = true;
                }
            }
            catch (ArgumentNullException) // could not explicitly parse
            {
            }
            return parsedQuery;
        }

        protected override bool ParseDictionary(Dictionary<string, object> launchParams)
        {
            try
            {
                if (base.ParseDictionary(launchParams))
                {
                    // base will call ParseNameValueCollection with its keys
                    //   then below we parse with our keys, keys don't
                    //   conflict, so both will be parsed in that order.
                    ParseNameValueCollection(DictionaryToNameValueCollection(launchParams));

                    return true;
                }
            }
            catch (ArgumentNullException) // could not explicitly parse
            {
            }
            return false;
        }

        /// <summary>
        /// For each field the long key is tried before the short one, and a value missing under
        /// both becomes an empty string.
        /// </summary>
        private void ParseNameValueCollection(NameValueCollection launchParams)
        {
            // URL decoding turns an unescaped '+' into a space, so spaces are turned back into
            // '+', e.g. "ab c" becomes "ab+c".
            LoginToken = (launchParams[SsoLoginParameterKey.LoginToken.ToString()] ?? launchParams["tk"] ?? "").Replace(" ", "+");
            SsoLoginStatus = launchParams[SsoLoginParameterKey.SsoLoginStatus.ToString()] ?? launchParams["ssost"] ?? "";
            SsoExtendedLoginStatus = launchParams[SsoLoginParameterKey.SsoExtendedLoginStatus.ToString()] ?? launchParams["ssoexst"] ?? "";
            var ssoRelayStateStr = launchParams[SsoLoginParameterKey.SsoRelayState.ToString()] ?? launchParams["ssors"] ?? "";
            // An absent relay state is passed to FromString as an empty string, never null.
            RelayState = SsoRelayState.FromString(ssoRelayStateStr);
        }

        /// <summary>
        /// Hides the base static FromUrl, which dispatches here for the "tklogin" host or query
        /// prefix; only url.Query is read.
        /// </summary>
        public static new TokenLoginParameters FromUrl(Uri url)
        {
            TokenLoginParameters result = new TokenLoginParameters();

            if (!result.ParseQuery(url.Query))
                return null;

            return result;
        }

        public static new TokenLoginParameters FromDictionary(Dictionary<string, object> launchParams)
        {
            TokenLoginParameters result = new TokenLoginParameters();

            if (!result.ParseDictionary(launchParams))
                return null;

            return result;
        }

        public override string ToString()
        {
            // The base description is appended in parentheses after the token fields.
            return string.Format("[TokenLoginParameters: LoginToken={0}, SsoLoginStatus={1}, SsoExtendedLoginStatus={2}, SsoRelayState={3} ({4})]"
                , LoginToken, SsoLoginStatus, SsoExtendedLoginStatus, RelayState, base.ToString());
        }
    }
}
