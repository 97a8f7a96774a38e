namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents result of a request to send 2fa code via sms or email.
    /// </summary>
    public enum RequestAuthenticationCodeResetResult
    {
        /// <summary>
        /// Zero is the default, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Success = 1,
        UserDoesNotExist = 2,
        NotificationMethodUnavailable = 3
    }
}
