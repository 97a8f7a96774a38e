/*
 * Carries single sign-on metadata as one underscore-separated string so it can pass through the
 * reply query, where SingleSignOnParameters writes it under the SessionToken key. ToString packs
 * the six fields in a fixed order, and FromString splits them back and fills defaults for any
 * trailing fields that are missing. Equality compares all six fields ignoring case.
 */
using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// The SsoRelayState is used to pass metadata through the request and reply process in Single Sign On. 
    /// </summary>
    public class SsoRelayState
    {
        // underscore for the separator character - base-64 string does not include underscores
        private const char RELAY_STATE_FIELD_SEPARATOR = '_';

        // Source - origin of the sso flow (client, web, addin, etc.)
        public enum SSOSource
        {
            Unknown,
            Client,
            Web,
            Addin,
            WebClient
        }

        /// <summary>
        /// Placeholder meaning no metadata; HasMetadataToken treats it, in any letter case, the
        /// same as a null or empty token.
        /// </summary>
        public const string EmptyMetadataToken = "none";

        public SSOSource SsoSource { get; set; }
        public string SsoSessionToken { get; set; }
        public string Language { get; set; }
        public string MetadataToken { get; set; }
        public string OriginalUrl { get; set; }
        public string MeetingId { get; set; }

        /// <summary>
        /// Indicates if this instance has a valid metadata token
        /// </summary>
        public bool HasMetadataToken => !string.IsNullOrEmpty(MetadataToken) && !EmptyMetadataToken.Equals(MetadataToken, StringComparison.CurrentCultureIgnoreCase);

        /// <summary>
        /// The language and metadata defaults match what FromString fills in when those fields are
        /// absent.
        /// </summary>
        public SsoRelayState(SSOSource source, string sessionToken, string language = "en", string metadataToken = EmptyMetadataToken, string originalUrl = "", string meetingId = "")
        {
            SsoSource = source;
            SsoSessionToken = sessionToken;
            Language = language;
            MetadataToken = metadataToken;
            OriginalUrl = originalUrl;
            MeetingId = meetingId;
        }

        /// <summary>
        /// Called only by FromString, which then sets each property itself.
        /// </summary>
        SsoRelayState()
        {
        }

        /// <summary>
        /// Construct an SSO relay state from an input string.  
        /// Input string must be in the format of SSOSource_SessionToken_Language_MetadataToken_OriginalUrl_MeetingId
        /// </summary>
        /// <param name="relayStateStr">THe input formatted string</param>
        /// <returns></returns>
        public static SsoRelayState FromString(string relayStateStr)
        {
            SsoRelayState relayState = null;

            // A null input returns null; any other string splits into at least one field, so the
            // length check below always passes.
            if (relayStateStr != null)
            {
                var fields = relayStateStr.Split(RELAY_STATE_FIELD_SEPARATOR);
                if (fields.Length > 0)
                {
                    relayState = new SsoRelayState();                    

                    try
                    {
                        // The source name is parsed ignoring case; an empty or unknown first field
                        // returns null rather than a partly filled state.
                        relayState.SsoSource = (SSOSource)Enum.Parse(typeof(SSOSource), fields[0].ToLower(), true);
                    }
                    catch
                    {
                        return null;
                    }

                    relayState.SsoSessionToken = fields.Length > 1 ? fields[1].ToLower() : "";
                    relayState.Language = fields.Length > 2 ? fields[2].ToLower() : "en";
                    relayState.MetadataToken = fields.Length > 3 ? fields[3] : EmptyMetadataToken;
                    // More than six fields means the URL itself held underscores, so fields 4
                    // through the second-to-last are rejoined and the last one is the meeting id.
                    // Example: web_t_en_none_a_b_c_42 has 8 fields, so OriginalUrl is a_b_c (8-5=3
                    // fields from index 4) and MeetingId is 42.
                    relayState.OriginalUrl = fields.Length > 6 ? string.Join(RELAY_STATE_FIELD_SEPARATOR.ToString(), fields, 4, fields.Length - 5) : fields.Length > 4 ? fields[4] : "Default.aspx";
                    relayState.MeetingId = fields.Length > 5 ? fields[fields.Length - 1] : "";
                }
            }

            return relayState;
        }

        /// <summary>
        /// Source and session token are lowercased, and underscores in Language become '-'; the
        /// other fields are written as they are, so an underscore in MetadataToken would shift the
        /// fields on parsing. A null SsoSessionToken or Language throws.
        /// </summary>
        public override string ToString()
        {
            // checkin underscores, these are not part of the base-64 alphabet.
            return $"{SsoSource.ToString().ToLower()}{RELAY_STATE_FIELD_SEPARATOR}{SsoSessionToken.ToLower()}{RELAY_STATE_FIELD_SEPARATOR}{Language.Replace(RELAY_STATE_FIELD_SEPARATOR, '-')}{RELAY_STATE_FIELD_SEPARATOR}{MetadataToken}{RELAY_STATE_FIELD_SEPARATOR}{OriginalUrl}{RELAY_STATE_FIELD_SEPARATOR}{MeetingId}";
        }

        public override bool Equals(object obj)
        {
            var relayState = obj as SsoRelayState;
            if (relayState == null)
                return false;

            // The source must match exactly; every string field is compared ignoring case under
            // the current culture.
            return relayState.SsoSource == SsoSource &&  string.Equals(relayState.SsoSessionToken, SsoSessionToken, StringComparison.CurrentCultureIgnoreCase) && string.Equals(relayState.Language, Language, StringComparison.CurrentCultureIgnoreCase) && string.Equals(relayState.MetadataToken, MetadataToken, StringComparison.CurrentCultureIgnoreCase) && string.Equals(relayState.OriginalUrl, OriginalUrl, StringComparison.CurrentCultureIgnoreCase) && string.Equals(relayState.MeetingId, MeetingId, StringComparison.CurrentCultureIgnoreCase);
        }

        public override int GetHashCode()
        {
            // Combines all six fields with the 17/23 multiply-add scheme; a null string property
            // throws.
            int hash = 17;
            hash = hash * 23 + (int)SsoSource;
            hash = hash * 23 + Language.GetHashCode();
            hash = hash * 23 + MetadataToken.GetHashCode();
            hash = hash * 23 + SsoSessionToken.GetHashCode();
            hash = hash * 23 + OriginalUrl.GetHashCode();
            hash = hash * 23 + MeetingId.GetHashCode();
            return hash;
        }
    }
}
