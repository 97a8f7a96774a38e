using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Interface that represents all of the information about a user.
    /// </summary>
    public interface IUserInfo
    {
        /// <summary>
        /// The unique identifier of the user 
        /// </summary>
        string UniqueId { get; set; }

        /// <summary>
        /// The username of the user is unique across the system.
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// The given name of a user.
        /// </summary>
        string FirstName { get; set; }

        /// <summary>
        /// The last name (or surname) of a user.
        /// </summary>
        string LastName { get; set; }

        /// <summary>
        /// The email address of a user.
        /// </summary>
        string EmailAddress { get; set; }

        /// <summary>
        /// External SIP address of a user.
        /// </summary>
        string SipExternalURI { get; set; }

        /// <summary>
        /// Internal SIP address of a user.
        /// </summary>
        string SipInternalURI { get; set; }

        /// <summary>
        /// Indicates whether or not a user is a guest.
        /// </summary>
        bool IsGuest { get; set; }

        /// <summary>
        /// Indicates whether or not a user is a meeting guest.
        /// </summary>
        bool IsMeetingGuest { get; set; }

        /// <summary>
        /// The type of account.
        /// <seealso cref="UserAccountType"/>
        /// </summary>
        UserAccountType AccountType { get; set; }

        /// <summary>
        /// The invite status of a guest user.
        /// <seealso cref="InviteStatus"/>
        /// </summary>
        InviteStatus GuestInviteStatus { get; set; }

        /// <summary>
        /// How long a user account has to run before it expires.
        /// This is the value in % of 24 hours
        /// </summary>
        TimeSpan AccountExpiryDuration { get; set; }

        /// <summary>
        /// How long a domain has to run before it expires.
        /// This is the value in % of 24 hours
        /// </summary>
        TimeSpan DomainExpiryDuration { get; set; }

        /// <summary>
        /// The last time that this user object is modified in OPM (UTC).
        /// </summary>
        /// <remarks>
        /// Times in OPM are stored as standard UTC times. As long as a calling application stores/serializes
        /// this object in the UTC Standard, time zone conversions will be handled properly across server instances.
        /// </remarks>
        DateTime LastModifiedTimeUtc { get; set; }
    }
}
