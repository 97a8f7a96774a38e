namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents whether a session is connected or disconnected.
    /// </summary>
    public enum EMRMSessionStatus
    {
        /// <summary>
        /// Connected is 0, so an unset status reads as Connected.
        /// </summary>
        Connected = 0,
        Disconnected
    }
}
