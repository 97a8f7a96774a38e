using System.Linq;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the underlying error passed from the web service.
    /// </summary>
    public enum UpdateResult
    {
        /// <summary>
        /// Implicit numbering runs 0 to 5; a new member belongs at the end.
        /// </summary>
        Unknown = 0,
        Success,
        DataConcurrencyError,
        InvalidParameter,
        RecordDoesNotExist,
        AlreadyExists
    }
}
