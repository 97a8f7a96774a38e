/*
 * Holds one guest invitation as plain mutable fields: who is invited, how they are reached,
 * language, expiry, message, metadata and the time of the invite. The parameterless constructor
 * feeds fixed defaults into the full constructor. The XML and copy constructors first chain to
 * those defaults and then hand the half-built object to a helper that overwrites what it supplies.
 * ExpiryInHours and ExpiryInDays are two views of one stored hour count. Id and UserId are not
 * constructor arguments, and IsValid reports whether both have been assigned.
 * AnonymizePersonalData blanks the contact details in place.
 */
using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Guest invitation; Id and UserId stay -1 until assigned, which IsValid checks.
    /// </summary>
    public class GuestInviteInfo : IGuestInviteInfo
    {
        private string firstName;
        private string lastName;
        private string method;
        private string emailAddress;
        private string phoneNumber;
        private string language;
        private string fromLanguage;
        /// <summary>
        /// The only stored expiry; ExpiryInDays reads and writes through this field, so the two
        /// properties can never disagree.
        /// </summary>
        private UInt32 expiryInHours;
        private bool callImmediately;
        private string message;
        private string metadata;
        /// <summary>
        /// Kept exactly as supplied by the constructor or the setter; nothing here converts it to
        /// UTC despite the name.
        /// </summary>
        private DateTime inviteTimeUtc;
        private string customFieldValuePairs;
        private string userMode;

        /// <summary>
        /// Defaults: email method, English, 24-hour expiry. The time passed is DateTime.UtcNow,
        /// matching the Utc property name.
        /// </summary>
        public GuestInviteInfo()
            : this("", "", "email", "", "", "en", "en", 24, false, "", null, DateTime.UtcNow, "", "")
        { }

        /// <summary>
        /// -1 marks an id not yet assigned. Field initializers run in the full constructor, which
        /// every other constructor chains to, so each new instance starts at -1.
        /// </summary>
        private int id = -1;

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Same -1 convention as the invite id, and also checked by IsValid.
        /// </summary>
        private int userId = -1;

        public int UserId
        {
            get
            {
                return this.userId;
            }
            set
            {
                this.userId = value;
            }
        }

        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
            }
        }

        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
            }
        }

        public string Method
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }

        public string EmailAddress
        {
            get
            {
                return this.emailAddress;
            }
            set
            {
                this.emailAddress = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumber;
            }
            set
            {
                this.phoneNumber = value;
            }
        }

        public string Language
        {
            get
            {
                return this.language;
            }
            set
            {
                this.language = value;
            }
        }

        public string FromLanguage
        {
            get
            {
                return this.fromLanguage;
            }
            set
            {
                this.fromLanguage = value;
            }
        }

        public UInt32 ExpiryInHours
        {
            get
            {
                return this.expiryInHours;
            }
            set
            {
                this.expiryInHours = value;
            }
        }

        /// <summary>
        /// Whole days only: 30 hours reads as 1 day, and setting 2 days stores 48 hours.
        /// </summary>
        public UInt32 ExpiryInDays
        {
            get
            {
                // Fewer than 24 hours reads as 0 days; for example 23 / 24 is 0 in unsigned
                // integer division.
                return this.expiryInHours / 24;
            }
            set
            {
                // Large values overflow unsigned arithmetic and wrap around silently in an
                // unchecked context.
                this.expiryInHours = value * 24;
            }
        }

        public bool CallImmediately
        {
            get
            {
                return this.callImmediately;
            }
            set
            {
                this.callImmediately = value;
            }
        }

        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }

        public string Metadata
        {
            get
            {
                return this.metadata;
            }
            set
            {
                this.metadata = value;
            }
        }

        public DateTime InviteTimeUtc
        {
            get
            {
                return this.inviteTimeUtc;
            }
            set
            {
                // Stored as given, so a local-kind DateTime passed here stays local.
                this.inviteTimeUtc = value;
            }
        }

        public string CustomFieldValuePairs
        {
            get
            {
                return this.customFieldValuePairs;
            }
            set
            {
                this.customFieldValuePairs = value;
            }
        }

        public string UserMode
        {
            get
            {
                return this.userMode;
            }
            set
            {
                this.userMode = value;
            }
        }

        /// <summary>
        /// An invite counts as valid only once both its own id and the user id are set.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Only the exact value -1 counts as unset, so 0 or any other number passes the
                // check.
                return this.Id != -1 && this.UserId != -1;
            }
        }

        /// <summary>
        /// Copies each argument as is, with no null checks or range checks. An expiry of 0 hours is
        /// accepted, and the parameterless constructor passes null for metadata, so Metadata starts
        /// as null rather than empty.
        /// </summary>
        public GuestInviteInfo(string firstName, string lastName, string method, string emailAddress, string phoneNumber,
                               string language, string fromLanguage, UInt32 expiryInHours, bool callImmediately, string message,
                               string metadata, DateTime inviteTimeUtc, string customFieldValuePairs, string userMode)
        {
            this.firstName = firstName;
            this.lastName = lastName;
            this.method = method;
            this.emailAddress = emailAddress;
            this.phoneNumber = phoneNumber;
            this.language = language;
            this.fromLanguage = fromLanguage;
            this.expiryInHours = expiryInHours;
            this.callImmediately = callImmediately;
            this.message = message;
            this.metadata = metadata;
            this.inviteTimeUtc = inviteTimeUtc;
            this.customFieldValuePairs = customFieldValuePairs;
            this.userMode = userMode;
        }

        /// <summary>
        /// Defaults apply first, so fields absent from the XML keep them.
        /// </summary>
        public GuestInviteInfo(string inviteXml) : this()
        {
            // The instance already holds the parameterless defaults, including -1 ids, when the
            // helper receives it.
            IGuestInviteInfoHelper.FromXml(inviteXml, this);
        }

        public GuestInviteInfo(IGuestInviteInfo source) : this()
        {
            // Starts from the same defaults as the XML constructor before copying from the source.
            IGuestInviteInfoHelper.Copy(source, this);
        }

        /// <summary>
        /// The free-text message, names, email and phone number are cleared.
        /// </summary>
        public void AnonymizePersonalData()
        {
            // Only these five fields are blanked. Id, UserId, Method, languages, expiry, Metadata,
            // CustomFieldValuePairs, UserMode and the invite time keep their values, so IsValid
            // gives the same answer after the call.
            this.message = "";
            this.firstName = "";
            this.lastName = "";
            this.emailAddress = "";
            this.phoneNumber = "";
        }
    }
}
