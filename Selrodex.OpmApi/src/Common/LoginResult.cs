/*
 * Lists the outcomes of a login request, each given an explicit number so that values received as
 * integers map onto fixed names.
 */
using System.Linq;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the login result from a login request.
    /// </summary>
    public enum LoginResult
    {
        Unknown = 0,
        Success = 1,
        UserDoesNotExist = 2,
        PasswordIncorrect = 3,
        AccountLocked = 4,
        AccountExpired = 5,
        InvalidUserName = 6,
        EmailVerificationRequired = 7,
        AdminApprovalRequired = 8,
        NotLicensedForThisProduct = 9,
        NotLicensedForThisVersion = 10,
        DomainExpired = 11,
        MaxSessionsExceeded = 12,
        PasswordExpired = 13,
        PasswordTemporary = 14,
        UserNameOrPasswordIncorrect = 15,
        TokenInvalidOrExpired = 16,
        SessionInvalidOrExpired = 17,
        TwoFactorAuthenticationRequired = 18,
        TwoFactorAuthSetupRequired = 19,
        NotLicensedForHololens = 20,
        NotAllowedToUseThisProduct = 21,
        /// <summary>
        /// Numbering jumps from 21 to 100 here. A code added to the first range must stay below
        /// 100, or it would share a number with one of the codes that follow.
        /// </summary>
        SamlGeneralFailure = 100,
        SamlNotEnabled = 101,
        SamlIdpNameMismatch = 102,
        SamlFederationAttributeMissing = 103,
        SamlAccountProvisioningFailed = 104,
        LocalLoginDisabled = 105,
        OfflineTokenCredentialsInvalidOrExpired = 106
    }
}
