/*
 * Carries the launch parameters for a meeting action, which are the base server and user fields
 * plus one meeting identifier. To build a collection, CreateNameValueCollection lets the base add
 * its keys first and then appends the meeting id under "MeetingId" or the short "id". Parsing runs
 * the other way. FromUrl and FromDictionary create an empty instance and let the base parse its
 * fields. Only if that succeeds is the meeting id read by this class's own
 * ParseNameValueCollection, and a base failure makes both factories return null.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using Selrodex.OpmApi.Common;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public class MeetingLaunchParameters : LaunchParameters
    {
        public enum MeetingLaunchParameterKey
        {
            MeetingId,
        }

        /// <summary>
        /// Short name used when CreateNameValueCollection is asked for short keys; the long form is
        /// the enum member name itself.
        /// </summary>
        private Dictionary<MeetingLaunchParameterKey, string> shortParameterKeys = new Dictionary<MeetingLaunchParameterKey, string>()
        {
			{MeetingLaunchParameterKey.MeetingId, "id"},
        };

        public override string Action => "meeting";

        public string MeetingId { get; set; }

        /// <summary>
        /// No user name, metadata token or metadata is passed, so the base stores an empty user
        /// name, an empty token and null metadata.
        /// </summary>
        public MeetingLaunchParameters(string meetingId, string serverName, string serverUri)
            : base(serverName, serverUri, string.Empty)
        {
            MeetingId = meetingId;
        }

        public MeetingLaunchParameters()
        {
        }

        protected override bool ParseQuery(string query)
        {
            bool parsedQuery = false;
            try
            {
                // The base call fills the user, server and metadata fields; if it returns false,
                // the meeting id is never read and the method returns false.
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

        /// <summary>
        /// The base class's parser of the same name is private, so this one reads only the meeting
        /// key. The long key wins over "id", and a missing key gives an empty MeetingId rather than
        /// null.
        /// </summary>
        protected void ParseNameValueCollection(NameValueCollection launchParams)
        {
            MeetingId = launchParams[MeetingLaunchParameterKey.MeetingId.ToString()] ?? launchParams["id"] ?? "";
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

        protected string GetQueryKey(MeetingLaunchParameterKey keyType, bool longForm)
        {
            if (longForm) return keyType.ToString();
            return shortParameterKeys[keyType];
        }

        public override NameValueCollection CreateNameValueCollection(bool longParameterKeys = true, bool includeAction = false)
        {
            NameValueCollection nvc = base.CreateNameValueCollection(longParameterKeys, includeAction);
            nvc[GetQueryKey(MeetingLaunchParameterKey.MeetingId, longParameterKeys)] = MeetingId;
            return nvc;
        }

        /// <summary>
        /// Hides the base static FromUrl, which dispatches here for the "meeting" host or query
        /// prefix; this version reads only url.Query and does not check the action.
        /// </summary>
        public static new MeetingLaunchParameters FromUrl(Uri url)
        {
            MeetingLaunchParameters result = new MeetingLaunchParameters();

            if (!result.ParseQuery(url.Query))
                return null;

            return result;
        }

        public static new MeetingLaunchParameters FromDictionary(Dictionary<string, object> launchParams)
        {
            MeetingLaunchParameters result = new MeetingLaunchParameters();

            if (!result.ParseDictionary(launchParams))
                return null;

            return result;
        }

        public override string ToString()
        {
			return string.Format("[MeetingLaunchParamters: MeetingId={0}, ({1})]", MeetingId, base.ToString());
        }
    }
}
