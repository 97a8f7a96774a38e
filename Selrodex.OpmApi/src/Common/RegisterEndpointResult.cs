using System.Linq;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the underlying error passed from the web service.
    /// </summary>
    public enum RegisterEndpointResult
    {
        /// <summary>
        /// Zero is the default, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Success = 1,
        InvalidCredentials = 2
    }
}
