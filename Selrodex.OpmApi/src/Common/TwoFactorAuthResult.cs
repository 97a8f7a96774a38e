namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents result of a 2fa token request.
    /// </summary>
    public enum TwoFactorAuthResult
    {
        /// <summary>
        /// Zero is the default, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Success = 1,
        AuthCodeDoesNotExist = 2
    }
}
