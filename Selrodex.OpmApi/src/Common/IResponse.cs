using System.Linq;

using Newtonsoft.Json;
using NLog;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Provides information about the response from these main methods that write to a data
    /// store (typically performed in a remote service)
    /// </summary>
    public interface IResponse
    {
        /// <summary>
        /// The underlying value for the result returned from the invocation.
        /// </summary>
        /// <seealso cref="RegistrationService.UpdateReturnValue"/>
        int ResultNumber { get; set; }

        /// <summary>
        /// Returns whether or not a method invocation succeeded.
        /// </summary>
        bool Succeeded { get; }
    }
}
