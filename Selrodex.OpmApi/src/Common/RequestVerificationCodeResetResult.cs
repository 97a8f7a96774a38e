namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents result of a request to send verification email.
    /// </summary>
    public enum RequestVerificationCodeResetResult
    {
        /// <summary>
        /// Zero is the default, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Success = 1,
        UserDoesNotExist = 2,
        VerificationNotRequired = 3
    }
}
