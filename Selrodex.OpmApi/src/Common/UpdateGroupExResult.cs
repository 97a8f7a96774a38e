namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents result of update group request.
    /// </summary>
    public enum UpdateGroupExResult
    {
        Unknown = 0,
        Success,
        DataConcurrencyError,
        InvalidParameter,
        GroupDoesNotExist,
        AlreadyExists,
        /// <summary>
        /// Values 6 to 9 are skipped, so AddMemberFailed is 10 and InsufficientLicensesAvailable
        /// follows at 11.
        /// </summary>
        AddMemberFailed = 10,
        InsufficientLicensesAvailable
    }
}
