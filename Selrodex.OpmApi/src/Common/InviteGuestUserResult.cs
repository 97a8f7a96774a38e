/*
 * Lists the results of inviting a guest user, with explicit numbers from 0 to 13 so that each
 * value passed back from the web service maps onto a fixed name.
 */
using System.Linq;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Represents the underlying error passed from the web service.
    /// </summary>
    public enum InviteGuestUserResult
    {
        /// <summary>
        /// Zero is the default value of the enum, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Success = 1,
        EmailAlreadyExists = 2,
        NoUserLicensesAvailable = 3,
        SipAccountPoolEmpty = 4,
        InvalidExpiryTime = 5,
        InvitesNotAllowed = 6,
        SipServerTemporarilyUnavailable = 7,
        SmsInvitesNotAllowed = 8,
        InvalidPhoneNumber = 9,
        MaxMessageLengthExceeded = 10,
        InviterEmailUnavailable = 11,
        InvalidEmailAddress = 12,
        MeetingGuestsNotAllowed = 13
    }
}
