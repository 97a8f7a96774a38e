using System;
using System.Linq;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Interface that represents information necessary to invite a guest user.
    /// </summary>
    public interface IGuestInviteInfo
    {
        /// <summary>
        /// The first name of the user to invite.
        /// </summary>
        string FirstName { get; set; }

        /// <summary>
        /// The last name of the user to invite.
        /// </summary>
        string LastName { get; set; }

        /// <summary>
        /// The method of notification- "sms" or "email".
        /// </summary>
        string Method { get; set; }

        /// <summary>
        /// The email address of the user to invite.
        /// </summary>
        string EmailAddress { get; set; }

        /// <summary>
        /// The phone number of the user to invite.
        /// </summary>
        string PhoneNumber { get; set; }

        /// <summary>
        /// The language in which the message given to the guest(email or sms) will be sent.
        /// </summary>
        string Language { get; set; }

        /// <summary>
        /// The person from whom the guest invitation is generated.
        /// </summary>
        string FromLanguage { get; set; }

        /// <summary>
        /// The duration (in hours) that the guest invite will be valid.
        /// </summary>
        uint ExpiryInHours { get; set; }

        /// <summary>
        /// The duration (in days) that the guest account will be valid.
        /// </summary>
        uint ExpiryInDays { get; set; }

        /// <summary>
        /// Determines if the guest user should be called immediately after invitation.
        /// </summary>
        bool CallImmediately { get; set; }

        /// <summary>
        /// A message that can be sent to the guest in the email to be sent to the guest user.
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// Additional text information that can be associated with a guest invite. Meaning and use of this text is defined by differing clients.
        /// </summary>
        string Metadata { get; set; }

        /// <summary>
        /// A key/value pair of custom fields to be added to the guest invitation. Pairs must be delimited by '|'.
        /// </summary>
        string CustomFieldValuePairs { get; set; }

        /// <summary>
        /// Mode of login mode, it can be "password" or "one_touch".
        /// </summary>
        string UserMode { get; set; }

        /// <summary>
        /// The last time that this guest invite object is modified in OPM (UTC).
        /// </summary>
        /// <remarks>
        /// Times in OPM are stored as standard UTC times. As long as a calling application stores/serializes
        /// this object in the UTC Standard, time zone conversions will be handled properly across server instances.
        /// </remarks>
        DateTime InviteTimeUtc { get; set; }
    }
}
