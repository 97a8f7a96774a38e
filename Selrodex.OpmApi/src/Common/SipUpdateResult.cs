using System.Linq;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the underlying error passed from the web service.
    /// </summary>
    public enum SipUpdateResult
    {
        /// <summary>
        /// Same numbering as OcmUpdateResult, and Unknown at zero is the default for an unset
        /// result.
        /// </summary>
        Unknown = 0,
        Success = 1,
        DataConcurrencyError = 2,
        InvalidParameter = 3,
        RecordDoesNotExist = 4,
        AlreadyExists = 5,
        ProblemConnectingToServer = 6,
        Timeout = 7,
        NameResolutionFailure = 8,
        ProtocolError = 9,
        ServiceError = 10,
        DomainInUse = 11,
        AuthenticationError = 12
    }
}
