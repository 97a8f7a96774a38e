namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Values for the authorization part of the WebRtc URI.
    /// </summary>
    /// <remarks>
    /// All the values make sense when accessed through URIFactory.GetWebRtc().
    /// </remarks>
    [global::System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public static class WebRtcAuthType
    {
        /// <summary>
        /// This value indicates that Authorization is part of the URI and is not calculated using a password and hash.
        /// </summary>
        public const string Static = "static";

        /// <summary>
        /// This value indicates that WebRtc should sent an HMAC hash of the password as the Authorization.
        /// </summary>
        public const string Hmac = "hmac";
    }
}
