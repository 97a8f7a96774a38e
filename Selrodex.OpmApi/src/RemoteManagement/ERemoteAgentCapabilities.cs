using System;
using System.Linq;

namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents the capabilities of a particular device when registered with the remote management agent.
    /// </summary>
    /// <remarks>
    /// The particular capabilities of a device depend on the version of firmware it downloaded from the
    /// remote management agent and the particular hardware with which it was manufactured.
    /// </remarks>
    [Flags]
    public enum ERemoteAgentCapabilities : uint
    {
        /// <summary>
        /// Each capability is one bit, so a device reports a combination of them; a new capability
        /// needs the next free bit, 0x00000040.
        /// </summary>
        None                = 0x00000000,
        AccessControl       = 0x00000001,
        VpnConnection       = 0x00000002,
        FPGA                = 0x00000004,
        Statistics          = 0x00000008,
        ChangeActivationSerialNumber = 0x00000010,
        Certificates = 0x00000020,
    }
}
