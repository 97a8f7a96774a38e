namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the prompt occurrence when the remote management agent is launching on an endpoint.
    /// </summary>
    /// <remarks>
    /// Multiple network connections can be registered with the remote management service.
    /// Examples of the multiple connections include 802.11a/b/g/n/ac and two different 3G/4G connections.
    /// </remarks>
    public enum NetworkInterfacePromptOccurrence
    {
        /// <summary>
        /// No explicit values, so Always is 0 and also the default; reordering these changes what
        /// stored or sent numbers mean.
        /// </summary>
        Always,
        Never,
        OnFirstLogin,
        Startup
    }
}
