namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Status of an invitation
    /// </summary>
    public enum InviteStatus
    {
        /// <summary>
        /// invitation has been sent
        /// </summary>
        Sent = 0,
        /// <summary>
        /// invitation has been received
        /// </summary>
        Received = 1,
        /// <summary>
        /// invitation delivery failed
        /// </summary>
        Failed = 2
    }
}
