using System.Linq;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the underlying error passed from the web service.
    /// </summary>
    public enum RegisterAccountResult
    {
        Unknown = 0,
        /// <summary>
        /// Members after Unknown are numbered implicitly, so inserting or reordering one shifts
        /// every later value, ending with MoreInformationRequired at 13.
        /// </summary>
        Success,
        CustomerDoesNotExist,
        InvalidParameter,
        IncorrectCreationKey,
        EmailDomainNotAllowed,
        UserAlreadyExists,
        RegistrationDisabled,
        PasswordPolicyViolation,
        NoUserLicensesAvailable,
        InvalidUserName,
        InvalidEmailAddress,
        InvalidFirstName,
        MoreInformationRequired
    }
}
