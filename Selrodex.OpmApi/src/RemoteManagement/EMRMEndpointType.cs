namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents the product type of an endpoint as determined by the remote management service.
    /// </summary>
    public enum EMRMEndpointType
    {
        /// <summary>
        /// Unknown is 0 and is the default; the others are numbered implicitly in order.
        /// </summary>
        Unknown = 0,
        Camera,
        PC,
        PPC,
        iOS
    }
}
