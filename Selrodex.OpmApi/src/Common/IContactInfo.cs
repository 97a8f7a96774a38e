using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Interface that represents common information about a contact (user, endpoint, or contact tag (e.g. email address)).
    /// </summary>
    public interface IContactInfo
    {
        /// <summary>
        /// The unique identifier of the user or endpoint associated with the contact.
        /// </summary>
        /// <remarks>
        /// This property is currently only intended to be used for internal system identifiers. Some setter methods
        /// such as those to add a contact to a contact list use email address, SIP address, or SIP alias. This
        /// is a different unique identifier than the email address used to identify the contact at the company level.
        /// </remarks>
        string UniqueId { get; set; }

        /// <summary>
        /// The friendly name of a user or endpoint.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The primary address of a contact (SIP, SIP alias, or email address).
        /// </summary>
        string Address { get; set; }

        /// <summary>
        /// The secondary address of a contact (SIP, SIP alias, or email address).
        /// </summary>
        string AddressSecondary { get; set; }

        /// <summary>
        /// The type of a contact (user, endpoint, or contact).
        /// </summary>
        RegistrationServiceContactType Type { get; set; }

        /// <summary>
        /// The product type of the underlying contact.
        /// </summary>
        EntityType EntityType { get; set; }

        /// <summary>
        /// Specifies whether a contact is enabled or disabled.
        /// </summary>
        EntityState EntityState { get; set; }

        /// <summary>
        /// True if the contact is in the personal contact set of the user in context (i.e., the value of the Provider for the Registration Service); otherwise, false.
        /// </summary>
        /// <remarks>
        /// The "user in context" is defined either by a call to <see cref="IRegistrationService.Login(string, string, int?, bool?, string)"/> or
        /// <see cref="IRegistrationService.LoginEndpoint(string, string, int, Nullable{bool}, string)"/>
        /// or is set by querying all contacts known by the remote web service
        /// and setting the Provider to the appropriate user value.
        /// </remarks>
        bool IsPersonal { get; set; }

        /// <summary>
        /// True if the contact type is "Guest" (requires the Guest User Feature license); otherwise, false.
        /// </summary>
        bool IsGuest { get; set; }

        /// <summary>
        /// The status of a guest invitation.
        /// </summary>
        InviteStatus GuestInviteStatus { get; set; }

        /// <summary>
        /// The status of a guest SMS(text message) invitation.
        /// </summary>
        int SmsStatus { get; set; }

        /// <summary>
        /// Additional text information that can be associated with a contact. Meaning and use of this text is defined by differing clients.
        /// </summary>
        string Metadata { get; set; }

        /// <summary>
        /// The duration where this contact will be available to the user or endpoint.
        /// Can be used for offline access.
        /// Only for contact.
        /// </summary>
        TimeSpan ExpiryTimeDuration { get; set; }

        /// <summary>
        /// The last time that this contact object is modified in OPM (UTC).
        /// </summary>
        /// <remarks>
        /// Times in OPM are stored as standard UTC times. As long as a calling application stores/serializes
        /// this object in the UTC Standard, time zone conversions will be handled properly across server instances.
        /// </remarks>
        DateTime LastModifiedTimeUtc { get; set; }
    }
}
