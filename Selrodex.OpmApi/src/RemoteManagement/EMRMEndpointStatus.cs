namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents whether an endpoint is online, offline, or not responding.
    /// </summary>
    public enum EMRMEndpointStatus
    {
        /// <summary>
        /// Online is 0, so an unset status reads as Online.
        /// </summary>
        Online = 0,
        Offline,
        NotResponding
    }
}
