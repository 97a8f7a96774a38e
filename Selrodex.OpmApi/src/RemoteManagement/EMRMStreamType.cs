namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents the type of stream allocated by the remote management service.
    /// </summary>
    public enum EMRMStreamType
    {
        /// <summary>
        /// Voice is 0 and is the default.
        /// </summary>
        Voice = 0,
        Media
    }
}
