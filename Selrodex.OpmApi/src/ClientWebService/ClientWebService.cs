using Selrodex.OpmApi.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Response to an update check. It carries the newest version, where to get it and when it was
    /// released. The version and release date are serialized through text and tick mirrors of the
    /// typed properties.
    /// </summary>
    public class CheckForIODUpdatesResponse : ResponseBase
    {
        #region Private member variables

        bool isNewVersionAvailable;
        Version latestVersion;
        string downloadUrl;
        /// <summary>
        /// packageHash is the only text field the constructor leaves unset, so it stays null rather
        /// than "" until the response supplies it.
        /// </summary>
        string packageHash;
        string releaseNotesUrl;
        string eulaUrl;
        long releaseDateUtcTicks;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public CheckForIODUpdatesResponse()
        {
            isNewVersionAvailable = false;
            latestVersion = new Version(0, 0, 0, 0);
            downloadUrl = "";
            releaseNotesUrl = "";
            eulaUrl = "";
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets if a new version is available.
        /// </summary>
        public bool IsNewVersionAvailable
        {
            get
            {
                return isNewVersionAvailable;
            }
            set
            {
                isNewVersionAvailable = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest version.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Version LatestVersion
        {
            get
            {
                return latestVersion;
            }
            set
            {
                latestVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest version text.
        /// </summary>
        [XmlElement("LatestVersion")]
        [JsonProperty(PropertyName = "LatestVersion")]
        public string LatestVersionString
        {
            get
            {
                return latestVersion.ToString();
            }
            set
            {
                try
                {
                    // Version(string) needs two to four numeric components. "1.2" parses, while
                    // null, "", "1" and "v1.2" all throw.
                    latestVersion = new Version(value);
                }
                catch
                {
                    latestVersion = new Version(0, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Gets or sets the download URL.
        /// </summary>
        public string DownloadUrl
        {
            get
            {
                return downloadUrl;
            }
            set
            {
                downloadUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the package hash.
        /// </summary>
        public string PackageHash
        {
            get
            {
                return packageHash;
            }
            set
            {
                packageHash = value;
            }
        }

        /// <summary>
        /// Gets or sets the EULA URL.
        /// </summary>
        public string EulaUrl
        {
            get
            {
                return eulaUrl;
            }
            set
            {
                eulaUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the release notes URL.
        /// </summary>
        public string ReleaseNotesUrl
        {
            get
            {
                return releaseNotesUrl;
            }
            set
            {
                releaseNotesUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the release date UTC ticks.
        /// </summary>
        [XmlElement("ReleaseDateUtc")]
        [JsonProperty(PropertyName = "ReleaseDateUtc")]
        public long ReleaseDateUtcTicks
        {
            get
            {
                return releaseDateUtcTicks;
            }
            set
            {
                // Clamp the stored ticks to the DateTime range so that ReleaseDateUtc can always
                // build a DateTime from them. Without the clamp, a value such as long.MaxValue or
                // a negative number coming off the wire would make the ReleaseDateUtc getter throw
                // ArgumentOutOfRangeException. With it, long.MaxValue is stored as
                // DateTime.MaxValue.Ticks and -5 is stored as 0.
                releaseDateUtcTicks = Math.Max(Math.Min(value, DateTime.MaxValue.Ticks), DateTime.MinValue.Ticks);
            }
        }

        /// <summary>
        /// Gets or sets the release date UTC.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTime ReleaseDateUtc
        {
            get
            {
                // The stored ticks are always taken as UTC, whatever kind the DateTime originally
                // had. The serialized value is only ticks, so the kind is not carried across the
                // wire.
                return new DateTime(releaseDateUtcTicks, DateTimeKind.Utc);
            }
            set
            {
                // A DateTime of Local or Unspecified kind is treated as local time and shifted to
                // UTC before its ticks are stored. A Utc value is stored unchanged. This setter
                // skips the clamp in ReleaseDateUtcTicks because the ticks of any DateTime are
                // already inside the valid range.
                releaseDateUtcTicks = value.ToUniversalTime().Ticks;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                // Only GetResult.Success counts as success here. Any other code, including
                // SuccessMoreRecords, reports failure for this call.
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                // Enum.ToObject accepts any integer, including numbers that GetResult does not
                // define. An unknown result from the server therefore becomes an undefined enum
                // value instead of an exception, and Succeeded reports false for it.
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                // Convert.ToInt32 stores the enum's underlying number. That number is what goes
                // onto the wire, because ResultCode itself is ignored by both serializers.
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Request to create a guest account for a meeting. All fields are plain strings, and null is
    /// sent as given because no defaults are set.
    /// </summary>
    public class CreateGuestForMeetingRequest
    {
        #region Properties

        public string MeetingId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Response to a guest creation request. It carries the generated sign-in name and password.
    /// ExpiryTime is nullable, so a guest without an expiry is represented as null rather than as a
    /// sentinel date.
    /// </summary>
    public class CreateGuestForMeetingResponse : ResponseBase
    {
        #region Public Properties

        public string Username { get; set; }
        public string Password { get; set; }
        public DateTime? ExpiryTime { get; set; }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                // Success is judged with InviteGuestUserResult, not GetResult, so the same number
                // can mean different outcomes in different responses.
                return ResultCode == InviteGuestUserResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public InviteGuestUserResult ResultCode
        {
            get
            {
                return (InviteGuestUserResult)Enum.ToObject(typeof(InviteGuestUserResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public Properties
    }
    /// <summary>
    /// Request to create a personal contact. The contact type is held as an int so that a number
    /// outside RegistrationServiceContactType still round-trips unchanged.
    /// </summary>
    public class CreatePersonalContactRequest
    {
        #region Private member variables

        string name;
        string address;
        string addressSecondary;
        int type;
        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public CreatePersonalContactRequest()
            : this("", "", "", RegistrationServiceContactType.UnknownContactType)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="address">Address.</param>
        /// <param name="addressSecondary">Secondary address.</param>
        /// <param name="type">Contact type.</param>
        public CreatePersonalContactRequest(string name, string address, string addressSecondary, RegistrationServiceContactType type)
        {
            this.name = name;
            this.address = address;
            this.addressSecondary = addressSecondary;
            // The enum is stored as its number. Type and TypeInt32 both read and write this one
            // field, so they always agree.
            this.type = (int)type;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        public string Address
        {
            get
            {
                // A null address reads back as "". This way the serialized request always carries
                // the element, and readers never see null.
                return address == null ? "" : address;
            }
            set
            {
                address = value;
            }
        }

        /// <summary>
        /// Gets or sets the secondary address.
        /// </summary>
        public string AddressSecondary
        {
            get
            {
                // A null secondary address reads back as "" for the same reason as Address. Name
                // has no such guard and can still be null.
                return addressSecondary == null ? "" : addressSecondary;
            }
            set
            {
                addressSecondary = value;
            }
        }

        /// <summary>
        /// Gets or sets the contact type as int.
        /// </summary>
        [XmlElement("Type")]
        [JsonProperty(PropertyName = "Type")]
        public int TypeInt32
        {
            get
            {
                return type;
            }
            set
            {
                // Any int is accepted here, including values the enum does not define. The Type
                // property then returns an undefined enum value rather than throwing.
                type = value;
            }
        }

        /// <summary>
        /// Gets or sets the contact type.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public RegistrationServiceContactType Type
        {
            get
            {
                // The cast does not check the value, so an unknown number from the wire passes
                // through unchanged.
                return (RegistrationServiceContactType)type;
            }
            set
            {
                type = (int)value;
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Response to contact creation. It holds the created contact as raw XML, which stays null
    /// unless the server returns it.
    /// </summary>
    public class CreatePersonalContactResponse : ResponseBase
    {
        #region Private member variables

        string createdContactInfoXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public CreatePersonalContactResponse()
        {
            createdContactInfoXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the created contact XML.
        /// </summary>
        public string CreatedContactInfoXml
        {
            get
            {
                return createdContactInfoXml;
            }
            set
            {
                createdContactInfoXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                // Contact creation reports its outcome with UpdateResult. Only
                // UpdateResult.Success counts as success.
                return ResultCode == UpdateResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public UpdateResult ResultCode
        {
            get
            {
                return (UpdateResult)Enum.ToObject(typeof(UpdateResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }
    /// <summary>
    /// The request carries no fields. The call alone identifies the endpoint to enrol.
    /// </summary>
    public class EnrollEndpointRequest
    {
    }

    /// <summary>
    /// The response carries only the result code.
    /// </summary>
    public class EnrollEndpointResponse : ResponseBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public EnrollEndpointResponse()
        {
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == EnrollEndpointResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public EnrollEndpointResult ResultCode
        {
            get
            {
                return (EnrollEndpointResult)Enum.ToObject(typeof(EnrollEndpointResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Request for one page of global contacts, filtered by name and location type.
    /// </summary>
    public class FindGlobalContactsRequest
    {
        #region Private member variables

        string uniqueId;
        string nameSearchString;
        int startRecord;
        EntityType locationType;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public FindGlobalContactsRequest()
        {
            uniqueId = "";
            nameSearchString = "";
            startRecord = 0;
            // EntityType.Unknown is the "no location filter" default.
            locationType = EntityType.Unknown;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="uniqueId">Unique ID.</param>
        /// <param name="nameSearchString">Name search string.</param>
        /// <param name="startRecord">Start record.</param>
        /// <param name="locationType">Location Type.</param>
        public FindGlobalContactsRequest(string uniqueId, string nameSearchString, int startRecord, int locationType)
        {
            // The constructor assigns through the properties, so the int location type goes
            // through the same cast as the one used in deserialization.
            UniqueId = uniqueId;
            NameSearchString = nameSearchString;
            StartRecord = startRecord;
            LocationTypeInt32 = locationType;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the unique ID.
        /// </summary>
        public string UniqueId
        {
            get
            {
                return uniqueId;
            }
            set
            {
                uniqueId = value;
            }
        }

        /// <summary>
        /// Gets or sets the name search string.
        /// </summary>
        public string NameSearchString
        {
            get
            {
                return nameSearchString;
            }
            set
            {
                nameSearchString = value;
            }
        }

        /// <summary>
        /// Gets or sets the start record. 0 indicates no starting point.
        /// </summary>
        public int StartRecord
        {
            get
            {
                return startRecord;
            }
            set
            {
                startRecord = value;
            }
        }

        /// <summary>
        /// Gets or sets the location type.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public EntityType LocationType
        {
            get
            {
                return locationType;
            }
            set
            {
                locationType = value;
            }
        }

        /// <summary>
        /// Gets or sets the location type as int32.
        /// </summary>
        [XmlElement("LocationType")]
        [JsonProperty(PropertyName = "LocationType")]
        public int LocationTypeInt32
        {
            // The int mirror is what gets serialized, under the element name "LocationType". The
            // enum property is ignored on the wire.
            get
            {
                return (int)locationType;
            }
            set
            {
                // The cast does not validate, so an undefined number is kept as it is.
                // LocationType then returns an undefined EntityType value.
                locationType = (EntityType)value;
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Response holding one page of global contacts as XML. TotalRecords gives the full count
    /// across all pages.
    /// </summary>
    public class FindGlobalContactsResponse : ResponseBase
    {
        #region Private member variables

        string contactsXml;
        int totalRecords;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public FindGlobalContactsResponse()
        {
            contactsXml = null;
            totalRecords = 0;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the total records.
        /// </summary>
        public int TotalRecords
        {
            get
            {
                return totalRecords;
            }
            set
            {
                totalRecords = value;
            }
        }

        /// <summary>
        /// Gets or sets the contacts XML.
        /// </summary>
        public string ContactsXml
        {
            get
            {
                return contactsXml;
            }
            set
            {
                contactsXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                // SuccessMoreRecords also counts as success. It signals a partial page, and the
                // caller is expected to ask again with a later StartRecord, up to TotalRecords.
                return ResultCode == GetResult.Success || ResultCode == GetResult.SuccessMoreRecords;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Request for one page of users, optionally limited to a group and a name search.
    /// </summary>
    public class FindUsersRequest
    {
        #region Private member variables

        string groupUniqueId;
        string nameSearchString;
        int startRecord;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public FindUsersRequest()
        {
            groupUniqueId = "";
            nameSearchString = "";
            startRecord = 0;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="groupUniqueId">Group unique ID.</param>
        /// <param name="nameSearchString">Name search string.</param>
        /// <param name="startRecord">Start record.</param>
        public FindUsersRequest(string groupUniqueId, string nameSearchString, int startRecord)
        {
            GroupUniqueId = groupUniqueId;
            NameSearchString = nameSearchString;
            StartRecord = startRecord;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the group unique ID.
        /// </summary>
        public string GroupUniqueId
        {
            get
            {
                return groupUniqueId;
            }
            set
            {
                groupUniqueId = value;
            }
        }

        /// <summary>
        /// Gets or sets the name search string.
        /// </summary>
        public string NameSearchString
        {
            get
            {
                return nameSearchString;
            }
            set
            {
                nameSearchString = value;
            }
        }

        /// <summary>
        /// Gets or sets the start record. 0 indicates no starting point.
        /// </summary>
        public int StartRecord
        {
            get
            {
                return startRecord;
            }
            set
            {
                startRecord = value;
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Response holding one page of users as XML. TotalRecords gives the full count across all
    /// pages.
    /// </summary>
    public class FindUsersResponse : ResponseBase
    {
        #region Private member variables

        string usersXml;
        int totalRecords;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public FindUsersResponse()
        {
            usersXml = null;
            totalRecords = 0;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the total records.
        /// </summary>
        public int TotalRecords
        {
            get
            {
                return totalRecords;
            }
            set
            {
                totalRecords = value;
            }
        }

        /// <summary>
        /// Gets or sets the users XML.
        /// </summary>
        public string UsersXml
        {
            get
            {
                return usersXml;
            }
            set
            {
                usersXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                // Both Success and SuccessMoreRecords are success. The second means UsersXml holds
                // one page, and more users remain beyond it up to TotalRecords.
                return ResultCode == GetResult.Success || ResultCode == GetResult.SuccessMoreRecords;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Service request object to get the Client license.
    /// </summary>
    public class GetClientLicenseRequest
    {
        #region Private member variables

        ClientProductId productId;
        Version productVersion;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetClientLicenseRequest()
        {
            productId = ClientProductId.Unknown;
            productVersion = new Version(0, 0, 0, 0);
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the product ID.
        /// </summary>
        public ClientProductId ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
            }
        }

        /// <summary>
        /// Gets or sets the product version.
        /// </summary>
        public Version ProductVersion
        {
            get
            {
                return productVersion;
            }
            set
            {
                productVersion = value;
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Service response object from the Client license.
    /// </summary>
    public class GetClientLicenseResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The licence bytes stay null until the server returns them. A failed call leaves this
        /// property null.
        /// </summary>
        byte[] license;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetClientLicenseResponse()
        {
            license = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the Client license.
        /// </summary>
        public byte[] License
        {
            get
            {
                return license;
            }
            set
            {
                license = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                // The licence call has its own result enum. Only its Success value counts as
                // success.
                return ResultCode == GetClientLicenseResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetClientLicenseResult ResultCode
        {
            get
            {
                return (GetClientLicenseResult)Enum.ToObject(typeof(GetClientLicenseResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// A request built with no arguments asks for changes since DateTimeHelper.UtcMinValue, which
    /// means everything. Passing a later time asks only for what changed after it.
    /// </summary>
    public class GetClientPolicyRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetClientPolicyRequest()
            : this(DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetClientPolicyRequest(DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetClientPolicyRequest(long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
        }

        #endregion // Constructors
    }

    /// <summary>
    /// Response holding the client policy as XML. It is null until set.
    /// </summary>
    public class GetClientPolicyResponse : ResponseBase
    {
        #region Private member variables

        string clientPolicyXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetClientPolicyResponse()
        {
            clientPolicyXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the client policy XML.
        /// </summary>
        public string ClientPolicyXml
        {
            get
            {
                return clientPolicyXml;
            }
            set
            {
                clientPolicyXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// The request carries no fields.
    /// </summary>
    public class GetClientSessionConfigInfoRequest
    {
    }
    public class GetClientSessionConfigInfoResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The session configuration XML stays null until the server fills it.
        /// </summary>
        string clientSessionConfigInfoXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetClientSessionConfigInfoResponse()
        {
            clientSessionConfigInfoXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the client session config info XML.
        /// </summary>
        public string ClientSessionConfigInfoXml
        {
            get
            {
                return clientSessionConfigInfoXml;
            }
            set
            {
                clientSessionConfigInfoXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// A request with no arguments asks for all settings, because DateTimeHelper.UtcMinValue is
    /// passed as the modified-since time.
    /// </summary>
    public class GetClientSettingsRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetClientSettingsRequest()
            : this(DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetClientSettingsRequest(DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetClientSettingsRequest(long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
        }

        #endregion // Constructors
    }

    public class GetClientSettingsResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The settings XML stays null until the server fills it.
        /// </summary>
        string clientSettingsXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetClientSettingsResponse()
        {
            clientSettingsXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the Client settings XML.
        /// </summary>
        public string ClientSettingsXml
        {
            get
            {
                return clientSettingsXml;
            }
            set
            {
                clientSettingsXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Service request object to get Custom Forms.
    /// </summary>
    public class GetCustomFormsRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetCustomFormsRequest()
            : this(DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetCustomFormsRequest(DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetCustomFormsRequest(long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
        }

        #endregion // Constructors
    }

    /// <summary>
    /// Service response object from Custom Forms.
    /// </summary>
    public class GetCustomFormsResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The custom forms XML stays null until the server fills it.
        /// </summary>
        string customFormsXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetCustomFormsResponse()
        {
            customFormsXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the custom forms XML.
        /// </summary>
        public string CustomFormsXml
        {
            get
            {
                return customFormsXml;
            }
            set
            {
                customFormsXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }


    /// <summary>
    /// Service request object to get Custom Forms by ID.
    /// </summary>
    public class GetCustomFormsByIdRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetCustomFormsByIdRequest()
            : this(new List<string>(), DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="formIds">List of custom form ids to retrieve.</param>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetCustomFormsByIdRequest(List<string> formIds, DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
            // The list is stored by reference, not copied. Changes the caller makes to it after
            // construction are seen in the request.
            FormIds = formIds;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="formIds">List of custom form ids to retrieve.</param>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetCustomFormsByIdRequest(List<string> formIds, long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
            // The list is stored by reference here too. A null list is accepted and kept as null.
            FormIds = formIds;
        }

        #endregion // Constructors

        /// <summary>
        /// The default constructor sets this to an empty list rather than null.
        /// </summary>
        public List<string> FormIds { get; set; }
    }

    /// <summary>
    /// Request for a device profile. The device is described by DeviceInfo XML, which is held as
    /// text so it serializes under the element name "DeviceInfo".
    /// </summary>
    public class GetDeviceProfileRequest
    {
        #region Private member variables

        string deviceInfoXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetDeviceProfileRequest()
        {
            deviceInfoXml = "";
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="deviceInfo">Device info <see cref="Common.DeviceInfo"/></param>
        public GetDeviceProfileRequest(string deviceInfo)
        {
            // The text is stored as given. It is not parsed until the DeviceInfo property is read.
            DeviceInfoXml = deviceInfo;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the device information XML.
        /// </summary>
        [XmlElement("DeviceInfo")]
        [JsonProperty(PropertyName = "DeviceInfo")]
        public string DeviceInfoXml
        {
            get
            {
                return deviceInfoXml;
            }
            set
            {
                deviceInfoXml = value;
            }
        }

        /// <summary>
        /// Gets or sets the device information <see cref="Common.DeviceInfo"/>
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DeviceInfo DeviceInfo
        {
            get
            {
                try
                {
                    // Null or empty XML gives null without any parse attempt.
                    if (!string.IsNullOrEmpty(deviceInfoXml))
                    {
                        // Each read parses the XML again and returns a new object. Changes to the
                        // returned object do not alter DeviceInfoXml unless it is assigned back.
                        return DeviceInfo.FromXml(deviceInfoXml);
                    }
                }
                catch
                {
                }

                // Parse failures are swallowed, so malformed XML and missing XML both read as
                // null.
                return null;
            }
            set
            {
                if (value != null)
                {
                    // The object is serialized at assignment time. Later changes to that object
                    // are not reflected in the stored XML.
                    deviceInfoXml = DeviceInfo.ToXml(value);
                }
                else
                {
                    // Assigning null clears the XML to null rather than "", unlike the default
                    // constructor.
                    deviceInfoXml = null;
                }
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Response holding the device profile as XML. It is null until set.
    /// </summary>
    public class GetDeviceProfileResponse : ResponseBase
    {
        #region Private member variables

        string deviceProfileXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetDeviceProfileResponse()
        {
            deviceProfileXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the device profile XML.
        /// </summary>
        public string DeviceProfileXml
        {
            get
            {
                return deviceProfileXml;
            }
            set
            {
                deviceProfileXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// The no-argument constructor asks for all global contact lists, because
    /// DateTimeHelper.UtcMinValue is passed as the modified-since time.
    /// </summary>
    public class GetGlobalContactListsRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetGlobalContactListsRequest()
            : this(DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetGlobalContactListsRequest(DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetGlobalContactListsRequest(long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
        }

        #endregion // Constructors
    }

    public class GetGlobalContactListsResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The contact lists XML stays null until the server fills it.
        /// </summary>
        string contactListsXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetGlobalContactListsResponse()
        {
            contactListsXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the Global Contact Lists XML.
        /// </summary>
        public string ContactListsXml
        {
            get
            {
                return contactListsXml;
            }
            set
            {
                contactListsXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// The no-argument constructor asks for all groups, because DateTimeHelper.UtcMinValue is
    /// passed as the modified-since time.
    /// </summary>
    public class GetGroupsRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetGroupsRequest()
            : this(DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetGroupsRequest(DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetGroupsRequest(long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
        }

        #endregion // Constructors
    }

    public class GetGroupsResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The groups XML stays null until the server fills it.
        /// </summary>
        string groupsXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetGroupsResponse()
        {
            groupsXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the groups XML.
        /// </summary>
        public string GroupsXml
        {
            get
            {
                return groupsXml;
            }
            set
            {
                groupsXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Looks up one guest invite by its unique ID. The modified-since value comes from the base
    /// class's parameterless constructor, because neither constructor here passes a time.
    /// </summary>
    public class GetGuestInviteInfoRequest : GetRequestBase
    {
        #region private member variables

        private string uniqueId;

        #endregion //private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetGuestInviteInfoRequest()
            : this("")
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="uniqueId">Invite unique ID.</param>
        public GetGuestInviteInfoRequest(string uniqueId)
        {
            // The field is set directly. A null ID is kept as null.
            this.uniqueId = uniqueId;
        }

        #endregion // Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the unique ID.
        /// </summary>
        public string UniqueId
        {
            get
            {
                return uniqueId;
            }
            set
            {
                uniqueId = value;
            }
        }

        #endregion // Public Properties
    }

    /// <summary>
    /// Response holding the guest invite details as XML. It is null until set.
    /// </summary>
    public class GetGuestInviteInfoResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The invite information XML stays null until the server fills it.
        /// </summary>
        string guestInviteInfoXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetGuestInviteInfoResponse()
        {
            guestInviteInfoXml = null;
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>
        /// Gets or sets the Guest invite info XML.
        /// </summary>
        public string GuestInviteInfoXml
        {
            get
            {
                return guestInviteInfoXml;
            }
            set
            {
                guestInviteInfoXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Service request object to get user's personal contacts.
    /// </summary>
    public class GetPersonalContactsRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetPersonalContactsRequest()
            : this(DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetPersonalContactsRequest(DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetPersonalContactsRequest(long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
        }

        #endregion // Constructors
    }

    /// <summary>
    /// Service response object from user's personal contacts.
    /// </summary>
    public class GetPersonalContactsResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The personal contacts XML stays null until the server fills it.
        /// </summary>
        string contactsXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetPersonalContactsResponse()
        {
            contactsXml = null;
        }

        #endregion // Constructors

        #region Public properties
        /// <summary>
        /// This defaults to "" rather than null, so it is always present when serialized.
        /// </summary>
        public string InviterUniqueId { get; set; } = "";

        /// <summary>
        /// Gets or sets the personal contacts XML.
        /// </summary>
        public string ContactsXml
        {
            get
            {
                return contactsXml;
            }
            set
            {
                contactsXml = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    public class GetServerInfoRequest
    {
    }

    /// <summary>
    /// Response carrying server information as an object rather than as XML text. It is judged with
    /// GenericResult.
    /// </summary>
    public class GetServerInfoResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The server information stays null until set, and a failed call can leave it null.
        /// </summary>
        ServerInfo serverInfo;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetServerInfoResponse()
        {
            serverInfo = null;
        }

        #endregion // Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the server information.
        /// </summary>
        public ServerInfo ServerInfo
        {
            get
            {
                return serverInfo;
            }
            set
            {
                serverInfo = value;
            }
        }

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                // Only GenericResult.Success counts as success.
                return ResultCode == GenericResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GenericResult ResultCode
        {
            get
            {
                return (GenericResult)Enum.ToObject(typeof(GenericResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public Properties
    }

    /// <summary>
    /// Service request object to get user information.
    /// </summary>
    public class GetUserProfileRequest : GetRequestBase
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetUserProfileRequest()
            : this(DateTimeHelper.UtcMinValue)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtc">Modified since the given UTC date/time.</param>
        public GetUserProfileRequest(DateTime modifiedSinceUtc)
            : base(modifiedSinceUtc)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="modifiedSinceUtcTicks">Modified since the given UTC date/time expressed as ticks.</param>
        public GetUserProfileRequest(long modifiedSinceUtcTicks)
            : base(modifiedSinceUtcTicks)
        {
        }

        #endregion // Constructors
    }

    /// <summary>
    /// Service response object from user information.
    /// </summary>
    public class GetUserProfileResponse : ResponseBase
    {
        #region Private member variables

        /// <summary>
        /// The user XML stays null until the server fills it.
        /// </summary>
        string userXml;

        #endregion // Private member variables

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetUserProfileResponse()
        {
            userXml = null;
        }

        #endregion // Constructors

        #region Public Methods

        /// <summary>
        /// Gets or sets the user XML.
        /// </summary>
        public string UserXml
        {
            get
            {
                return userXml;
            }
            set
            {
                userXml = value;
            }
        }

        public bool ShouldSerializeUserXml()
        {
            return ResultCode == GetResult.Success;
        }
        #endregion // Public Methods

        #region Public properties

        /// <summary>
        /// Gets whether the function succeeded.
        /// </summary>
        public override bool Succeeded
        {
            get
            {
                return ResultCode == GetResult.Success;
            }
        }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public GetResult ResultCode
        {
            get
            {
                return (GetResult)Enum.ToObject(typeof(GetResult), ResultNumber);
            }
            set
            {
                ResultNumber = Convert.ToInt32(value);
            }
        }

        #endregion // Public properties
    }

    /// <summary>
    /// Request to invite a guest user. The constructor fills every text field with "" or a language
    /// default, so none is null unless a caller sets it so.
    /// </summary>
    public class InviteGuestUserRequest
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public InviteGuestUserRequest()
        {
            FirstName = "";
            LastName = "";
            EmailAddress = "";
            PhoneNumber = "";
            // An invited guest account lasts 24 hours unless the caller sets another value.
            AccountExpiryHours = 24;
            IgnoreDuplicateEmail = false;
            // By default the domain's own setting decides whether the inviter is called.
            CallInviterAutomatically = ECallInviterAutomatically.UseDomainDefault;
            Message = "";
            // Both languages default to "en". FromLanguage and ToLanguage are marked IsNullable,
            // so a null is written as an explicit nil element rather than being left out.
            FromLanguage = "en";
            ToLanguage = "en";
            // The property name doubles as the serialized element name. Renaming it changes the
            // wire format.
            ReinvteUniqueId = "";
            CustomFieldValuePairs = "";
            UserMode = "";
        }

        #endregion // Constructors

        #region Public properties

        /// <summary>Gets or sets the first name.</summary>
        public string FirstName { get; set; }

        /// <summary>Gets or sets the last name.</summary>
        public string LastName { get; set; }

        /// <summary>Gets or sets the email address.</summary>
        public string EmailAddress { get; set; }

        /// <summary>Gets or sets the phone number.</summary>
        public string PhoneNumber { get; set; }

        /// <summary>Gets or sets the message.</summary>
        public string Message { get; set; }

        /// <summary>Gets or sets the custom field key value pairs.</summary>
        public string CustomFieldValuePairs { get; set; }

        /// <summary>Gets or sets the user mode.</summary>
        public string UserMode { get; set; }

        /// <summary>Gets or sets the unique ID of the invite being resent.</summary>
        public string ReinvteUniqueId { get; set; }

        /// <summary>Gets or sets the from language setting.</summary>
        [XmlElement(IsNullable = true)]
        public string FromLanguage { get; set; }

        /// <summary>Gets or sets the to language setting.</summary>
        [XmlElement(IsNullable = true)]
        public string ToLanguage { get; set; }

        /// <summary>Gets or sets the account expiry time in hours.</summary>
        public int AccountExpiryHours { get; set; }

        /// <summary>Gets or sets if duplicate email addresses should be ignored or not.</summary>
        public bool IgnoreDuplicateEmail { get; set; }

        /// <summary>Gets or sets whether the inviter should be called automatically.</summary>
        [XmlIgnore]
        [JsonIgnore]
        public ECallInviterAutomatically CallInviterAutomatically { get; set; }

        /// <summary>Gets or sets whether the inviter should be called automatically as an integer for serialization.</summary>
        [XmlElement("CallInviterAutomatically")]
        [JsonProperty(PropertyName = "CallInviterAutomatically")]
        public int CallInviterAutomaticallyInt32
        {
            get
            {
                // This int mirror is what gets serialized. The enum property is ignored by both
                // serializers.
                return (int)CallInviterAutomatically;
            }
            set
            {
                // The cast does not check the value, so a number the enum does not define is kept
                // as it is.
                CallInviterAutomatically = (ECallInviterAutomatically)value;
            }
        }

        #endregion // Public properties
    }

}
