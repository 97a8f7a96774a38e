using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// A common container for user or contact information
    /// </summary>
    public class UserInfo : IUserInfo, IContactInfo
    {
        /// <summary>
        /// A unique identifier for the user or contact (GUID represented as a 32-digit number with no separators)
        /// </summary>
        string uniqueId;

        /// <summary>
        /// The user-name for the user. This property is NOT valid on user searches for contacts.
        /// </summary>
        string userName;

        /// <summary>
        /// The first name of the user or contact
        /// </summary>
        string firstName;

        /// <summary>
        /// The last name of the user or contact
        /// </summary>
        string lastName;

        /// <summary>
        /// The email address of the user or contact
        /// </summary>
        string emailAddress;

        /// <summary>
        /// The internal sip uri of the user or contact
        /// </summary>
        string sipInternalUri;

        /// <summary>
        /// The external sip uri of the user or contact
        /// </summary>
        string sipExternalUri;

        /// <summary>
        /// Indicates if the user is a guest
        /// </summary>
        bool isGuest;

        /// <summary>
        /// Indicates if the user is a guest of a meeting
        /// </summary>
        bool isMeetingGuest;

        /// <summary>
        /// The invite status of the guest
        /// </summary>
        InviteStatus guestInviteStatus;

        /// <summary>
        /// The delivery status of an SMS message
        /// </summary>
        int smsStatus;

        /// <summary>
        /// Metadata string for the user or contact
        /// </summary>
        string metadata;

        /// <summary>
        /// The time duration representing the amount of time until the contact expires.  A Tick value of 0 indicates the contact does not expire.
        /// </summary>
        TimeSpan accountExpiryDuration;

        /// <summary>
        /// The time duration representing the amount of time until the contact expires.  This is controlled by the server's organizational settings.
        /// A Tick value of 0 indicates the access does not expire.
        /// </summary>
        TimeSpan domainExpiryDuration;

        /// <summary>
        /// The date/time the user or contact was last modified
        /// </summary>
        DateTime lastModifiedTimeUtc;

        /// <summary>
        /// User Account type: Can be User, Admin, or SysAdmin
        /// </summary>
        UserAccountType userAccountType;

        /// <summary>
        /// Create with default values
        /// </summary>
        public UserInfo()
        {
            // The default id is a new GUID written as 32 hex digits with no hyphens.
            uniqueId = Guid.NewGuid().ToString("N");
            userName = "";
            firstName = "";
            lastName = "";
            emailAddress = "";
            sipExternalUri = "";
            sipInternalUri = "";
            // The last-modified time starts at the moment of construction, so two default
            // instances rarely compare equal.
            lastModifiedTimeUtc = DateTime.UtcNow;
            isGuest = false;
            isMeetingGuest = false;
            guestInviteStatus = InviteStatus.Sent;
            smsStatus = 0;
            metadata = "";
            accountExpiryDuration = new TimeSpan(0);
            domainExpiryDuration = new TimeSpan(0);
            userAccountType = UserAccountType.User;
        }

        /// <summary>
        /// Create from xml
        /// </summary>
        /// <param name="userXml">The xml representation of a UserInfo object</param>
        public UserInfo(string userXml)
            : this()
        {
            // The defaults are set first, and then the XML helper fills this instance.
            IUserInfoHelper.FromXml(userXml, this);
        }

        /// <summary>
        /// A unique identifier for the user or contact (GUID represented as a 32-digit number with no separators)
        /// </summary>
        public string UniqueId
        {
            get { return uniqueId; }
            set { uniqueId = value; }
        }

        /// <summary>
        /// The user-name for the user. This property is NOT valid on user searches for contacts.
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// (RegistrationServiceContactType.EnterpriseContact only) The full name of the contact
        /// </summary>
        public string Name
        {
            // Built from the first and last names, so a missing part leaves no stray space. The
            // setter discards its value.
            get { return (firstName + " " + lastName).Trim(); }
            set { }
        }

        /// <summary>
        /// The first name of the user or contact
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        /// <summary>
        /// The last name of the user or contact
        /// </summary>
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        /// <summary>
        /// The email address of the user or contact
        /// </summary>
        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }

        /// <summary>
        /// The external sip uri of the user or contact
        /// </summary>
        public string SipExternalURI
        {
            get { return sipExternalUri; }
            set { sipExternalUri = value; }
        }

        /// <summary>
        /// The internal sip uri of the user or contact
        /// </summary>
        public string SipInternalURI
        {
            get { return sipInternalUri; }
            set { sipInternalUri = value; }
        }

        /// <summary>
        /// Indicates if the user is a guest
        /// </summary>
        public bool IsGuest
        {
            get { return isGuest; }
            set { isGuest = value; }
        }

        /// <summary>
        /// Indicates if the user is a guest of a meeting
        /// </summary>
        public bool IsMeetingGuest
        {
            get { return isMeetingGuest; }
            set { isMeetingGuest = value; }
        }

        /// <summary>
        /// The invite status of the guest
        /// </summary>
        public InviteStatus GuestInviteStatus
        {
            get { return guestInviteStatus; }
            set { guestInviteStatus = value; }
        }

        /// <summary>
        /// The SMS delivery status
        /// </summary>
        public int SmsStatus
        {
            get { return smsStatus; }
            set { smsStatus = value; }
        }

        /// <summary>
        /// Metadata string for the user or contact
        /// </summary>
        public string Metadata
        {
            get { return metadata; }
            set { metadata = value; }
        }

        /// <summary>
        /// The time duration representing the amount of time until the contact expires.  A Tick value of 0 indicates the contact does not expire.
        /// For contact expiration, use the ExpiryTimeDuration property.
        /// </summary>
        public TimeSpan AccountExpiryDuration
        {
            get { return accountExpiryDuration; }
            set { accountExpiryDuration = value; }
        }

        /// <summary>
        /// The time duration representing the amount of time until the contact expires.  This is controlled by the server's organizational settings.
        /// A Tick value of 0 indicates the access does not expire.
        /// For contact expiration, use the ExpiryTimeDuration property.
        /// </summary>
        public TimeSpan DomainExpiryDuration
        {
            get { return domainExpiryDuration; }
            set { domainExpiryDuration = value; }
        }

        /// <summary>
        /// (RegistrationServiceContactType.IndividualContact only) The total time duration for contact expiration from the GUI or web service.
        /// A Tick value of 0 indicates the contact does not expire.
        /// For user accounts, use the AccountExpiryDuration and the DomainExpiryDuration properties.
        /// </summary>
        public TimeSpan ExpiryTimeDuration
        {
            // Returns the account expiry, and the setter ignores its value.
            get { return accountExpiryDuration; }
            set { }
        }

        /// <summary>
        /// (RegistrationServiceContactType.EnterpriseContact only) Indicates if this is a personal contact
        /// </summary>
        public bool IsPersonal
        {
            // The IsPersonal value and the members below it are fixed or derived, and their
            // setters ignore input.
            get { return false; }
            set { }
        }

        /// <summary>
        /// (RegistrationServiceContactType.IndividualContact only) Indicates the primary address to use for the contact
        /// </summary>
        public string Address
        {
            // Uses the internal URI when it is present and otherwise the external one.
            get { return string.IsNullOrEmpty(sipInternalUri) ? sipExternalUri : sipInternalUri; }
            set { }
        }

        /// <summary>
        /// (RegistrationServiceContactType.IndividualContact only) Indicates the 
        /// secondary address to use for the contact.  This may not always present.
        /// </summary>
        public string AddressSecondary
        {
            // Returns the external URI only when an internal one exists, so it never repeats the
            // value returned by Address.
            get { return string.IsNullOrEmpty(sipInternalUri) ? "" : sipExternalUri; }
            set { }
        }

        /// <summary>
        /// The contact type
        /// </summary>
        public RegistrationServiceContactType Type
        {
            get { return RegistrationServiceContactType.EnterpriseContact; }
            set { }
        }

        /// <summary>
        /// The entity type
        /// </summary>
        public EntityType EntityType
        {
            get { return EntityType.User; }
            set { }
        }

        /// <summary>
        /// The entity state
        /// </summary>
        public EntityState EntityState
        {
            get { return EntityState.Active; }
            set { }
        }

        /// <summary>
        /// The date/time the contact was last modified
        /// </summary>
        public DateTime LastModifiedTimeUtc
        {
            get { return lastModifiedTimeUtc; }
            // Stored in UTC, so a Local value is converted before it is kept.
            set { lastModifiedTimeUtc = value.ToUniversalTime(); }
        }
        /// <summary>
        /// User Account type: Can be User, Admin, or SysAdmin
        /// </summary>
        public UserAccountType AccountType
        {
            get { return userAccountType; }
            set { userAccountType = value; }
        }

        /// <summary>
        /// Create a shallow copy of this instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy shares no mutable reference fields, because strings are immutable and the
            // rest are value types.
            var shallow = (UserInfo)MemberwiseClone();
            return shallow;
        }

        /// <summary>
        /// Equality check
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if(obj == null)
            {
                return false;
            }

            var userInfo = obj as UserInfo;

            if(userInfo == null)
            {
                return false;
            }

            // Both instances are compared field by field. Metadata and
            // domainExpiryDuration are not part of the comparison. A null string field throws.
            if(userInfo == this)
            {
                return true;
            }

            return uniqueId.Equals(userInfo.uniqueId) &&
                userName.Equals(userInfo.userName) &&
                firstName.Equals(userInfo.firstName) &&
                lastName.Equals(userInfo.lastName) &&
                emailAddress.Equals(userInfo.emailAddress) &&
                sipExternalUri.Equals(userInfo.sipExternalUri) &&
                sipInternalUri.Equals(userInfo.sipInternalUri) &&
                isGuest.Equals(userInfo.isGuest) &&
                isMeetingGuest.Equals(userInfo.isMeetingGuest) &&
                guestInviteStatus.Equals(userInfo.guestInviteStatus) &&                
                smsStatus.Equals(userInfo.smsStatus) &&
                accountExpiryDuration.Equals(userInfo.accountExpiryDuration) &&
                lastModifiedTimeUtc.Equals(userInfo.lastModifiedTimeUtc) &&
                userAccountType.Equals(userInfo.userAccountType);
        }

        /// <summary>
        /// Computes hash code for this instance
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            int hash = 17;

            // Hashes the same fields that Equals compares, so two instances that are equal
            // hash the same.
            hash = hash * 23 + uniqueId.GetHashCode();
            hash = hash * 23 + userName.GetHashCode();
            hash = hash * 23 + firstName.GetHashCode();
            hash = hash * 23 + lastName.GetHashCode();
            hash = hash * 23 + emailAddress.GetHashCode();
            hash = hash * 23 + sipInternalUri.GetHashCode();
            hash = hash * 23 + sipExternalUri.GetHashCode();
            hash = hash * 23 + isGuest.GetHashCode();
            hash = hash * 23 + isMeetingGuest.GetHashCode();
            hash = hash * 23 + guestInviteStatus.GetHashCode();
            hash = hash * 23 + smsStatus.GetHashCode();
            hash = hash * 23 + accountExpiryDuration.GetHashCode();
            hash = hash * 23 + lastModifiedTimeUtc.GetHashCode();            
            hash = hash * 23 + userAccountType.GetHashCode();

            return hash;
        }
    }
}
