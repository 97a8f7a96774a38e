/*
 * Carries the parameters for a "launch" action that signs in with a user name and password and may
 * name someone to call. CreateNameValueCollection adds four things after the base fields: the
 * password extracted as a string, the callee name Base64-encoded, the callee address and a
 * true/false flag. Parsing reverses this. The base fields are read first, and then
 * ParseNameValueCollection decodes the callee name and turns the flag string back into a bool.
 * FromUrl and FromDictionary return null when the base parse fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public class UsernamePasswordLaunchParameters : LaunchParameters
    {
        public enum UsernamePasswordLaunchParameterKey
        {
            Password,
            CalleeName,
            CalleeAddress,
            CalleeNameEncoded,
            CallInviterOnLogin,
        }

        /// <summary>
        /// Short keys used when the compact form is requested; the long form is the enum member
        /// name.
        /// </summary>
        private Dictionary<UsernamePasswordLaunchParameterKey, string> shortParameterKeys = new Dictionary<UsernamePasswordLaunchParameterKey, string>()
        {
            {UsernamePasswordLaunchParameterKey.Password, "p"},
            {UsernamePasswordLaunchParameterKey.CalleeName, "cn"},
            {UsernamePasswordLaunchParameterKey.CalleeNameEncoded, "cne"},
            {UsernamePasswordLaunchParameterKey.CalleeAddress, "ca"},
            {UsernamePasswordLaunchParameterKey.CallInviterOnLogin, "ci"},
        };

        public override string Action => "launch";

        /// <summary>
        /// Held as an LSSecureString and turned into a plain string only when the collection is
        /// built.
        /// </summary>
        public LSSecureString Password { get; set; }

        public string CalleeName { get; set; }

        public string CalleeAddress { get; set; }

        public bool CallInviterOnLogin { get; set; }

        /// <summary>
        /// The argument order differs from the base constructor: userName comes first here, while
        /// the base takes serverName first.
        /// </summary>
        public UsernamePasswordLaunchParameters(string userName, LSSecureString password, string calleeName, string calleeAddress, string serverName, string serverUri, string metadataToken = "", NorsafenMetadataSetList metadata = null, bool callInviterOnLogin = false)
            : base(serverName, serverUri, userName, metadataToken, metadata)
        {
            Password = password;
            CalleeName = calleeName;
            CalleeAddress = calleeAddress;
            CallInviterOnLogin = callInviterOnLogin;
        }

        public UsernamePasswordLaunchParameters()
        {
        }

        protected override bool ParseQuery(string query)
        {
            bool parsedQuery = false;
            try
            {
                // The fields of this class are read only after the base parse succeeds; otherwise
                // the method returns false.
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

        private void ParseNameValueCollection(NameValueCollection launchParams)
        {
            // Unlike the other fields, a password missing under both keys gets no empty-string
            // default before it is passed to LSSecureString.
            this.Password = new LSSecureString(launchParams[UsernamePasswordLaunchParameterKey.Password.ToString()] ?? launchParams["p"]);
            // The callee name arrives as Base64 under CalleeNameEncoded or "cne". Spaces are
            // turned back into '+' because Base64 uses '+' and URL decoding turns an unescaped '+'
            // into a space.
            var encryptedCallee = (launchParams[UsernamePasswordLaunchParameterKey.CalleeNameEncoded.ToString()] ?? launchParams["cne"] ?? "").Replace(" ", "+");
            // Empty input gives an empty CalleeName without calling the decoder.
            this.CalleeName = string.IsNullOrEmpty(encryptedCallee) ? "" : Base64Utilities.Base64Decode(encryptedCallee, System.Text.Encoding.UTF8);
            this.CalleeAddress = launchParams[UsernamePasswordLaunchParameterKey.CalleeAddress.ToString()] ?? launchParams["ca"] ?? "";
            // A missing flag defaults to "false", and only a case-insensitive "true" yields true:
            // "TRUE" gives true, while "1" or "yes" gives false.
            this.CallInviterOnLogin = (launchParams[UsernamePasswordLaunchParameterKey.CallInviterOnLogin.ToString()] ?? launchParams["ci"] ?? "false").Equals("true", StringComparison.InvariantCultureIgnoreCase);
        }

        protected string GetQueryKey(UsernamePasswordLaunchParameterKey keyType, bool longForm)
        {
            if (longForm) return keyType.ToString();
            return shortParameterKeys[keyType];
        }

        public override NameValueCollection CreateNameValueCollection(bool longParameterKeys = true, bool includeAction = false)
        {
            NameValueCollection nvc = base.CreateNameValueCollection(longParameterKeys, includeAction);
            // A null or empty password is written as an empty string, so the password key is
            // always present.
            nvc[GetQueryKey(UsernamePasswordLaunchParameterKey.Password, longParameterKeys)] =
                LSSecureString.IsNullOrEmpty(Password) ? string.Empty : Password.ExtractString();
            // Written under the encoded key that ParseNameValueCollection reads and decodes, so a
            // round trip restores the original name.
            nvc[GetQueryKey(UsernamePasswordLaunchParameterKey.CalleeNameEncoded, longParameterKeys)] = Base64Utilities.Base64Encode(CalleeName, System.Text.Encoding.UTF8);
            nvc[GetQueryKey(UsernamePasswordLaunchParameterKey.CalleeAddress, longParameterKeys)] = CalleeAddress;
            // Written as lowercase "true" or "false", which the parser's comparison accepts.
            nvc[GetQueryKey(UsernamePasswordLaunchParameterKey.CallInviterOnLogin, longParameterKeys)] = CallInviterOnLogin ? "true" : "false";
            return nvc;
        }

        /// <summary>
        /// Hides the base static FromUrl, which dispatches here for the "launch" or "call" host or
        /// query prefix; only url.Query is read.
        /// </summary>
        public static new UsernamePasswordLaunchParameters FromUrl(Uri url)
        {
            UsernamePasswordLaunchParameters result = new UsernamePasswordLaunchParameters();

            if (!result.ParseQuery(url.Query))
                return null;

            return result;
        }

        public static new UsernamePasswordLaunchParameters FromDictionary(Dictionary<string, object> launchParams)
        {
            UsernamePasswordLaunchParameters result = new UsernamePasswordLaunchParameters();

            if (!result.ParseDictionary(launchParams))
                return null;

            return result;
        }

        public override string ToString()
        {
            // The password is never printed: a present one shows as eight asterisks and an absent
            // one as an empty string.
            return string.Format("[UsernamePasswordLaunchParameters: Password={0}, CalleeName={1}, CalleeAddress={2}, CallInviterOnLogin={3}, ({4})]"
                , LSSecureString.IsNullOrEmpty(Password) ? string.Empty : "********", CalleeName, CalleeAddress, CallInviterOnLogin, base.ToString());
        }
    }
}
