namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents result of a Metadata token redeem.
    /// </summary>
    public enum RedeemMetadataTokenResult
    {
        /// <summary>
        /// Zero is the default, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Success = 1,
        TokenNotFound = 2,
        NotLicensed = 3,
        InvalidApiKey = 4
    }
}
