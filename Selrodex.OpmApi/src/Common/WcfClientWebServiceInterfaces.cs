/*
 * Defines the fixed numeric codes that the web service and its clients exchange, as result enums,
 * option enums and a session-settings interface. Each member has an explicit int, so its number,
 * not its place in the list, is what gets stored or sent. Most result enums put Unknown at 0 and
 * Success at 1, so a field that was never set reads as Unknown rather than as success. The same
 * failure name can carry different numbers in different enums, so a code must be read against its
 * own type only.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Selrodex.OpmApi.Common
{
    #region AddContactToGroupResult
    public enum AddContactToGroupResult : int
    {
        /// <summary>
        /// Because Unknown is 0, a default-initialized result is not mistaken for Success.
        /// </summary>
        Unknown = 0,
        Success = 1,
        GroupDoesNotExist = 2,
        EntityDoesNotExist = 3,
        InvalidParameter = 4
    }
    #endregion
    #region AddMemberToGroupResult
    public enum AddMemberToGroupResult : int
    {
        Unknown = 0,
        Success = 1,
        GroupDoesNotExist = 2,
        NoLicensesAvailable = 3,
        DataConcurrencyError = 4,
        /// <summary>
        /// InvalidParameter is 5 here but 4 in AddContactToGroupResult, so converting one result
        /// type to the other by number would report the wrong failure.
        /// </summary>
        InvalidParameter = 5,
    }
    #endregion
    #region AssignAccountResult
    public enum AssignAccountResult : int
    {
        Unknown = 0,
        Success = 1,
        AccountPoolMisconfigured = 2,
        AccountPoolEmpty = 3,
        CannotCreateAccount = 4,
        /// <summary>
        /// NotApplicableForUser sits last, after the account-pool failures 2 to 4.
        /// </summary>
        NotApplicableForUser = 5,
    }
    #endregion
    #region AuthenticateApiKeyResult
    public enum AuthenticateApiKeyResult : int
    {
        Unknown = 0,
        Success = 1,
        KeyNotFound = 2,
        KeyExpired = 3,
        KeyInvalid = 4,
        /// <summary>
        /// KeyEmpty is 5, after KeyInvalid, so the numbers do not follow the order in which a key
        /// might be checked.
        /// </summary>
        KeyEmpty = 5,
        KeySuspended = 6
    }
    #endregion
    #region AuthenticationErrorReasonCode
    public enum AuthenticationErrorReasonCode : int
    {
        Unknown = 0,
        SessionInvalidOrExpired = 1,
        UserAccountNoLongerValid = 2
    }
    #endregion
    #region AutoLoginPromptMode
    public enum AutoLoginPromptMode : int
    {
        /// <summary>
        /// Disabled is 0, so prompting is off unless a value is given.
        /// </summary>
        Disabled = 0,
        Enabled = 1,
        DisableAfterSuccessfulLogin = 2
    }
    #endregion
    #region BatteryOptimizationPromptOccurrence
    public enum BatteryOptimizationPromptOccurrence : int
    {
        /// <summary>
        /// Always is 0 here, not Unknown, so a missing or default value means the prompt is always
        /// shown.
        /// </summary>
        Always = 0,
        ManualOnly = 1,
        None = 2
    }
    #endregion
    #region ChangePasswordResult
    public enum ChangePasswordResult : int
    {
        Unknown = 0,
        Success = 1,
        PasswordPolicyViolation = 2,
        UserDoesNotExist = 3,
        InvalidResetPasswordCode = 4,
        OldPasswordIncorrect = 5,
        PasswordAlreadyUsed = 6,
        AccountLocked = 7
    }
    #endregion
    #region ClientProductId
    /// <summary>
    /// These product numbers are separate from EConfigAccessProduct, where 1 to 3 are Camera, PC
    /// and PocketPC, so a value of one type cannot be cast to the other.
    /// </summary>
    public enum ClientProductId : int
    {
        Unknown = 0,
        NorsafenDevice = 1,
        NorsafenExpert = 2,
        NorsafenMobile = 3,
        NorsafeniOS = 4,
        OCLib = 5,
        NorsafenAndroid = 6,
        NorsafenStingray = 7,
        NorsafenHololens = 8,
        NorsafenWebApp = 9
    }
    #endregion
    #region ClientWebServiceExceptionCode
    public enum ClientWebServiceExceptionCode : int
    {
        Unknown = 0,
        AuthenticationError = 1,
        AccessDeniedError = 2,
        ServerError = 3
    }
    #endregion
    #region CreateAISettingResult
    /// <summary>
    /// Apart from the gap at 2, Unknown, Success, InvalidParameter, AlreadyExists and
    /// InvalidPermission keep the same numbers as in CreateApiKeyResult.
    /// </summary>
    public enum CreateAISettingResult : int
    {
        Unknown = 0,
        Success = 1,
        /// <summary>
        /// The value 2 is not used here. Numbering starts again at 3, matching CreateApiKeyResult.
        /// </summary>
        InvalidParameter = 3,
        AlreadyExists = 4,
        InvalidPermission = 5
    }
    #endregion
    #region CreateApiKeyResult
    public enum CreateApiKeyResult : int
    {
        Unknown = 0,
        Success = 1,
        MaxNumberKeysExceeded = 2,
        InvalidParameter = 3,
        AlreadyExists = 4,
        InvalidPermission = 5,
    }
    #endregion
    #region CreateCustomerResult
    public enum CreateCustomerResult : int
    {
        Unknown = 0,
        Success = 1,
        InvalidParameter = 2,
        DomainAlreadyExists = 3,
        PasswordPolicyViolation = 4
    }
    #endregion
    #region CreateMeetingResult
    public enum CreateMeetingResult : int
    {
        Unknown = 0,
        Success = 1,
        InvalidParameter = 2,
        ParticipantNotAdded = 3,
        SchedulingMeetingsNotAllowed = 4,
        MeetingGuestsNotAllowed = 5
    }
    #endregion
    #region CreateUserExResult
    public enum CreateUserExResult : int
    {
        Unknown = 0,
        Success = 1,
        InvalidParameter = 2,
        UserAlreadyExists = 3,
        PasswordPolicyViolation = 4,
        NoUserLicensesAvailable = 5,
        NoGroupSelected = 6,
        InvalidPhoneNumber = 7,
        /// <summary>
        /// These jump to 20 and 21, away from the basic creation results 2–7, which keep the same
        /// numbers as CreateUserResult.
        /// </summary>
        CustomFieldAssignmentFailed = 20,
        ServiceAssignmentFailed = 21
    }
    #endregion
    #region CreateUserExtraResult
    /// <summary>
    /// A bit set. Several failures can be reported together, for example 3 means both
    /// NoSipAccountsAvailable and SipServerTemporarilyUnavailable.
    /// </summary>
    [Flags]
    public enum CreateUserExtraResult : int
    {
        /// <summary>
        /// With Flags, test single bits with a mask or HasFlag rather than with equality. For
        /// example, 5 holds NoSipAccountsAvailable (1) and OcmServerTemporarilyUnavailable (4), and
        /// equals neither of them.
        /// </summary>
        None = 0,
        NoSipAccountsAvailable = 1,
        SipServerTemporarilyUnavailable = 2,
        OcmServerTemporarilyUnavailable = 4
    }
    #endregion
    #region CreateUserResult
    /// <summary>
    /// Values 0 to 7 match CreateUserExResult, so this type converts to it by number unchanged. The
    /// reverse does not hold for 20 and 21, which have no member here.
    /// </summary>
    public enum CreateUserResult : int
    {
        Unknown = 0,
        Success = 1,
        InvalidParameter = 2,
        UserAlreadyExists = 3,
        PasswordPolicyViolation = 4,
        NoUserLicensesAvailable = 5,
        NoGroupSelected = 6,
        InvalidPhoneNumber = 7
    }
    #endregion
    #region CreateWsContributorFolderResult
    public enum CreateWsContributorFolderResult : int
    {
        Unknown = 0,
        Success = 1,
        Failure = 2
    }
    #endregion
    #region ECallInviterAutomatically
    public enum ECallInviterAutomatically : int
    {
        /// <summary>
        /// False and True match the bool values 0 and 1. UseDomainDefault is a third state that a
        /// bool cannot hold.
        /// </summary>
        False = 0,
        True = 1,
        UseDomainDefault = 2
    }
    #endregion
    #region ECustomFormTrigger
    public enum ECustomFormTrigger : int
    {
        None = 0,
        Login = 1,
        Recording = 2
    }
    #endregion
    #region EDeleteEntity
    public enum EDeleteEntity : int
    {
        /// <summary>
        /// Same three states and numbers as ECallInviterAutomatically.
        /// </summary>
        False = 0,
        True = 1,
        UseDomainDefault = 2
    }
    #endregion
    #region EFormBuilderControlButtonStyles
    public enum EFormBuilderControlButtonStyles : int
    {
        /// <summary>
        /// OkCancel is the only member and also the default value 0.
        /// </summary>
        OkCancel = 0
    }
    #endregion
    #region EFormBuilderControlOptions
    public enum EFormBuilderControlOptions : int
    {
        /// <summary>
        /// DontAskEveryTime is the only option and also the default value 0.
        /// </summary>
        DontAskEveryTime = 0
    }
    #endregion
    #region EFormBuilderControlTypes
    public enum EFormBuilderControlTypes : int
    {
        NameTextField = 0,
        TitleTextField = 1,
        MessageTextArea = 2,
        TriggerRadioGroup = 3,
        ButtonStylesRadioGroup = 4,
        MessageOptionsCheckboxGroup = 5,
        AvailableForUseCheckboxGroup = 6
    }
    #endregion
    #region EmailVerificationResult
    public enum EmailVerificationResult : int
    {
        Unknown = 0,
        Success = 1,
        VerificationCodeDoesNotExist = 2,
        VerificationNotRequired = 3
    }
    #endregion
    #region EnrollEndpointResult
    public enum EnrollEndpointResult : int
    {
        Unknown = 0,
        Success = 1
    }
    #endregion
    #region EntityState
    public enum EntityState : int
    {
        Unknown = 0,
        Active = 1,
        Disabled = 2,
        Deleted = 3
    }
    #endregion
    #region EntityType
    public enum EntityType : int
    {
        Unknown = 0,
        User = 1,
        Group = 2,
        Contact = 3,
        Customer = 4,
        ContactList = 5,
        Endpoint = 6
    }
    #endregion
    #region FitFillVideoMode
    public enum FitFillVideoMode : int
    {
        /// <summary>
        /// Fill is 0 and so the default, even though Fit is listed second with 1.
        /// </summary>
        Fill = 0,
        Fit = 1,
        ActualSize = 2
    }
    #endregion
    #region GenericResult
    public enum GenericResult : int
    {
        /// <summary>
        /// Only Unknown and Success exist, so any other number received here has no named member.
        /// </summary>
        Unknown = 0,
        Success = 1
    }
    #endregion
    #region GetClientLicenseResult
    public enum GetClientLicenseResult : int
    {
        Unknown = 0,
        Success = 1,
        NotLicensedForThisProduct = 2,
        NotLicensedForThisVersion = 3
    }
    #endregion
    #region GetOfflineTokenCredentialsResult
    public enum GetOfflineTokenCredentialsResult : int
    {
        Unknown = 0,
        Success = 1,
        OfflineLoginNotAllowed = 2,
        NotConfigured = 3
    }
    #endregion
    #region GetResult
    public enum GetResult : int
    {
        Unknown = 0,
        Success = 1,
        /// <summary>
        /// NoChangesDetected is a non-failure outcome next to Success, so callers that test only
        /// for Success treat it as a failure.
        /// </summary>
        NoChangesDetected = 2,
        /// <summary>
        /// Signals a partial result. The caller is expected to ask again for the remaining records.
        /// </summary>
        SuccessMoreRecords = 3,
        RecordDoesNotExist = 4,
    }
    #endregion
    #region GetTokenResult
    public enum GetTokenResult : int
    {
        Unknown = 0,
        Success = 1,
        UserDoesNotExist = 2,
    }
    #endregion

    #region IClientSessionConfigInfo interface
    /// <summary>
    /// Session and guest settings handed to clients. The names give each unit: minutes, seconds,
    /// hours or days. The shared code does not check any range, so for example the minimum, default
    /// and maximum guest expiry hours are not checked against each other.
    /// </summary>
    public interface IClientSessionConfigInfo
    {
        /// <summary>
        /// SessionExpiryMinutes, CheckForUpdatesIntervalMinutes and
        /// GetOfflineCredentialsIntervalMinutes are in minutes, while the polling and retry
        /// intervals are in seconds, so mixing them up changes a value by a factor of 60.
        /// </summary>
        int SessionExpiryMinutes { get; set; }
        int SessionPollingIntervalSeconds { get; set; }
        int SessionRetryIntervalSeconds { get; set; }
        int CheckForUpdatesIntervalMinutes { get; set; }
        int GetOfflineCredentialsIntervalMinutes { get; set; }
        bool OfflineSsoModeEnabled { get; set; }
        bool OfflineModeEnabled { get; set; }
        /// <summary>
        /// OfflineModeExpiryHours is counted in hours, unlike the session expiry, which is counted
        /// in minutes.
        /// </summary>
        int OfflineModeExpiryHours { get; set; }
        bool GuestUsersEnabled { get; set; }
        bool GuestUsersExpiryTimeSelectable { get; set; }
        int GuestUsersDefaultExpiryHours { get; set; }
        int GuestUsersMinExpiryHours { get; set; }
        int GuestUsersMaxExpiryHours { get; set; }
        bool GuestUsersSmsEnabled { get; set; }
        /// <summary>
        /// GuestUsersMaxSmsMessageLength is a plain int, so zero or negative lengths are not
        /// rejected here.
        /// </summary>
        int GuestUsersMaxSmsMessageLength { get; set; }
        bool GuestUsersDefaultCallInviterAutomatically { get; set; }
        bool GuestUsersDefaultDeleteWithContact { get; set; }
        PasswordPolicy PasswordPolicy { get; set; }
        /// <summary>
        /// DomainExpiryDuration and PasswordExpiryDuration are TimeSpan values rather than int
        /// counts, so they carry their own unit.
        /// </summary>
        TimeSpan DomainExpiryDuration { get; set; }
        TimeSpan PasswordExpiryDuration { get; set; }
        /// <summary>
        /// PasswordExpiryWarningDays is a day count kept apart from the PasswordExpiryDuration
        /// TimeSpan, and nothing here relates the two.
        /// </summary>
        int PasswordExpiryWarningDays { get; set; }
        bool GuestUsersRecordImageAndVideoEnabled { get; set; }
        bool GuestUsersGlobalContactsAccessEnabled { get; set; }
        bool CallStatisticsEnabled { get; set; }
        bool ClientStatusEnabled { get; set; }
    }
    #endregion
}
