using System;

namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents why an endpoint was unable handle a request. 
    /// </summary>
    /// <remarks>
    /// In these cases, the endpoint still responded so its status
    /// continues to be 'online'.
    /// </remarks>
    [Flags]
    public enum EEndpointBusyReason : uint
    {
        /// <summary>
        /// Each reason is a single bit, so several can be set at once; Offline and Unknown use the
        /// top two bits, leaving a wide gap for new reasons.
        /// </summary>
        None = 0,

        SoftwareUpdateInProgress = 0x00000001,
        SessionInProgress = 0x00000002,
        PlayingBack = 0x00000004,
        Recording = 0x00000008,
        OnBatteryPower = 0x00000010,
        SerialNumberChangeInProgress = 0x00000020,
        Offline = 0x40000000,
        Unknown = 0x80000000
    }
}
