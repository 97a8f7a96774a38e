/*
 * Describes one contact entry: names and addresses, contact and entity kind, guest-invite data,
 * SMS status, metadata, an expiry duration and a UTC last-modified time. Every constructor ends at
 * the full eleven-argument one, which also gives the instance a fresh unique id, the Active state
 * and the current UTC time. The XML and copy constructors then hand the object to shared helpers
 * that overwrite fields. The properties are plain get/set pairs except DefaultAddress, which
 * chooses an address, and LastModifiedTimeUtc, which normalizes to UTC.
 */
using System;

namespace Selrodex.OpmApi.Common
{
    public class ContactInfo : IContactInfo
    {
        private string uniqueId;
        private string name;
        private string address;
        private string addressSecondary;
        private RegistrationServiceContactType type;
        private EntityState entityState;
        private EntityType entityType;
        private bool isPersonal;

        private bool isGuest;
        private InviteStatus guestInviteStatus;
        private int smsStatus = 0;
        private string metadata;
        private TimeSpan expiryTimeDuration;
        private DateTime lastModifiedTime;

        /// <summary>
        /// Defaults: empty strings for name and addresses, UnknownContactType, a non-personal,
        /// non-guest Contact, invite status Sent, SMS status 0, null metadata, and
        /// TimeSpan.MaxValue as the expiry duration. The shorter overloads pass the same guest
        /// values.
        /// </summary>
        public ContactInfo() : this("", "", "", RegistrationServiceContactType.UnknownContactType, EntityType.Contact, false, false, InviteStatus.Sent, 0, null, TimeSpan.MaxValue)
        {
        }

        public ContactInfo(string name, string address, string addressSecondary, RegistrationServiceContactType type, bool isPersonal)
            : this(name, address, addressSecondary, type, EntityType.Contact, isPersonal, false, InviteStatus.Sent, 0, null, TimeSpan.MaxValue)
        {
        }

        public ContactInfo(string name, string address, string addressSecondary, RegistrationServiceContactType type, EntityType entityType, bool isPersonal)
            : this(name, address, addressSecondary, type, entityType, isPersonal, false, InviteStatus.Sent, 0, null, TimeSpan.MaxValue)
        {
        }

        public ContactInfo(string name, string address, string addressSecondary, RegistrationServiceContactType type, EntityType entityType, bool isPersonal, bool isGuest, InviteStatus guestInviteStatus, int smsStatus, string metadata, TimeSpan expiryTimeDuration)
        {
            // The "N" format gives 32 hex digits with no hyphens. A new id is made on every
            // construction, including before the XML and copy helpers run.
            this.uniqueId = Guid.NewGuid().ToString("N");
            this.entityState = EntityState.Active;
            this.lastModifiedTime = DateTime.UtcNow;

            this.name = name;
            this.address = address;
            this.addressSecondary = addressSecondary;
            this.type = type;
            this.isPersonal = isPersonal;
            this.isGuest = isGuest;
            this.guestInviteStatus = guestInviteStatus;
            this.smsStatus = smsStatus;
            this.expiryTimeDuration = expiryTimeDuration;
            this.entityType = entityType;
            this.metadata = metadata;
        }

        /// <summary>
        /// Construct from contact XML.
        /// </summary>
        public ContactInfo(string contactXml) : this()
        {
            // this() runs first, so fields the helper leaves unset keep the defaults, including
            // the newly generated id.
            IContactInfoHelper.FromXml(contactXml, this);
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source to copy.</param>
        public ContactInfo(IContactInfo source) : this()
        {
            // Fields are taken from source through the helper after the defaults are set.
            IContactInfoHelper.Copy(source, this);
        }
        #region Properties
        public string UniqueId
        {
            get { return this.uniqueId; }
            set { this.uniqueId = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Address
        {
            get { return this.address; }
            set { this.address = value; }
        }

        public string AddressSecondary
        {
            get { return this.addressSecondary; }
            set { this.addressSecondary = value; }
        }

        public string DefaultAddress
        {
            // Falls back to the secondary address when the primary is null or empty; for example,
            // address "" with secondary "b" gives "b". If both are empty, the secondary is
            // returned as it is, which may be null.
            get { return String.IsNullOrEmpty(this.address) ? this.addressSecondary : this.address; }
        }

        public RegistrationServiceContactType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        public EntityType EntityType
        {
            get { return this.entityType; }
            set { this.entityType = value; }
        }

        public EntityState EntityState
        {
            get { return this.entityState; }
            set { this.entityState = value; }
        }

        public bool IsPersonal
        {
            get { return this.isPersonal; }
            set { this.isPersonal = value; }
        }

        public bool IsGuest
        {
            get { return this.isGuest; }
            set { this.isGuest = value; }
        }

        public InviteStatus GuestInviteStatus
        {
            get { return this.guestInviteStatus; }
            set { this.guestInviteStatus = value; }
        }

        public int SmsStatus
        {
            get { return this.smsStatus; }
            set { this.smsStatus = value; }
        }

        public TimeSpan ExpiryTimeDuration
        {
            get { return this.expiryTimeDuration; }
            set { this.expiryTimeDuration = value; }
        }

        public DateTime LastModifiedTimeUtc
        {
            get { return this.lastModifiedTime; }
            // Stored as UTC; ToUniversalTime treats an Unspecified Kind as local time.
            set { this.lastModifiedTime = value.ToUniversalTime(); }
        }

        public string Metadata
        {
            get { return this.metadata; }
            set { this.metadata = value; }
        }
        #endregion
    }
}
