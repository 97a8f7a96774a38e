namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the result of an update request (such as adding a user to the system).
    /// </summary>
    public enum UpdateUserResult
    {
        Unknown = 0,
        Success,
        DataConcurrencyError,
        InvalidParameter,
        UserDoesNotExist,
        UserNameAlreadyExists,
        /// <summary>
        /// Values 6 to 9 are skipped, so PasswordPolicyViolation is 10 and InvalidPhoneNumber
        /// follows at 11.
        /// </summary>
        PasswordPolicyViolation = 10,
        InvalidPhoneNumber
    }
}
