namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents the uniform resource locator types for the remote management agent.
    /// </summary>
    public enum EMRMUpdateLocationType
    {
        /// <summary>
        /// Explicit values so that the numbers stay fixed; URITYPE_NONE at zero is the default.
        /// </summary>
        URITYPE_NONE = 0,
        URITYPE_SOFTWARE = 1,
        URITYPE_CONFIGURATION = 2,
        URITYPE_LOCALREGISTRATION = 3,
        URITYPE_MEDIACONFIGURATIONS = 4,
        URITYPE_MVCSSTATUS = 5,
        URITYPE_MANUAL = 6,
        URITYPE_CERTIFICATES = 7,
    }
}
