namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents Indicates whether an endpoint’s SIP server registration was successful. 
    /// </summary>
    public enum EMRMSipStatus
    {
        /// <summary>
        /// successful
        /// </summary>
        Registered = 0,
        /// <summary>
        /// not successful
        /// </summary>
        Unregistered 
    }
}
