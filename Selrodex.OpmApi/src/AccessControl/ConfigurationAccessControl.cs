/*
 * Keeps an access level for each product and configuration setting, loaded from an XML document
 * that may be encrypted, and decides whether a caller at a given permission level may change a
 * setting. GetPermissions takes a base level from an optional second instance filled by
 * LoadDefaults, lets this instance's own per-product list override it, and falls back to 0xFF when
 * neither has an entry. CanConfigure compares that level with CurrentPermissions, which callers
 * set and which is copied into the defaults instance. Merge checks an incoming stream by loading a
 * scratch copy into a throwaway instance, then replaces the persistent file and reloads it. Save
 * writes only this instance's own list, never the inherited defaults.
 */
using Selrodex.Utility;
using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace Selrodex.OpmApi.AccessControl
{
    #region XML Schema Below
    //<ConfigurationAccessControl>
    //  <products>
    //    <product id="1">
    //      <permissions>
    //        <permission id="0">
    //          <access>Admin</access>
    //        </permission>
    //        <permission id="7">
    //          <access>Admin</access>
    //        </permission>
    //      </permissions>
    //    </product>
    //    <product id="2">
    //      <permissions>
    //        <permission id="0">
    //          <access>Admin</access>
    //        </permission>
    //      </permissions>
    //    </product>
    //    <product id="3">
    //      <permissions>
    //        <permission id="0">
    //          <access>Admin</access>
    //        </permission>
    //      </permissions>
    //    </product>
    //  </products>
    //</ConfigurationAccessControl>
    #endregion
    #region Enumrations
    public enum EConfigAccessProduct
    {
        /// <summary>
        /// These numbers are what the product id attribute in the XML holds; Load skips any product
        /// whose id is not defined here, for example id="4".
        /// </summary>
        Camera = 1,
        PC = 2,
        PocketPC = 3
    }    
    /// <summary>
    /// Plain states rather than bits: 0, 1 and 2 are not meant to be combined, unlike
    /// ENetworkInterface below.
    /// </summary>
    public enum EBasMode
    {
        Off = 0,
        CellOnly = 1,
        On = 2
    }
    [Flags]
    public enum ENetworkInterface
    {
        None = 0,
        Cellular = 1,
        Wifi = 2,
        /// <summary>
        /// Any equals Cellular | Wifi (1 | 2 = 3), so a flag test for either Cellular or Wifi also
        /// holds for Any.
        /// </summary>
        Any = 3
    }
    /// <summary>
    /// These numbers are the permission id attributes in the XML. Load keeps only ids defined here,
    /// so a gap such as 3016 (between WaitForRefreshOnLostFrame-era video items 3015 and 3017) is
    /// dropped on load.
    /// </summary>
    public enum EConfigAccessItem
    {
        Unknown = -1,
        UserMode = 0,
        NetworkInterface = 1,
        NetworkInterfacePrompt = 2,
        BasEnabledFlag = 3,
        BasCellOnlyFlag = 4,
        PermissionsPromptMode = 5,
        AutoLoginPromptMode = 6,
        ClientPermissions = 7,
        FitOrFill = 8,
        PushNotificationsEnabled = 9,
        ClientLogEnabled = 10,
        ClientLogUrl = 11,
        ClientLogAuthToken = 12,
        BatteryOptimizationPrompt = 13,
        EnableReinvites = 14,
        DeviceName = 1000,
        StandbyTimeout = 1001,
        MediaPath = 1002,
        StillImageStreamBehaviorDuringShare = 1003,
        BacklightPowerSave = 1004,
        BacklightLevel = 1005,
        ActualVideoBoundary = 1006,
        AlignStylusToScreen = 1007,
        IlluminationLevel = 1008,
        BacklightBoost = 1009,
        IlluminationEnable = 1010,
        GpsLocationUpdatesEnable = 1011,
        CopyCapturedImagesToGallery = 1012,
        StillImageCaptureResolution = 1013,
        FlashEnable = 1014,
        LaserEnable = 1015,
        WaitForRefreshOnLostFrame = 1016,
        Date = 2000,
        Time = 2001,
        SntpServer = 2002,
        SntpUpdateButton = 2003,
        SntpAutoUpdate = 2004,
        AutoDaylightSavings = 2005,
        TimeZone = 2006,
        VideoBrightness = 3000,
        VideoHue = 3001,
        VideoSaturation = 3002,
        VideoContrast = 3003,
        VideoSharpness = 3004,
        VideoWhiteBalance = 3005,
        VideoDefaultsButton = 3006,
        VideoStandard = 3007,
        VideoSource = 3008,
        VideoDateTime = 3009,
        ExposureMode = 3010,
        ExposureShutterSpeed = 3011,
        ExposureAperture = 3012,
        ExposureGain = 3013,
        VideoDateTimeScreenPosition = 3014,
        VideoGps = 3015,
        /// <summary>
        /// 3016 is not defined, so a permission entry with id="3016" is skipped by Load.
        /// </summary>
        VideoDateTimeTextSize = 3017,
        VideoEncodeHardwareAcceleration = 3018,
        ScreenSharing = 3019,
        VoipEnabled = 4000,
        MicrophoneGain = 4001,
        SpeakerVolume = 4002,
        SidetoneEnabled = 4003,
        SidetoneVolume = 4004,
        RingVolume = 4005,
        AudioSource = 4006,
        ExternalAudioLevel = 4007,
        VoiceCodec = 4008,
        SubjectAudioCodec = 4009,
        SpeakerRingOverride = 4010,
        SilenceSuppressionEnabled = 4011,
        MuteImageTransferSounds = 4012,
        RingInFileName = 4013,
        RingOutFileName = 4014,
        RingBusyFileName = 4015,
        ConnectedFileName = 4016,
        DisconnectedFileName = 4017,
        FailedFileName = 4018,
        TransferSuccessfulFileName = 4019,
        TransferFailedFileName = 4020,
        MinRingVolume = 4021,
        MaxRingVolume = 4022,
        SpeakersDeviceName = 4023,
        RingerDeviceName = 4024,
        MicrophoneDeviceName = 4025,
        SnapshotFileName = 4026,
        NoiseSuppressionEnabled = 4027,
        SoftwareAecEnabled = 4028,
        AutoStartup = 5000,
        AutoAnswerEnabled = 5001,
        AutoStreamStartEnabled = 5002,
        ProfileName = 5003,
        FitStreamToWindow = 5004,
        ImmediateSnapshotAnnotations = 5005,
        BandwidthControlEnabled = 5006,
        BandwidthControlMaximum = 5007,
        MaxConnectionsEnabled = 5008,
        BandwidthTestButton = 5009,
        VideoRenderer = 5010,
        CupServerEnabled = 5011,
        CupServerAddress = 5012,
        CupProxy = 5013,
        CupPresenceState = 5014,
        AutoAnswerDelay = 5015,
        BasEnabled = 5016,
        AudioDelay = 5017,
        SnapshotDisplayInTab = 5018,
        SnapshotCreateNewTab = 5019,
        SnapshotShowTab = 5020,
        SnapshotShowProperties = 5021,
        AnonymousCallsAllowed = 5022,
        OhtsBandwidthControlEnabled = 5023,
        OhtsBandwidthControlMaximum = 5024,
        LegacyVoipModeEnabled = 5025,
        PauseVideoWhileImageTransferEnabled = 5026,
        PrompthToShareImageEnabled = 5027,
        SaveCallTranscriptEnabled = 5028,
        AllowNewContactsEnabled = 5029,
        WiredStaticIpEnabled = 6000,
        WiredIpAddress = 6001,
        WiredSubnetMask = 6002,
        WiredDefaultGateway = 6003,
        WiredDnsServer = 6004,
        WiredAdvancedButton = 6005,
        WirelessStaticIpEnabled = 6006,
        WirelessIpAddress = 6007,
        WirelessSubnetMask = 6008,
        WirelessDefaultGateway = 6009,
        WirelessDnsServer = 6010,
        WirelessAdvancedButton = 6011,
        EnableCustomMtu = 6012,
        CustomMtuValue = 6013,
        QosDscpValue = 6014,
        ProxyValue = 6015,
        SavedNetworkPasswordsEnabled = 6016,
        PeapGtcEnable = 6017,
        HotspotAccess = 6018,
        OhtsAndFwDetect = 6019,
        CellularEnabled = 6020,
        TeamLinkEnabled = 6021,
        TeamLinkServer = 6022,
        TeamLinkPath = 6023,
        TeamLinkUserId = 6024,
        TeamLinkPassword = 6025,
        TeamLinkHttpPort = 6026,
        TeamLinkHttpsPort = 6027,
        TeamLinkForceRegistration = 6028,
        TeamLinkDisableHttp = 6029,
        FirewallDetectEnabled = 6030,
        FirewallDetectServer = 6031,
        FirewallDetectPath = 6032,
        FirewallDetectHttpPort = 6033,
        FirewallDetectHttpsPort = 6034,
        FirewallDetectTcpPorts = 6035,
        FirewallDetectUdpPorts = 6036,
        FirewallDetectInterval = 6037,
        TeamLinkClusterName = 6038,
        FirewallDetectSipMethod = 6039,
        QosDscpVoiceValue = 6040,
        QosDscpVideoValue = 6041,
        QosDscpSubjectAudioValue = 6042,
        QosDscpDataStreamValue = 6043,
        WifiEnabled = 6050,
        WebRtcSettings = 6100,
        TurnSettings = 6101,
        OcmServerUrl = 6200,
        OcmServerPath = 6201,
        OcmUser = 6202,
        OcmPassword = 6203,
        OcmFcmSenderId = 6204,
        OcmFcmApiKey = 6205,
        OcmAutoUpload = 6206,
        OcmUploadBandwidth = 6207,
        OcmUploadWiFiOnly = 6208,
        OcmUploadPauseDuringCall = 6209,
        OcmEnabled = 6210,
        OcmBlockUploadFolderPermissionsInheritance = 6211,
        OcmDisplayTranscriptionSummary = 6212,
        OcmDisplayTranscriptionSentiment = 6213,
        OcmCallFolderMetadata = 6214,
        AISettingProfile = 6300,
        CVAutoTagImages = 6301,
        NLPTextToSpeechEnabled = 6302,
        CallInsightsEnabled = 6303,
        /// <summary>
        /// Obsolete only raises a compile-time warning; the value is still defined, so entries with
        /// id 6304 still load and are saved.
        /// </summary>
        [Obsolete("Removed")]
        CallInsightsRoot = 6304,
        CallTranscriptionLocale = 6305,
        CVDocumentLinkUrl = 6306,
        RegexDocumentLinkUrl = 6307,
        LoginCustomForm = 6400,
        RecordingCustomForm = 6401,
        GuestInviteAllowInviteExternalGuests = 6500,
        GuestInviteAllowTextMessageInvitations = 6501,
        GuestInviteSmsMaxMessageLength = 6502,
        GuestInviteChangeTemporaryPassword = 6503,
        GuestInviteInvitationSendConfirmation = 6504,
        GuestInviteDisableRecording = 6505,
        GuestInviteDisableGlobalDirectoryAccess = 6506,
        GuestInviteExpiry = 6507,
        GuestInviteChooseExpiryTime = 6508,
        GuestInviteDeactivateGuestUserAccount = 6509,
        GuestInviteCallHostImmediately = 6510,
        GuestInviteFromEmail = 6511,
        GuestInviteCustomField = 6512,
        GuestInviteAllowSettingUserMode = 6513,
        IsConnectLicenseAvailable = 6514,
        GuestInviteDefaultUserMode = 6515,
        GuestInviteUseEnhancedTemplate = 6516,
        MeetingsApiEnabled = 6600,
        MeetingsApiUrl = 6601,
        MeetingSchedulingAllowed = 6602,
        MeetingGuestsAllowed = 6603,
        AnonymousLoginAllowed = 7000,
        ForceLoginAfterStandby = 7001,
        Certificates = 7002,
        /// <summary>
        /// Like the other obsolete members, these ids still pass the IsDefined check in Load, so
        /// old files keep their entries for 7003 and 7004.
        /// </summary>
        [Obsolete("Use AutoLogin instead")]
        AutoLoginUserName = 7003,
        [Obsolete("Use AutoLogin instead")]
        AutoLoginPassword = 7004,
        AutoLogin = 7005,
        EncryptionMode = 7006,
        PrivacyEnabled = 7007,
        FipsEnable = 7008,
        FipsAdvancedConfig = 7009,
        FipsAccessID = 7010,
        FipsChallengeUserInfo = 7011,
        DisableLocalRecordingsAndSnapshots = 7012,
        AnonymousWirelessConfigurationEnabled = 7013,
        DisableLocalRecordings = 7014,
        DisableLocalSnapshots = 7015,
        RemoteLiveVideoSharingConsentPrompt = 7016,
        SipRegistrationEnabled = 8000,
        UseUserSIPSettingsEnabled = 8001,
        UseUdpForSipMsgingEnabled = 8002,
        SipDeviceOrUserSettings = 8003,
        SipURI = 8004,
        SipRegistrar = 8005,
        SipAuthenticationUserName = 8006,
        SipAuthenticationPassword = 8007,
        SipAuthenticationTypes = 8008,
        SipTransportType = 8009,
        SipSupportUpdateMethod = 8010,
        SipVerifyTlsServer = 8011,
        SipAutoRetryWithoutDatastream = 8012,
        SipForceMediaRelay = 8013,
        SipEnableIpCalls = 8014,
        LiveLocalColor = 9000,
        LiveRemoteColor = 9001,
        RecordedLocalColor = 9002,
        RecordedRemoteColor = 9003,
        DefaultLiveColor = 9004,
        DefaultRecordedColors = 9005,
        SnmpCommunity = 10000,
        SnmpTrapHosts = 10001,
        SnmpPermittedManager = 10002,
        RadioEnabled = 11000,
        RadioCustomScanChannels = 11001,
        RadioScanAllChannels = 11002,
        RadioFranceOutdoor = 11003,
        RadioWirelessBand = 11004,
        ChangeAllUsersPasswords = 12000,
        ImportUsersAndContacts = 12001,
        ExportUsersAndContacts = 12002,
        ClearAllUsersHistory = 12003,
        MaxHistoryCalls = 12004,
        ManageUserList = 12005,
        ManageSharedContactsList = 12006,
        ExportLogs = 12007,
        ManageEnterpriseContactsList = 12008,
        StatsReportingEnabled = 12009,
        ClearStatistics = 12010,
        FloatingLicenseEnabled = 13000,
        FloatingLicenseServer = 13001,
        FloatingLicenseEncryptionKey = 13002,
        LockFloatingLicense = 13003,
        AutomaticUpdatesEnabled = 14000,
        UpdateUriList = 14001,
        InstallLocalUpdates = 14002,
        AllowLowProfile = 15000,
        AllowMediumProfile = 15001,
        AllowHighProfile = 15002,
        AllowCustomProfiles = 15003,
        AllowImageSharingMode = 15004,
        ModifyRemoteProfiles = 15005,
        AllowHDProfile = 15006,
        AllowFullHDProfile = 15007,
        CustomRemoteProfiles = 15008,
        RemoteWebServiceEnabled = 16000,
        RemoteWebServiceServer = 16001,
        RemoteWebServiceEncryptionKey = 16002,
        WebExSite = 17000,
        WebExSiteUserName = 17001,
        WebExSitePassword = 17002,
        WebExMeetingTitle = 17003,
        WebExMeetingPassword = 17004,
        WebExAlwaysUseMeetingDefaults = 17005,
        VpnAddNew = 18000,
        VpnDelete = 18001,
        VpnModify = 18002,
        VpnConnectDisconnect = 18003,
        VpnAutoDialEntry = 18004,
        OamModify = 19000
    }
    /// <summary>
    /// CanConfigure treats lower numbers as more privilege: an item is configurable when
    /// CurrentPermissions &lt;= its level. Open (0xFFFF) admits any caller, Admin (0xFF) admits
    /// callers at 255 or below, and Locked (0) admits only a caller at 0. Levels between the names
    /// can also be stored, and Save writes those as plain numbers.
    /// </summary>
    public enum EConfigAccessLevel : ushort
    {
        Locked = 0x00,
        Admin = 0xFF,
        Open = 0xFFFF
    }
    #endregion

    #region Access Control Interface
    /// <summary>
    /// Both members answer the same question; ConfigurationAccessControl implements the indexer by
    /// calling CanConfigure, which checks against its DefaultDevice.
    /// </summary>
    public interface IPermissionsProvider
    {
        bool CanConfigure(EConfigAccessItem item);
        bool this[EConfigAccessItem item]
        {
            get;
        }
    }
    #endregion

    #region Item Data Structure
    /// <summary>
    /// One loaded entry. Level holds either a named EConfigAccessLevel value or any other ushort
    /// read from the access element.
    /// </summary>
    public struct ConfigurationItem
    {
        public EConfigAccessItem Id;
        public ushort Level;
    }
    #endregion
    #region Configuration Access Control
    public class ConfigurationAccessControl : IPermissionsProvider
    {
        public static string ACCESSCONTROL_REGKEY = @"Software\Classes\CLSID\{D882BD05-EF79-4461-B9CA-E0F13010B54C}\Programmable";
        public static string ACCESSCONTROL_REGKEY_BACKUP_VALUE = @"Data";
        /// <summary>
        /// Target of the parameterless Save and Load, and the file that Merge replaces. The
        /// constructor always overwrites this initial value.
        /// </summary>
        public string PersistentFilePath = "AccessControl.xml"; 
        
        /// <summary>
        /// Second instance filled by LoadDefaults. GetPermissions asks it first, so its levels
        /// apply to any item this instance has no entry for. It is null until LoadDefaults succeeds
        /// and again after ClearDefaults.
        /// </summary>
        private ConfigurationAccessControl defaults = null;
        private ConfigurationDeviceList deviceList = new ConfigurationDeviceList();
        /// <summary>
        /// The caller's level. It starts at 0xFFFF, so until it is set only items at Open (0xFFFF)
        /// pass CanConfigure.
        /// </summary>
        private ushort currentPermissions = 0xFFFF;
        /// <summary>
        /// When true, Load refuses a document that XmlUtility reports as having no master
        /// encryption key.
        /// </summary>
        private bool requireEncryptionOnLoad = false;
        /// <summary>
        /// Load resets this to false and sets it only after adding at least one product with a
        /// defined id.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// The product used by the single-argument CanConfigure, the indexer and GetAccessLevel.
        /// </summary>
        private EConfigAccessProduct defaultDevice;
     
        //***********************************************************************
        //***********************************************************************
        #region Constructor / Destructor
        //***********************************************************************
        //***********************************************************************
        public ConfigurationAccessControl(EConfigAccessProduct device, string persistentFilePath, bool requireEncryption)
        {
            // Nothing is read here. Until Load or LoadDefaults succeeds, every lookup falls back
            // to 0xFF.
            PersistentFilePath = persistentFilePath;
            requireEncryptionOnLoad = requireEncryption;
            defaultDevice = device;
        }
        #endregion
        //***********************************************************************
        //***********************************************************************
        #region Properties
        //***********************************************************************
        //***********************************************************************
        public ushort CurrentPermissions
        {
            get { return currentPermissions; }
            set
            {
                // Copied into the defaults instance so both hold the same value; LoadDefaults also
                // copies it when it creates that instance.
                currentPermissions = value;
                if (defaults != null) 
                {
                    defaults.CurrentPermissions = currentPermissions;
                }
            }
        }
        /// <summary>
        /// A new value takes effect on the next Load. Merge passes it on to the instance it
        /// validates with.
        /// </summary>
        public bool RequireEncryptionOnLoad
        {
            get { return requireEncryptionOnLoad; }
            set { requireEncryptionOnLoad = value; }
        }
        /// <summary>
        /// Becomes false at the start of every Load(Stream) call and true once a product is added.
        /// </summary>
        public bool IsLoaded
        {
            get { return isLoaded; }
        }
        /// <summary>
        /// Changing this redirects later lookups to another product's entries. Entries are already
        /// held for every loaded product, so nothing is reloaded.
        /// </summary>
        public EConfigAccessProduct DefaultDevice
        {
            get { return defaultDevice; }
            set { defaultDevice = value; }
        }
        //***********************************************************************
        //***********************************************************************
        #endregion
        //***********************************************************************
        //***********************************************************************
        #region Permission Queries and Selectors
        //***********************************************************************
        //***********************************************************************        
        public bool CanConfigure(EConfigAccessItem item)
        {
            return CanConfigure(this.DefaultDevice, item);
        }
        /// <summary>
        /// The result is GetPermissions' level, raised for the two update items, and then compared
        /// with CurrentPermissions.
        /// </summary>
        public bool CanConfigure(EConfigAccessProduct device, EConfigAccessItem item)
        {
            ushort thisPermission = 0x00FF;	// default is to limit access to the settings
            thisPermission = GetPermissions(device, item); 
            // The update items are raised to at least Admin. A stored Locked (0) or a level of 100
            // becomes 0xFF, so a caller at 0xFF or below can still change them. A level above
            // 0xFF, such as Open, is kept.
            switch (item)
            {                
                // These settings should be configurable regardless of the setting
                case EConfigAccessItem.UpdateUriList:
                case EConfigAccessItem.InstallLocalUpdates:
                    thisPermission = thisPermission < 0xFF ? (ushort)0xFF : thisPermission;
                    break;
            }

            // Check to verify that the device permissions are higher than the current permissions            
            return this.currentPermissions <= thisPermission;
        }
        /// <summary>
        /// Gives the same answer as CanConfigure(item), so it also checks DefaultDevice.
        /// </summary>
        public bool this[EConfigAccessItem item]
        {
            get { return CanConfigure(item); }
        }
        
        public EConfigAccessLevel GetAccessLevel(EConfigAccessItem item)
        {
            // Returns the raw level cast to the enum, so a level such as 100 comes back as an
            // unnamed value. Unlike CanConfigure, the update items are not raised to Admin here.
            return (EConfigAccessLevel)GetPermissions(this.defaultDevice, item);
        }
        /// <summary>
        /// Gets the permissions level for the given application id and item id. Permissions level
        /// are retrieved in the order of: defaults->deviceList
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected ushort GetPermissions(EConfigAccessProduct device, EConfigAccessItem item)
        {
            // default is to limit access to the settings
            ushort thisPermission = 0x00FF;	
            // check the defaults first (if they were loaded
            if (defaults != null)
            {
                // Calls into the defaults instance. LoadDefaults creates that instance without
                // defaults of its own, so the chain is one level deep and ends with its own
                // entries or 0xFF.
                thisPermission = defaults.GetPermissions(device, item);
            }
            // check against the device list for there specific permission
            if ((deviceList.ContainsKey(device) == true) &&
                (deviceList[device].ContainsKey(item) == true))
            {                
                // An entry of this instance wins over the defaults. A missing product or item
                // leaves the defaults value, or 0xFF.
                thisPermission = deviceList[device][item].Level;
            }
            return thisPermission;
        }
        //***********************************************************************
        //***********************************************************************
        #endregion
        //***********************************************************************
        //***********************************************************************
        #region Save
        //***********************************************************************
        //***********************************************************************
        public bool Save()
        {
            return Save(this.PersistentFilePath);
        }
        public bool Save(string fileName)
        {
            FileStream stream = null;
            bool retVal = false;
            try
            {
                // File.Create replaces any existing file before any XML is written.
                stream = File.Create(fileName);
                retVal = Save(stream);
                // Access is widened after writing. An exception here makes this method return
                // false even though the file was written.
                FileUtilities.EnableFileAccessForEveryone(fileName);
            }
            catch
            {
                retVal = false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return retVal;
        }
        /// <summary>
        /// Writes this instance's own per-product list in the schema at the top of this file, which
        /// Load reads back. A level with a name is written as that name, any other as its number.
        /// </summary>
        public bool Save(Stream configStream)
        {
            // CloseOutput = false leaves the caller's stream open. Disposing the writer at the end
            // of the using block flushes the XML into the stream.
            using (XmlWriter writer = XmlWriter.Create(configStream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                writer.WriteStartElement("ConfigurationAccessControl");
                writer.WriteStartElement("products");
                // Only deviceList is written; levels that come from the defaults instance are not
                // included.
                foreach (var product in deviceList)
                {
                    writer.WriteStartElement("product");
                    writer.WriteAttributeString("id", ((int)product.Key).ToString());
                    writer.WriteStartElement("permissions");
                    foreach (ConfigurationItem item in product.Value.Values)
                    {
                        writer.WriteStartElement("permission");
                        writer.WriteAttributeString("id", ((int)item.Id).ToString());
                        writer.WriteElementString("access", ((EConfigAccessLevel)item.Level).ToString());
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            // Always true here. A writer exception reaches the caller, and Save(string) turns it
            // into false.
            return true;
        }
        //***********************************************************************
        //***********************************************************************
        #endregion
        //***********************************************************************
        //***********************************************************************
        #region Load
        //***********************************************************************
        //***********************************************************************
        //***********************************************************************
        /// <summary>
        /// Reads a string value and convert it to the given permission type.
        /// If the string cannot be converted, value of the default value is returned.
        /// </summary>
        /// <param name="node">The starting node for reading the specified name</param>
        /// <param name="name">The name of the attribute to read</param>
        /// <param name="defaultValue">The default value if the name cannot be read</param>
        /// <returns></returns>
        private ushort ReadAccessElement(XmlNode node, string name, ushort defaultValue)
        {
            string key;
            ushort retvalue;

            // The default is passed as decimal text, for example 0xFF as "255", so it goes through
            // the same parsing as a stored number.
            key = XmlUtility.ReadElement(node, name, defaultValue.ToString().ToLower());
            retvalue = defaultValue;
            try
            {
                // Enum.Parse ignores case, so "admin" and "ADMIN" both give 0xFF. It also accepts
                // a numeric string such as "100" and returns that number even though no name has
                // it.
                retvalue = (ushort)Enum.Parse(typeof(EConfigAccessLevel), key, true);
                return retvalue;
            }
            catch 
            {
                retvalue = defaultValue;
            }
            try
            {
                // Reached when Enum.Parse throws, for example on text that is neither a name nor a
                // number. Text such as "-1" or "70000" fails here too, and the default is
                // returned.
                retvalue = ushort.Parse(key);
                return retvalue;
            }
            catch
            {
                retvalue = defaultValue;
            }
            return retvalue;		
        }
        //***********************************************************************
        public bool LoadDefaults(string fileName)
        {
            // Built without the encryption requirement, so defaults load from plain or encrypted
            // documents whatever this instance's setting is.
            ConfigurationAccessControl defs = new ConfigurationAccessControl(this.DefaultDevice, this.PersistentFilePath, false);
            defs.CurrentPermissions = this.CurrentPermissions;
            if (defs.Load(fileName))
            {
                // The field is replaced only on success; if loading fails, any earlier defaults
                // stay in place.
                defaults = defs;
                return true;
            }
            return false;
        }
        public bool LoadDefaults(Stream inputStream)
        {
            ConfigurationAccessControl defs = new ConfigurationAccessControl(this.DefaultDevice, this.PersistentFilePath, false);
            defs.CurrentPermissions = this.CurrentPermissions;
            if (defs.Load(inputStream))
            {
                defaults = defs;
                return true;
            }
            return false;
        }
        public void ClearDefaults()
        {
            // Afterwards, items without their own entry fall back to 0xFF.
            defaults = null;
        }
        public bool Load()
        {
            return Load(this.PersistentFilePath);
        }
        public bool Load(string fileName)
        {
            return Load(fileName, false);
        }
        public bool Load(string fileName, bool newKeyOnly)
        {
            FileStream stream = null;
            bool retVal = false;
            try
            {
                // Any open or read error gives false. If the file cannot be opened, the current
                // entries are kept. If it opens, Load(Stream) clears them before parsing.
                stream = File.OpenRead(fileName);
                retVal = Load(stream, newKeyOnly);
            }
            catch
            {
                retVal = false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return retVal;
        }
        public bool Load(Stream inputStream)
        {
            return Load(inputStream, false);
        }
        public bool Load(Stream inputStream, bool newKeyOnly)
        {
            // Null stream was passed in.
            // Either caller still didn't get acces to control center or access control. 
            // OR user selected cancel on Enter Passord page. 
            if (inputStream == null)
            {
                return false;
            }

            // Previous entries are dropped before parsing, so a failure before any product is
            // added leaves an empty list and IsLoaded false.
            deviceList = new ConfigurationDeviceList();
            isLoaded = false;
            try
            {                
                XmlDocument         doc;
                XmlNode             node, products, permissions;
                SecurityUtilities.EMasterEncryptionKey mek;

                // Loading the document and reading the top level node
                doc = XmlUtility.LoadDocFromXmlStream(inputStream, out mek);
                // A plain document is refused when this instance requires encryption.
                if (doc == null || (requireEncryptionOnLoad && mek == SecurityUtilities.EMasterEncryptionKey.NONE))
                {
                    return false;
                }
                node = doc.SelectSingleNode("ConfigurationAccessControl");
                if (node == null)
                {
                    return false;
                }

                // loading the products from the next sub node
                products = node.SelectSingleNode("products");
                // A missing root or products element makes the load fail. An empty products
                // element succeeds, with IsLoaded left false.
                if (products == null)
                {
                    return false;
                }
                foreach (XmlNode productNode in products.ChildNodes) 
                {                    
                    // Attempting to load this product
                    try 
                    {
                        // A product is skipped if it has no id, a non-numeric id (int.Parse
                        // throws, caught below) or an id not in EConfigAccessProduct.
                        if ((productNode.Attributes["id"] != null) &&
                            (Enum.IsDefined(typeof(EConfigAccessProduct),
                             int.Parse(productNode.Attributes["id"].Value)) == true))
                        {
                            // Loading this device specific permissions
                            ConfigurationItemList li = new ConfigurationItemList();
                            EConfigAccessProduct product = (EConfigAccessProduct)int.Parse(productNode.Attributes["id"].Value);
                            permissions = productNode.SelectSingleNode("permissions");
                            if (permissions == null)
                            {
                                // A defined product without a permissions element ends the whole
                                // load with false. Products read before it stay in deviceList, and
                                // IsLoaded may already be true.
                                return false;
                            }

                            // adding all of the permissions for this product
                            foreach (XmlNode item in permissions.ChildNodes) 
                            {                                
                                ConfigurationItem citem = new ConfigurationItem();
                                
                                // getting the permissions for this node
                                try
                                {
                                    // Comments are tested first because they have no attributes.
                                    // Entries with a missing, non-numeric or undefined id are
                                    // skipped one by one, and the rest of the product still loads.
                                    if ((item.NodeType != XmlNodeType.Comment) && 
                                        (item.Attributes["id"] != null) && 
                                        (Enum.IsDefined(typeof(EConfigAccessItem),
                                         int.Parse(item.Attributes["id"].Value)) == true))
                                    {
                                        citem.Id = (EConfigAccessItem)int.Parse(item.Attributes["id"].Value);
                                        // An access value that is neither a level name nor a
                                        // number in the ushort range falls back to Admin (0xFF).
                                        citem.Level = this.ReadAccessElement(item, "access", 0xFF);
                                        // Adding the access control value to the device specific configuration
                                        li[citem.Id] = citem;
                                    }
                                } catch {}
                            }
                            // adding this new control
                            deviceList.Add(product, li);
                            // Set once a product is added, even if none of its entries were valid.
                            isLoaded = true;
                        }
                    } catch { }
                }
            }
            catch 
            {
                // Anything thrown outside the per-product handlers, such as an exception raised
                // while reading the document, gives false.
                return false;
            }
            return true;
        }
        //***********************************************************************
        //***********************************************************************
        #endregion
        //***********************************************************************
        //***********************************************************************
        #region Merge
        //***********************************************************************
        //***********************************************************************
        public bool Merge(string fileName)
        {
            return Merge(fileName, false);
        }
        public bool Merge(string fileName, bool newKeyOnly)
        {
            FileStream stream = null;
            bool retVal = false;
            try
            {
                // A missing file gives false without touching the persistent file or reloading.
                if (File.Exists(fileName))
                {
                    stream = File.OpenRead(fileName);
                    retVal = Merge(stream, newKeyOnly);
                }
            }
            catch
            {
                retVal = false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return retVal;
        }
        public bool Merge(Stream configStream)
        {
            return Merge(configStream, false);
        }
        public bool Merge(Stream configStream, bool newKeyOnly)
        {
            ConfigurationAccessControl ctrl;
            FileStream stream = null;
            // The stream is copied to the scratch file in chunks of 1024 bytes.
            byte[] buffer = new byte[1024];
            int len = 0;
            string tmp = "";
            bool success = true;

            // quick check to make sure the source document is here
            if (configStream == null)
            {
                return false;
            }

            // loading the configuration for this page
            // writing the contents of the stream to the temporary file
            try
            {
                // creating the scratch file
                tmp = Path.GetRandomFileName();
               
                // Rewinding first means the whole stream is copied even if it was partly read. A
                // stream that cannot seek throws here, and the merge fails.
                configStream.Seek(0, SeekOrigin.Begin);            
                stream = File.Create(tmp);                
                while ((len = configStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    stream.Write(buffer, 0, len);
                }
            }
            catch
            {
                success = false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Flush();
                    stream.Close();
                }
            }

            // quick check to make sure the scratch file got created
            if ((success == false) || (File.Exists(tmp) == false))
            {
                success = false;
            }

            // loading the new configuration
            if (success == true)
            {
                // Used only for validation: it parses the scratch copy under this instance's
                // encryption requirement. The product argument plays no part in Load.
                ctrl = new ConfigurationAccessControl(EConfigAccessProduct.PC, tmp, this.requireEncryptionOnLoad);
                // Load also returns true for a well-formed document whose products were all
                // skipped, so such a file still replaces the persistent one.
                if (ctrl.Load(tmp, newKeyOnly) == false)
                {
                    success = false;
                }
            }

            // Saving the scratch file
            if (success == true)
            {
                try
                {
                    // File.Move does not overwrite an existing target, so the old file is deleted
                    // first. If the move then fails, the return skips both the scratch cleanup and
                    // the reload below.
                    File.Delete(this.PersistentFilePath);
                    File.Move(tmp, this.PersistentFilePath);
                    FileUtilities.EnableFileAccessForEveryone(this.PersistentFilePath);
                }
                catch
                {
                    return false;
                }
            }

            // Cleaning up the scratch file, just in case it still exists
            try
            {
                // After a successful move the scratch file no longer exists, so this delete only
                // happens when validation or copying failed.
                if (File.Exists(tmp) == true) 
                {
                    File.Delete(tmp);
                }
            }
            catch { }
            // This always runs, even when validation failed. In that case it reloads the existing
            // persistent file and reports failure, since the merged one was not applied.
            return this.Load() && success;
        }
        //***********************************************************************
        //***********************************************************************
        #endregion
        //***********************************************************************
        //***********************************************************************
    }
    #endregion
}
