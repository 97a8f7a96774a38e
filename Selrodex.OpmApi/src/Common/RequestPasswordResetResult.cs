namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents result of a request to send password reset email.
    /// </summary>
    public enum RequestPasswordResetResult
    {
        /// <summary>
        /// Zero is the default, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Success = 1,
        UserDoesNotExist = 2
    }
}
