/*
 * Holds the fixed string tokens used by account-service requests: short action values, the short
 * query-string keys that carry request parameters, and the longer form-field names used when the
 * same data is posted. Every member is a const, so its value is compiled into any code that uses
 * it, and changing a value needs that code rebuilt.
 */
namespace Selrodex.OpmApi.Common
{
    public class AccountServicesConstants
    {
        /// <summary>
        /// Action values are short lowercase tokens, and no two of them are the same.
        /// </summary>
        public const string ActionGet = "get";
        public const string ActionCall = "call";
        public const string ActionLaunch = "launch";
        public const string ActionForgotPassword = "forgot";
        public const string ActionResetPassword = "pwd";
        public const string ActionTokenLogin = "tklogin";
        public const string ActionSessionLogin = "session"; 
        public const string ActionRegister = "register";
        public const string ActionSsoLogin = "sso";
        public const string ActionMetadataLaunch = "mlaunch";
        public const string ActionMeeting = "meeting";

        /// <summary>
        /// The reset-password code, session id and meeting id keys all map to "id". They cannot be
        /// told apart by key alone, so a query carrying more than one of them would reuse the same
        /// key.
        /// </summary>
        public const string QueryStringAction = "a";
        public const string QueryStringUserName = "u";
        public const string QueryStringPassword = "p";
        public const string QueryStringDomain = "d";
        public const string QueryStringResetPasswordCode = "id";
        public const string QueryStringCalleeName = "cn";
        public const string QueryStringCalleeNameEncoded = "cne";
        public const string QueryStringCalleeAddress = "ca";
        public const string QueryStringCalleeUsername = "cun";
        public const string QueryStringCallInviterOnLogin = "ci";
        public const string QueryStringServerName = "sn";
        public const string QueryStringServerUri = "su";
        public const string QueryStringLoginToken = "tk";
        public const string QueryStringSSOStatusCode = "ssost";
        public const string QueryStringSSOExtStatusCode = "ssoexst";
        public const string QueryStringSSORelayState = "ssors";
        public const string QueryStringSessionId = "id";
        public const string QueryStringSessionRedirectUrl = "url";
        public const string QueryStringFromApp = "fromapp";
        public const string QueryStringMetadata = "m";
        public const string QueryStringMetadataToken = "mtk";
        public const string QueryStringUserEmail = "ue";
        public const string QueryStringCalleeEmail = "ce";
        public const string QueryStringApiKey = "ak";
        public const string QueryStringMeetingId = "id";

        /// <summary>
        /// Form names are full camel-case or lowercase words, unlike the short query keys, and no
        /// two of them are the same.
        /// </summary>
        public const string FormVariableUsername = "username";
        public const string FormVariablePassword = "password";
        public const string FormVariableMetadata = "metadata";
        public const string FormVariableEmail = "email";
        public const string FormVariableCalleeEmail = "calleeEmail";
        public const string FormVariableCalleeName = "calleeName";
        public const string FormVariableCalleeAddress = "calleeAddress";
        public const string FormVariableCalleeUsername = "calleeUsername";
        public const string FormVariableApiKey = "apiKey";

    }
}
