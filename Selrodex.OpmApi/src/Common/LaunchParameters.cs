using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public abstract class LaunchParameters
    {
        public enum LaunchParameterKey
        {
            Action,
            UserName,
            ServerName,
            ServerUri,
            Metadata,
            MetadataToken,
        }

        private static NLog.Logger logger = NLog.LogManager.GetLogger("LaunchParameters");

        public abstract string Action { get; }

        public string UserName { get; set; }

        public string ServerName { get; set; }

        public string ServerUri { get; set; }

        public NorsafenMetadataSetList QueryMetadata { get; set; }

        public NorsafenMetadataSetList Metadata { get; set; }

        public bool PersistOamServer { get; set; } = true;

        // Only present when this is property is present in a received uri
        public string MetadataToken { get; set; } = "";

        private Dictionary<LaunchParameterKey, string> shortQueryKeys = new Dictionary<LaunchParameterKey, string>()
        {
            {LaunchParameterKey.Action, "a"},
            {LaunchParameterKey.UserName, "u"},
            {LaunchParameterKey.ServerName, "sn"},
            {LaunchParameterKey.ServerUri, "su"},
            {LaunchParameterKey.Metadata, "m"},
            {LaunchParameterKey.MetadataToken, "mtk"}
        };

        protected LaunchParameters(string serverName, string serverUri, string userName, string metadataToken = "", NorsafenMetadataSetList metadata = null)
        {
            UserName = userName;
            ServerName = serverName;
            ServerUri = serverUri;
            MetadataToken = metadataToken;
            Metadata = metadata;
        }

        protected LaunchParameters()
        {
        }

        public virtual Uri ToUri(string scheme)
        {
            Uri uri = null;
            UriBuilder builder = new UriBuilder(scheme, Action, -1, "/");
            builder.Query = CreateQuery();
            try
            {
                uri = builder.Uri;
            }
            catch (UriFormatException ufe)
            {
                logger.Error(ufe, "LaunchParameters.ToUrl: exception creating URL");
            }
            return uri;
        }

        protected string GetQueryKey(LaunchParameterKey keyType, bool longForm)
        {
            if (longForm) return keyType.ToString();
            return shortQueryKeys[keyType];
        }

        /// <summary>
        /// <para>
        /// If longParameterKeys is true (default) a uri compatible query string
        /// is returned with the full key names. If false, the generic portion of
        /// a query string is returned with short key names.
        /// </para>
        /// </summary>
        /// <param name="longParameterKeys">
        /// If true the uri compatible form is returned with full key names. If false,
        /// the generic portion of a query string is returned with short key names.
        /// </param>
        /// <returns>A query string</returns>
        public virtual string CreateQuery(bool longParameterKeys = true)
        {
            NameValueCollection nvc = CreateNameValueCollection(longParameterKeys);
            return string.Join("&", nvc.AllKeys.Select(key => string.Format(key + "=" + HttpUtility.UrlEncode(nvc[key]))));
        }

        /// <summary>
        /// <para>
        /// The parameters of the derived class will be returned with a parameter key
        /// corresponding to the value of the LaunchParameterKey enum type provided.
        /// </para>
        /// <para>
        /// The base classes of the LaunchParameters base class are expected to define
        /// their parameters on the NameValueCollection with keys defined in the LaunchParameterKey enum.
        /// </para>
        /// <para>Following chain of inheritance:</para> 
        /// <para>LaunchParameters &lt- UsernamePasswordLaunchParameters &lt- TokenLoginParameters.</para> 
        /// <para>The parameters defined on LaunchParameters are added to the collection first,
        /// then those on UsernamePasswordLaunchParameters, and then those
        /// of TokenLoginParameters.
        /// </para>
        /// <para>
        /// Any keys that are not used are ignored.
        /// </para>
        /// <para>
        /// If overriden and the override doesn't call base.CreateNameValueCollection (is not expecting the keys)
        /// then the derived type's parameters will not be present on the NameValueCollection.
        /// </para>
        /// </summary>
        /// <param name="longParameterKeys">
        /// If true return key names as defined in LaunchParameterKey,
        /// if false return key names as defined in the keys of shortQueryKeys.
        /// </param>
        /// <param name="includeAction">
        /// true to include the action parameter on the collection as defined by the action parameter key. 
        /// defaults to false.
        /// </param>
        /// <returns></returns>
        public virtual NameValueCollection CreateNameValueCollection(bool longParameterKeys = true, bool includeAction = false)
        {
            NameValueCollection nvc = new NameValueCollection();
            if (includeAction) nvc[GetQueryKey(LaunchParameterKey.Action, longParameterKeys)] = Action;
            nvc[GetQueryKey(LaunchParameterKey.UserName, longParameterKeys)] = UserName;
            nvc[GetQueryKey(LaunchParameterKey.ServerName, longParameterKeys)] = SecurityUtilities.MasterEncryptAes(ServerName);
            nvc[GetQueryKey(LaunchParameterKey.ServerUri, longParameterKeys)] = SecurityUtilities.MasterEncryptAes(ServerUri);
            if (Metadata != null)
            {
                nvc[GetQueryKey(LaunchParameterKey.Metadata, longParameterKeys)] = Metadata.ToJson();
            }
            if (!string.IsNullOrEmpty(MetadataToken)) nvc[GetQueryKey(LaunchParameterKey.MetadataToken, longParameterKeys)] = MetadataToken;
            return nvc;
        }

        public virtual Uri ToIntentUri(string package, int launchFlags, string fallbackUrl, string scheme)
        {
            Uri uri = null;
            UriBuilder builder = new UriBuilder("intent", Action, -1, "/");
            builder.Query = CreateQuery();
            if (!string.IsNullOrEmpty(fallbackUrl))
            {
                builder.Fragment = string.Format("Intent;package={0};scheme={1};launchFlags={2};S.browser_fallback_url={3};end;", package, scheme, launchFlags, HttpUtility.UrlEncode(fallbackUrl));
            }
            else
            {
                builder.Fragment = string.Format("Intent;package={0};scheme={1};launchFlags={2};end;", package, scheme, launchFlags);
            }
            try
            {
                uri = builder.Uri;
            }
            catch (UriFormatException ufe)
            {
                logger.Error(ufe, "LaunchParameters.ToUrl: exception creating URL");
            }
            return uri;
        }

        public override string ToString()
        {
            return string.Format("[LaunchParameters: UserName={0}, ServerName={1}, ServerUri={2}, MetadataToken={3}, Has Metadata={4}]"
                , UserName, ServerName, ServerUri, MetadataToken, Metadata != null);
        }

        public static LaunchParameters FromUrl(Uri uri, bool checkActionInQuery = false)
        {
            string action = uri?.Host?.ToLower();
            string query = checkActionInQuery && uri?.Query != null ?
                uri?.Query?.ToLower().TrimStart(new char[] { '?' }) :
                string.Empty;

            if (action == "launch" || action == "call" || query.StartsWith("launch") || query.StartsWith("call"))
            {
                return UsernamePasswordLaunchParameters.FromUrl(uri);
            }
            else if (action == "tklogin" || query.StartsWith("tklogin"))
            {
                return TokenLoginParameters.FromUrl(uri);
            }
            else if (action == "meeting" || query.StartsWith("meeting"))
            {
                return MeetingLaunchParameters.FromUrl(uri);
            }
            return null;
        }

        public static LaunchParameters FromDictionary(Dictionary<string, object> launchParams)
        {
            object o;
            if (launchParams.TryGetValue("a", out o) || launchParams.TryGetValue(LaunchParameterKey.Action.ToString(), out o))
            {
                switch (Convert.ToString(o))
                {
                    case "launch":
                        return UsernamePasswordLaunchParameters.FromDictionary(launchParams);
                    case "tklogin":
                        return TokenLoginParameters.FromDictionary(launchParams);
                    case "meeting":
                        return MeetingLaunchParameters.FromDictionary(launchParams);
                }
            }
            return null;
        }

        public static NameValueCollection DictionaryToNameValueCollection(Dictionary<string, object> dict)
        {
            var nvc = new NameValueCollection();
            foreach (var kvp in dict)
            {
                nvc[kvp.Key] = Convert.ToString(kvp.Value);
            }
            return nvc;
        }

        public static Dictionary<string, object> NameValueCollectionToDictionary(NameValueCollection nvc)
        {
            var dict = new Dictionary<string, object>();

            nvc.AllKeys.ToList().ForEach((key) => dict[key] = nvc[key]);
            return dict;
        }

        protected virtual bool ParseQuery(string query)
        {
            try
            {
                ParseNameValueCollection(HttpUtility.ParseQueryString(query));

                List<NorsafenStringMetadataItem> metaitems = new List<NorsafenStringMetadataItem>();

                foreach (var parameter in query.Split(new char[] { '&' }))
                {
                    string[] kvp = parameter.Split(new char[] { '=' });
                    string key = kvp.Length > 0 ? HttpUtility.UrlDecode(kvp[0]).Replace("?", "") : "";
                    if (key.StartsWith("m[") && key.EndsWith("]") && key.Length > 3)
                    {
                        string name = key.Substring(2, key.Length - 3);
                        string value = kvp.Length > 1 ? HttpUtility.UrlDecode(kvp[1]) : "";
                        metaitems.Add(new NorsafenStringMetadataItem() { Name = name, DisplayName = name, Value = value });
                    }
                }
                if (metaitems.Count > 0)
                {
                    QueryMetadata = QueryMetadata ?? new NorsafenMetadataSetList();
                    QueryMetadata.Add(new NorsafenMetadataSet() { Metadata = metaitems.Select(x => (NorsafenValueItem)x).ToList() });
                }
                return true;
            }
            catch (ArgumentNullException) // could not explicitly parse

            {
            }
            return false;
        }

        protected virtual bool ParseDictionary(Dictionary<string, object> launchParams)
        {
            try
            {
                ParseNameValueCollection(DictionaryToNameValueCollection(launchParams));

                return true;
            }
            catch (ArgumentNullException) // could not explicitly parse
            {
            }
            return false;
        }

        private void ParseNameValueCollection(NameValueCollection launchParams)
        {
            UserName = launchParams[LaunchParameterKey.UserName.ToString()] ?? launchParams["u"] ?? "";
            var encryptedServername = (launchParams[LaunchParameterKey.ServerName.ToString()] ?? launchParams["sn"] ?? "").Replace(" ", "+");
            ServerName = string.IsNullOrEmpty(encryptedServername) || string.IsNullOrEmpty(Base64Utilities.Base64Decode(encryptedServername, System.Text.Encoding.UTF8)) ? ""
                : SecurityUtilities.MasterDecryptAes(encryptedServername);
            var encryptedServerUri = (launchParams[LaunchParameterKey.ServerUri.ToString()] ?? launchParams["su"] ?? "").Replace(" ", "+");
            ServerUri = string.IsNullOrEmpty(encryptedServerUri) || string.IsNullOrEmpty(Base64Utilities.Base64Decode(encryptedServerUri, System.Text.Encoding.UTF8)) ? ""
                : SecurityUtilities.MasterDecryptAes(encryptedServerUri);
            MetadataToken = launchParams[LaunchParameterKey.MetadataToken.ToString()] ?? launchParams["mtk"] ?? "";
            var metaJson = launchParams[LaunchParameterKey.Metadata.ToString()] ?? launchParams["m"] ?? "";
            try
            {
                Metadata = !string.IsNullOrEmpty(metaJson) ? NorsafenMetadataSetList.FromJson(metaJson) : null;
            }
            catch (Exception e)
            {
                logger.Warn(e, "ParseNameValueCollection: failed to parse metadata from collection");
                Metadata = null;
            }
        }
    }
}
