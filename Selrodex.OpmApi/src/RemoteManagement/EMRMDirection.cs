using System.Linq;

namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents the direction of data travel from the endpoints perspective.
    /// </summary>
    public enum EMRMDirection
    {
        /// <summary>
        /// Incoming is 0 and is the default when no direction is set.
        /// </summary>
        Incoming = 0,
        Outgoing
    }
}
