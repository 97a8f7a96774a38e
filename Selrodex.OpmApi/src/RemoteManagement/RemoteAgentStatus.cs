/*
 * Holds a snapshot of a device's status and converts it to and from a compact single-line XML
 * document. The status covers hardware, software versions, activation, the current session and
 * participants, conference, media streams, SIP and team-link registration, remote update state,
 * agent capabilities and network adapters. Nested classes carry each group of values, and the
 * outer class owns one instance or list of each. Save walks every group in a fixed order and
 * writes short element names under a RAS root, and Load reads the same names back. Load changes
 * nothing unless it finds a RAS root; once it does, it assigns every field in turn, using a
 * default wherever an element is missing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Selrodex.Utility;
using System.Diagnostics.CodeAnalysis;

namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Every list and nested object starts non-null, so Save can run on a freshly built instance.
    /// The public setters accept null, though, and a null list makes Save's foreach throw, which
    /// Save turns into a false return.
    /// </summary>
    [Serializable]
    public class RemoteAgentStatus
    {
        /// <summary>
        /// Shared default description for a version entry. Both the RemoteAgentVersion
        /// parameterless constructor and Load, when a V element lacks its D child, use it.
        /// </summary>
        private const string SOFTWARETYPE_SOFTWARE_UNKNOWN_STRING = "Software_Unknown";

        /// <summary>
        /// Pairs a description with a version number string; Save writes each one as a V element
        /// with D and N children inside VS. Neither value is checked, so Number may hold any text.
        /// </summary>
        [Serializable]
        public class RemoteAgentVersion
        {
            private string description = SOFTWARETYPE_SOFTWARE_UNKNOWN_STRING;
            private string number = ""; // x.x.x.x (maj.min.bld.rev)

            public RemoteAgentVersion() : this(SOFTWARETYPE_SOFTWARE_UNKNOWN_STRING, "")
            {
            }
            public RemoteAgentVersion(string description, string number)
            {
                this.description = description;
                this.number = number;
            }
            public string Description { get { return description; } set { description = value; } }
            public string Number { get { return number; } set { number = value; } }
        };

        /// <summary>
        /// Keeps insertion order, as any List does, and allows several entries with the same
        /// description; Save writes them and Load rebuilds them in that order.
        /// </summary>
        [Serializable]
        public class RemoteAgentVersionList : List<RemoteAgentVersion>
        {
            /// <summary>
            /// Linear scan that returns the first entry whose Description equals type by ordinal,
            /// case-sensitive string equality, or null when none does. When two entries share a
            /// description, the later one is never returned.
            /// </summary>
            [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "0#")]
            public RemoteAgentVersion Find(string type)
            {
                foreach (RemoteAgentVersion ver in this)
                {
                    if (ver.Description == type)
                    {
                        return ver;
                    }
                }
                return null;
            }
        };

        /// <summary>
        /// Capability set made of two independent Booleans plus a flags word from which the
        /// remaining Boolean properties are derived. Save writes the two Booleans as true/false
        /// text and the whole flags word as one unsigned number. Adding a property backed by a new
        /// ERemoteAgentCapabilities bit therefore needs no change to Save or Load.
        /// </summary>
        [Serializable]
        public class RemoteAgentCapabilities
        {
            /// <summary>
            /// Kept outside the flags word; Save and Load carry it in its own WS element, next to
            /// UID for updateIdentification.
            /// </summary>
            private bool webServiceAgent;
            private bool updateIdentification;
            /// <summary>
            /// Backing word for VpnConnections, FPGA, AccessControl, ChangeActivationSerialNumber,
            /// Statistics and Certificates; each of those properties reads or changes exactly one
            /// bit here.
            /// </summary>
            private ERemoteAgentCapabilities flags;

            public RemoteAgentCapabilities()
            {
            }
            /// <summary>
            /// Starts from a given flags word, while the two separate Booleans keep their default
            /// of false.
            /// </summary>
            public RemoteAgentCapabilities(ERemoteAgentCapabilities flags)
            {
                this.flags = flags;
            }
            public bool WebServiceAgent { get { return webServiceAgent; } set { webServiceAgent = value; } }
            public bool UpdateIdentification { get { return updateIdentification; } set { updateIdentification = value; } }

            /// <summary>
            /// Gets or sets a Boolean value indicating whether or not VPN connections are allowed on this endpoint.
            /// </summary>
            /// <value>A Boolean value indicating whether or not VPN connections are allowed on this endpoint.</value>
            public bool VpnConnections
            {
                get
                {
                    // Masking with a single flag yields either zero or that flag's value, so the
                    // comparison tests whether the bit is set.
                    return (flags & ERemoteAgentCapabilities.VpnConnection) > 0;
                }
                set
                {
                    // True ORs the bit in and false masks it out, leaving every other bit as it
                    // was. For example, with flags holding VpnConnection and FPGA, assigning false
                    // here keeps only FPGA. The five properties below follow the same pattern for
                    // their own bits.
                    if (value)
                        flags |= ERemoteAgentCapabilities.VpnConnection;
                    else
                        flags &= ~ERemoteAgentCapabilities.VpnConnection;
                }
            }

            public bool FPGA
            {
                get
                {
                    return (flags & ERemoteAgentCapabilities.FPGA) > 0;
                }
                set
                {
                    if (value)
                        flags |= ERemoteAgentCapabilities.FPGA;
                    else
                        flags &= ~ERemoteAgentCapabilities.FPGA;
                }
            }

            public bool AccessControl
            {
                get
                {
                    return (flags & ERemoteAgentCapabilities.AccessControl) > 0;
                }
                set
                {
                    if (value)
                        flags |= ERemoteAgentCapabilities.AccessControl;
                    else
                        flags &= ~ERemoteAgentCapabilities.AccessControl;
                }
            }

            /// <summary>
            /// Gets or sets a Boolean value indicating whether or not the serial number can be changed (with appropriate authentication).
            /// </summary>
            /// <value>True if the device can change the serial number, otherwise false.</value>
            public bool ChangeActivationSerialNumber
            {
                get
                {
                    return (flags & ERemoteAgentCapabilities.ChangeActivationSerialNumber) > 0;
                }
                set
                {
                    if (value)
                        flags |= ERemoteAgentCapabilities.ChangeActivationSerialNumber;
                    else
                        flags &= ~ERemoteAgentCapabilities.ChangeActivationSerialNumber;
                }
            }

            /// <summary>
            /// Gets or sets a Boolean value indicating whether or not the statistics structure is supported.
            /// </summary>
            /// <value>True if the device supports statistics, otherwise false.</value>
            public bool Statistics
            {
                get
                {
                    return (flags & ERemoteAgentCapabilities.Statistics) > 0;
                }
                set
                {
                    if (value)
                        flags |= ERemoteAgentCapabilities.Statistics;
                    else
                        flags &= ~ERemoteAgentCapabilities.Statistics;
                }
            }
            public bool Certificates
            {
                get
                {
                    return (flags & ERemoteAgentCapabilities.Certificates) > 0;
                }
                set
                {
                    if (value)
                        flags |= ERemoteAgentCapabilities.Certificates;
                    else
                        flags &= ~ERemoteAgentCapabilities.Certificates;
                }
            }

            /// <summary>
            /// Replacing the whole word changes all six derived Booleans at once; Load assigns it
            /// this way from the FL element, after the two separate Booleans.
            /// </summary>
            public ERemoteAgentCapabilities Flags { get { return flags; } set { flags = value; } }
        };

        /// <summary>
        /// Details of one call leg, used both for the endpoint's own session and for each
        /// participant entry. Every value except direction and encryption is free text, so Save and
        /// Load pass them through without parsing.
        /// </summary>
        [Serializable]
        public class RemoteAgentSession
        {
            private string status = "";
            private EMRMDirection direction;
            private string startTime = "";
            private string duration = "";
            private string remoteSite = "";
            private string remoteName = "";
            private bool encryption = false;
            private string pid = ""; // Participant identifier
            private string endpointType = "";
            private string voiceCodec = "";
            private string pictureShareMode = "";

            /// <summary>
            /// Compares the status text with the name of EMRMSessionStatus.Connected, ignoring case
            /// under the invariant culture, so "CONNECTED" and "connected" both count. Any other
            /// text, including the empty default, gives false.
            /// </summary>
            public bool IsConnected { get { return status.Equals(EMRMSessionStatus.Connected.ToString(), StringComparison.InvariantCultureIgnoreCase); } }
            public string Status { get { return status; } set { status = value; } }
            public EMRMDirection Direction { get { return direction; } set { direction = value; } }
            public string StartTime { get { return startTime; } set { startTime = value; } }
            public string Duration { get { return duration; } set { duration = value; } }
            public string RemoteSite { get { return remoteSite; } set { remoteSite = value; } }
            public string RemoteName { get { return remoteName; } set { remoteName = value; } }
            public bool Encryption { get { return encryption; } set { encryption = value; } }
            public string Pid { get { return pid; } set { pid = value; } }
            public string EndpointType { get { return endpointType; } set { endpointType = value; } }
            public string VoiceCodec { get { return voiceCodec; } set { voiceCodec = value; } }
            public string PictureShareMode { get { return pictureShareMode; } set { pictureShareMode = value; } }
        };

        /// <summary>
        /// Describes one media stream by its type plus audio and video settings held as text. Save
        /// writes both the audio and the video group for every stream, whatever its type.
        /// </summary>
        [Serializable]
        public class RemoteAgentStream
        {
            /// <summary>
            /// Voice is also the type Load assumes when a stream's T element is missing.
            /// </summary>
            private EMRMStreamType type = EMRMStreamType.Voice;

            private string audioCodec = "";
            private string audioResolution = "";
            private string audioSeparation = "";
            private string audioSampleRate = "";

            private string videoCodec = "";
            private string videoResolution = "";
            private string videoFrameRate = "";
            private string videoTargetBitrate = "";
            private string videoPeakBitrate = "";
            private string videoGOP = "";
            private string videoSource = "";
            private string videoSourceStandard = "";

            public EMRMStreamType Type { get { return type; } set { type = value; } }

            public string AudioCodec { get { return audioCodec; } set { audioCodec = value; } }
            public string AudioResolution { get { return audioResolution; } set { audioResolution = value; } }
            public string AudioSeparation { get { return audioSeparation; } set { audioSeparation = value; } }
            public string AudioSampleRate { get { return audioSampleRate; } set { audioSampleRate = value; } }

            public string VideoCodec { get { return videoCodec; } set { videoCodec = value; } }
            public string VideoResolution { get { return videoResolution; } set { videoResolution = value; } }
            public string VideoFrameRate { get { return videoFrameRate; } set { videoFrameRate = value; } }
            public string VideoTargetBitrate { get { return videoTargetBitrate; } set { videoTargetBitrate = value; } }
            public string VideoPeakBitrate { get { return videoPeakBitrate; } set { videoPeakBitrate = value; } }
            public string VideoGOP { get { return videoGOP; } set { videoGOP = value; } }
            public string VideoSource { get { return videoSource; } set { videoSource = value; } }
            public string VideoSourceStandard { get { return videoSourceStandard; } set { videoSourceStandard = value; } }
        };

        /// <summary>
        /// Free-form description and value pair; Save writes each one under HW/CS as a C element
        /// with D and V children.
        /// </summary>
        [Serializable]
        public class RemoteAgentHardwareCapability
        {
            public RemoteAgentHardwareCapability() : this("", "")
            {
            }
            public RemoteAgentHardwareCapability(string description, string value)
            {
                this.description = description;
                this.value = value;
            }
            private string description = "";
            private string value = "";
            public string Description { get { return description; } set { description = value; } }
            /// <summary>
            /// this.value is required because the setter's implicit value parameter hides the field
            /// of the same name, just as the constructor's parameter does.
            /// </summary>
            public string Value { get { return this.value; } set { this.value = value; } }
        }

        /// <summary>
        /// Conference-wide settings, stored as text exactly as received; the value sets listed in
        /// the field comments are not enforced anywhere here.
        /// </summary>
        [Serializable]
        public class RemoteAgentConference
        {
            private string hostPid = ""; // Participant identifier of the host
            private string privacy = ""; // "Open", "Locked"
            private string maxBitrate = ""; // in Kbps
            private string pictureShareMode = ""; // "Send", "Receive", "SendAndReceive", "Off"

            public string HostPid { get { return hostPid; } set { hostPid = value; } }
            public string Privacy { get { return privacy; } set { privacy = value; } }
            public string MaxBitrate { get { return maxBitrate; } set { maxBitrate = value; } }
            public string PictureShareMode { get { return pictureShareMode; } set { pictureShareMode = value; } }
        }

        /// <summary>
        /// Licensing state made of two text identifiers, a day count, a computer number and an
        /// EActivationFlags word. That word also backs IsDemo, IsRental, IsExpired and IsActivated,
        /// and it shares its ServerLicensed bit with FloatingLicenseEnabled.
        /// </summary>
        [Serializable]
        public class RemoteAgentActivationStatus
        {
            /// <summary>
            /// Separate from the ServerLicensed bit; the two can disagree after Flags is assigned
            /// directly, which is why the getter combines them.
            /// </summary>
            private bool floatingLicenseEnabled;

            private string floatingLicenseCallLicenseId = "";
            private string activationSerialNumber = "";

            private EActivationFlags flags = EActivationFlags.None;

            private int daysLeft = 0;
            private int computerId = 0;

            public bool FloatingLicenseEnabled
            {
                set
                {
                    // Keeps the field and the ServerLicensed bit in step: true sets both, and
                    // false clears both.
                    floatingLicenseEnabled = value;
                    if (value)
                        flags |= EActivationFlags.ServerLicensed;
                    else
                        flags &= ~(EActivationFlags.ServerLicensed);
                }
                // Worked case: Load sets this property to true, which sets bit 16, and then
                // assigns Flags = 8 from F, dropping bit 16. The field is still true, so the
                // getter keeps returning true.
                get
                {
                    // For backwards compatibility, we need to mush the new serverLicensed flag in with floatingLicenseEnabled status
                    return floatingLicenseEnabled || (flags & EActivationFlags.ServerLicensed) != 0;
                }
            }

            /// <summary>
            /// Null is stored as an empty string, so these two properties always hand Save a
            /// non-null value for LLID and ASN.
            /// </summary>
            public string FloatingLicenseCallLicenseId { set { floatingLicenseCallLicenseId = value ?? ""; } get { return floatingLicenseCallLicenseId; } }
            public string ActivationSerialNumber { set { activationSerialNumber = value ?? ""; } get { return activationSerialNumber; } }

            /// <summary>
            /// Assigning this replaces the whole word, ServerLicensed included, without touching
            /// the floatingLicenseEnabled field.
            /// </summary>
            public EActivationFlags Flags { get { return flags; } set { flags = value; } }

            /// <summary>
            /// Each member is a distinct power of two, so states combine. Save writes the combined
            /// number; for example, Demo with Activated gives 1 + 8 = "9".
            /// </summary>
            [Flags]
            public enum EActivationFlags
            {
                None = 0,
                Demo = 1,
                Rental = 2,
                Expired = 4,
                Activated = 8,
                ServerLicensed = 16
            };

            // The properties in this pull-through region of the code are called by the serializer when it does a deep serialize.  If you create
            //   a new property, such as IsDemo, make it have a set to the Flags parameter and don't forget to to ADD THE [XmlIgnore] so this
            //   serializer doesn't try to serialize it again, and you'll have to break the serializer to get it to do a deep serialze of
            //   the mobile(scu.config) file.

            #region Deep Serialize Pull-Throughs

            [System.Xml.Serialization.XmlIgnore]
            public bool IsDemo { get { return (flags & EActivationFlags.Demo) != 0; } set { if (value) flags |= EActivationFlags.Demo; else flags &= ~EActivationFlags.Demo; } }
            [System.Xml.Serialization.XmlIgnore]
            public bool IsRental { get { return (flags & EActivationFlags.Rental) != 0; } set { if (value) flags |= EActivationFlags.Rental; else flags &= ~EActivationFlags.Rental; } }
            [System.Xml.Serialization.XmlIgnore]
            public bool IsExpired { get { return (flags & EActivationFlags.Expired) != 0; } set { if (value) flags |= EActivationFlags.Expired; else flags &= ~EActivationFlags.Expired; } }
            [System.Xml.Serialization.XmlIgnore]
            public bool IsActivated { get { return (flags & EActivationFlags.Activated) != 0; } set { if (value) flags |= EActivationFlags.Activated; else flags &= ~EActivationFlags.Activated; } }

            #endregion Deep Serialize Pull-Throughs

            /// <summary>
            /// Not validated: Load stores any integer found in DL, and a missing element gives 0.
            /// </summary>
            public int DaysLeft { get { return daysLeft; } set { daysLeft = value; } }
            public int ComputerId { get { return computerId; } set { computerId = value; } }
        };

        /// <summary>
        /// Save writes the combined value as a plain integer in the TL element's CM child, so SIP
        /// together with HTTPS is written as 2 + 8 = "10".
        /// </summary>
        [Flags]
        public enum EConnectionMethod
        {
            None = 0,
            Undetermined = 1,
            SIP = 2,
            HTTPS = 8
        };

        /// <summary>
        /// Save writes the enum name, and Load parses it case-insensitively, falling back to
        /// Unknown when parsing fails.
        /// </summary>
        private EMRMEndpointType endpointType;
        private bool appRunning = false;
        public bool AppRunning { get { return this.appRunning; } set { this.appRunning = value; } }
        public EMRMEndpointType EndpointType { get { return this.endpointType; } set { this.endpointType = value; } }

        /// <summary>
        /// Load replaces this list with a new instance instead of clearing it, so a reference
        /// obtained earlier through Versions keeps the old entries. The same holds for every list,
        /// the session and the conference, while Activation and AgentCapabilities are updated in
        /// place.
        /// </summary>
        private RemoteAgentVersionList versions = new RemoteAgentVersionList();
        public RemoteAgentVersionList Versions { get { return versions; } set { versions = value; } }

        /// <summary>
        /// Load updates this object in place rather than replacing it, and it reassigns all six of
        /// the object's stored values there.
        /// </summary>
        private RemoteAgentActivationStatus activationStatus = new RemoteAgentActivationStatus();
        public RemoteAgentActivationStatus Activation { get { return activationStatus; } set { activationStatus = value; } }

        /// <summary>
        /// Load swaps in a new instance before reading S, so a missing S element leaves a session
        /// holding only default values.
        /// </summary>
        private RemoteAgentSession session = new RemoteAgentSession();
        public RemoteAgentSession Session { get { return session; } set { session = value; } }

        /// <summary>
        /// Uses the same class as Session; Save writes each entry under PS with the same children
        /// as the single session element.
        /// </summary>
        private List<RemoteAgentSession> participants = new List<RemoteAgentSession>();
        public List<RemoteAgentSession> Participants { get { return participants; } set { participants = value; } }

        private Boolean sipEnabled = false; // "true or false"
        private Boolean sipRegistered = false;
        private string sipStatus = "";
        private string sipServer = "";
        private string sipUri = "";
        private string sipTransportType = "";

        public bool SipEnabled { get { return this.sipEnabled; } set { this.sipEnabled = value; } }
        public bool SipRegistered { get { return this.sipRegistered; } set { this.sipRegistered = value; } }
        public string SipStatus { get { return this.sipStatus; } set { this.sipStatus = value; } }
        public string SipServer { get { return this.sipServer; } set { this.sipServer = value; } }
        public string SipUri { get { return this.sipUri; } set { this.sipUri = value; } }
        public string SipTransportType { get { return this.sipTransportType; } set { this.sipTransportType = value; } }

        private Boolean teamLinkEnabled = false;
        private Boolean teamLinkRegistered = false;
        private Boolean teamLinkForceRegistration = false;
        private string teamLinkServer = "";
        private string teamLinkPath = "";
        private string teamLinkCluster = "";
        private string clientId = "";

        public bool TeamLinkEnabled { get { return this.teamLinkEnabled; } set { this.teamLinkEnabled = value; } }
        public bool TeamLinkRegistered { get { return this.teamLinkRegistered; } set { this.teamLinkRegistered = value; } }
        public bool TeamLinkForceRegistration { get { return this.teamLinkForceRegistration; } set { this.teamLinkForceRegistration = value; } }
        public string TeamLinkServer { get { return this.teamLinkServer; } set { this.teamLinkServer = value; } }
        public string TeamLinkPath { get { return this.teamLinkPath; } set { this.teamLinkPath = value; } }
        public string TeamLinkCluster { get { return this.teamLinkCluster; } set { this.teamLinkCluster = value; } }

        /// <summary>
        /// Defaults to None, which is 0; Load also gives 0 when CM is missing.
        /// </summary>
        private EConnectionMethod connectionMethods = EConnectionMethod.None;
        public EConnectionMethod ConnectionMethods { get { return this.connectionMethods; } set { this.connectionMethods = value; } }
        public string ClientId { get { return this.clientId; } set { this.clientId = value; } }

        private string lastRemoteChangeSerialNumberId = "";
        private string lastRemoteChangeSerialNumberStatus = "";
        private string lastRemoteUpdateStatus = "";
        private string lastRemoteUpdateId = "";

        public string LastRemoteChangeSerialNumberId { get { return this.lastRemoteChangeSerialNumberId; } set { this.lastRemoteChangeSerialNumberId = value; } }
        public string LastRemoteChangeSerialNumberStatus { get { return this.lastRemoteChangeSerialNumberStatus; } set { this.lastRemoteChangeSerialNumberStatus = value; } }
        public string LastRemoteUpdateId { get { return this.lastRemoteUpdateId; } set { this.lastRemoteUpdateId = value; } }
        public string LastRemoteUpdateStatus { get { return this.lastRemoteUpdateStatus; } set { this.lastRemoteUpdateStatus = value; } }

        /// <summary>
        /// MinValue is the default both at construction and when Load finds no TM element.
        /// </summary>
        private DateTime lastRemoteUpdateAttempt = DateTime.MinValue; // Subject to change
        public DateTime LastRemoteUpdateAttempt { get { return this.lastRemoteUpdateAttempt; } set { this.lastRemoteUpdateAttempt = value; } }

        private RemoteAgentCapabilities agentCapabilities = new RemoteAgentCapabilities();
        public RemoteAgentCapabilities AgentCapabilities { get { return agentCapabilities; } set { agentCapabilities = value; } }

        private List<RemoteAgentStream> streams = new List<RemoteAgentStream>();
        public List<RemoteAgentStream> Streams { get { return streams; } set { streams = value; } }

        /// <summary>
        /// Each entry is written under RM/US with its type, base URI, file path, user name and
        /// password text, and Load reads the entries back in the same order.
        /// </summary>
        private MRMUriStructList snmpUpdateUriList = new MRMUriStructList();
        public MRMUriStructList SnmpUpdateUriList { get { return snmpUpdateUriList; } set { snmpUpdateUriList = value; } }

        private string partNumber = "";
        private string boardNumber = "";
        private string deviceName = "";
        private string serialNumber = "";
        /// <summary>
        /// Written in order under HW/CS; Load rebuilds it in document order.
        /// </summary>
        private List<RemoteAgentHardwareCapability> hardwareCapabilities = new List<RemoteAgentHardwareCapability>();

        public string PartNumber { get { return this.partNumber; } set { this.partNumber = value; } }
        public string BoardNumber { get { return this.boardNumber; } set { this.boardNumber = value; } }
        public string DeviceName { get { return this.deviceName; } set { this.deviceName = value; } }
        public string SerialNumber { get { return this.serialNumber; } set { this.serialNumber = value; } }

        private bool wirelessLinkConnected = false; // "true or false"
        private int wirelessSignalStrength = 0; // 0 - 100%
        private bool wiredLinkConnected = false; // "true or false"
        private uint batteryPercentRemaining = 0; // 0 - 100%
        private bool batteryExternalPower = false; // "true or false"

        public bool WirelessLinkConnected { get { return this.wirelessLinkConnected; } set { this.wirelessLinkConnected = value; } }
        /// <summary>
        /// Not clamped to the 0–100 range in the field comment; Load stores whatever integer SS
        /// holds.
        /// </summary>
        public int WirelessSignalStrength { get { return this.wirelessSignalStrength; } set { this.wirelessSignalStrength = value; } }
        public bool WiredLinkConnected { get { return this.wiredLinkConnected; } set { this.wiredLinkConnected = value; } }
        public uint BatteryPercentRemaining { get { return this.batteryPercentRemaining; } set { this.batteryPercentRemaining = value; } }
        public bool BatteryExternalPower { get { return this.batteryExternalPower; } set { this.batteryExternalPower = value; } }

        public List<RemoteAgentHardwareCapability> HardwareCapabilities { get { return this.hardwareCapabilities; } set { this.hardwareCapabilities = value; } }

        /// <summary>
        /// Load replaces this object, so every conference field falls back to empty text when C is
        /// missing.
        /// </summary>
        private RemoteAgentConference conference = new RemoteAgentConference();
        public RemoteAgentConference Conference { get { return this.conference; } set { this.conference = value; } }

        /// <summary>
        /// Written as its unsigned numeric value and read back the same way, so renaming a member
        /// does not change the stored form, while renumbering one does.
        /// </summary>
        private EEndpointBusyReason endpointBusyReason;
        public EEndpointBusyReason EndpointBusyReason { get { return this.endpointBusyReason; } set { this.endpointBusyReason = value; } }

        private NetworkAdapterInfoList networkAdapterInfoList = new NetworkAdapterInfoList();
        public NetworkAdapterInfoList NetworkAdapterInfoList { get { return networkAdapterInfoList; } set { networkAdapterInfoList = value; } }

        /// <summary>
        /// Returns the first Media stream in list order, or null when there is none; any later
        /// Media streams are never reached.
        /// </summary>
        public RemoteAgentStream GetMediaStream()
        {
            foreach (RemoteAgentStream stream in this.streams)
            {
                if (stream.Type == EMRMStreamType.Media)
                    return stream;
            }
            return null;
        }

        /// <summary>
        /// Same first-match search for the Voice type. A stream whose type text could not be parsed
        /// never reaches the list, because Load leaves it out.
        /// </summary>
        public RemoteAgentStream GetVoiceStream()
        {
            foreach (RemoteAgentStream stream in this.streams)
            {
                if (stream.Type == EMRMStreamType.Voice)
                    return stream;
            }
            return null;
        }

        //////////////////////////////////////////////////////////////
        // 'Save' saves the object to a file

        public bool Save(String filename)
        {
            // Returns true only when the file opened and Save(Stream) completed. Any exception
            // from opening, such as a missing directory or a locked file, is swallowed and gives
            // false.
            bool ret = false;
            System.IO.FileStream fileStream = null;

            try
            {
                // FileMode.Create truncates an existing file before writing, so a failed save can
                // leave the file empty or partial. FileShare.None keeps other opens out until the
                // file is closed.
                fileStream = System.IO.File.Open(filename, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                if (null != fileStream)
                {
                    // Save(Stream) closes its XmlWriter, but XmlWriter.Create leaves the
                    // underlying stream open by default, so the file stream still needs the close
                    // below.
                    if (Save(fileStream))
                        ret = true;
                }
            }
            catch
            {
            }
            finally
            {
                if (null != fileStream)
                    fileStream.Close();
            }

            return ret;
        }

        /// <summary>
        /// Writes the whole status as one XML document to a stream owned by the caller, which stays
        /// open afterwards; any exception gives false instead of propagating.
        /// </summary>
        public bool Save(System.IO.Stream outputStream)
        {
            XmlWriter writer = null;
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false; // Indention necessitates use of the NewLine char, so we'll turn both off.
                settings.NewLineChars = ""; // For some bloody reason, this gets inserted in output even if you set indenting to off.  Mad 'atchration!
                settings.NewLineHandling = NewLineHandling.None; // Ignore Indent setting, and don't convert either.
                // Encoding.UTF8 carries a byte order mark, which the writer emits at the start of
                // the stream.
                settings.Encoding = System.Text.Encoding.UTF8;

                // Closing the writer in the finally block also flushes it. Data written by the
                // time of an exception may already be in outputStream, so a failed save, which
                // returns false, can leave a partial document.
                writer = XmlWriter.Create(outputStream, settings);

                // Writes the XML declaration first. Load looks for RAS as the document's root
                // element, so no other element may come before it.
                writer.WriteStartDocument();
                writer.WriteStartElement("RAS"); // Remote agent status
                // Element names are reused at different depths, such as S, P and C. Load selects
                // only direct children by name at each level, so the nesting alone keeps them
                // apart and must stay the same in Save and Load.
                writer.WriteElementString("ET", this.endpointType.ToString());
                // Booleans use three spellings in this method: yes/no here and in the hardware
                // section, true/false for session and capability values, and 1/0 for the
                // floating-license, SIP and TL values. Load reads every one of them through
                // XmlUtility.ReadBooleanElement.
                writer.WriteElementString("AR", this.appRunning ? "yes" : "no");
                {
                    // The HW section nests capabilities, network link state and power readings;
                    // Load looks up each of these under HW.
                    writer.WriteStartElement("HW");
                    writer.WriteElementString("PN", this.partNumber);
                    writer.WriteElementString("BN", this.boardNumber);
                    writer.WriteElementString("DN", this.deviceName);
                    writer.WriteElementString("SN", this.serialNumber);
                    {
                        writer.WriteStartElement("CS");
                        // An empty capability list still writes an empty CS element, which Load
                        // reads back as an empty list; every other list section here behaves the
                        // same way.
                        foreach (RemoteAgentHardwareCapability capability in this.hardwareCapabilities)
                        {
                            writer.WriteStartElement("C");
                            writer.WriteElementString("D", capability.Description);
                            writer.WriteElementString("V", capability.Value);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    {
                        writer.WriteStartElement("N");
                        {
                            writer.WriteStartElement("WL");
                            writer.WriteElementString("LC", this.wirelessLinkConnected ? "yes" : "no");
                            writer.WriteElementString("SS", this.wirelessSignalStrength.ToString());
                            writer.WriteEndElement();
                        }
                        {
                            writer.WriteStartElement("WR");
                            writer.WriteElementString("LC", this.wiredLinkConnected ? "yes" : "no");
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    {
                        writer.WriteStartElement("P");
                        writer.WriteElementString("BPR", this.batteryPercentRemaining.ToString());
                        writer.WriteElementString("AC", this.batteryExternalPower ? "yes" : "no");
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                {
                    // Versions, floating-license state and activation details all sit under SW.
                    // Load reads FL's E before A's F, and that order matters for the
                    // ServerLicensed bit.
                    writer.WriteStartElement("SW");
                    {
                        writer.WriteStartElement("VS");
                        foreach (RemoteAgentVersion ver in versions)
                        {
                            writer.WriteStartElement("V");
                            writer.WriteElementString("D", ver.Description);
                            writer.WriteElementString("N", ver.Number);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    {
                        writer.WriteStartElement("FL");
                        // Uses the combined getter, so this is 1 when either the field or the
                        // ServerLicensed bit is set; on Load, a 1 sets both again.
                        writer.WriteElementString("E", this.activationStatus.FloatingLicenseEnabled ? "1" : "0");
                        writer.WriteElementString("LLID", this.activationStatus.FloatingLicenseCallLicenseId);
                        writer.WriteEndElement();
                    }
                    {
                        writer.WriteStartElement("A");
                        writer.WriteElementString("ASN", this.activationStatus.ActivationSerialNumber);
                        // Cast to uint so the flags word is stored as a plain number rather than
                        // as member names; for example, Rental with Expired is 2 + 4 = "6".
                        writer.WriteElementString("F", ((uint)this.activationStatus.Flags).ToString());
                        writer.WriteElementString("DL", this.activationStatus.DaysLeft.ToString());
                        writer.WriteElementString("CID", this.activationStatus.ComputerId.ToString());
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                {
                    writer.WriteStartElement("S");
                    // The session and each participant write the same eleven children in the same
                    // order. Load reads them by name, so the order here only affects the output
                    // text.
                    writer.WriteElementString("S", this.session.Status.ToString());
                    writer.WriteElementString("ST", this.session.StartTime);
                    writer.WriteElementString("DU", this.session.Duration);
                    writer.WriteElementString("RN", this.session.RemoteName);
                    writer.WriteElementString("RS", this.session.RemoteSite);
                    // Direction is written by enum name and parsed back case-insensitively.
                    writer.WriteElementString("DI", this.session.Direction.ToString());
                    writer.WriteElementString("EN", this.session.Encryption ? "true" : "false");
                    writer.WriteElementString("P", this.session.Pid);
                    writer.WriteElementString("ET", this.session.EndpointType);
                    writer.WriteElementString("VC", this.session.VoiceCodec);
                    writer.WriteElementString("PS", this.session.PictureShareMode);
                    writer.WriteEndElement();
                }
                {
                    writer.WriteStartElement("PS");
                    foreach (RemoteAgentSession pSession in this.participants)
                    {
                        writer.WriteStartElement("P");
                        writer.WriteElementString("S", pSession.Status);
                        writer.WriteElementString("ST", pSession.StartTime);
                        writer.WriteElementString("DU", pSession.Duration);
                        writer.WriteElementString("RN", pSession.RemoteName);
                        writer.WriteElementString("RS", pSession.RemoteSite);
                        writer.WriteElementString("DI", pSession.Direction.ToString());
                        writer.WriteElementString("EN", pSession.Encryption ? "true" : "false");
                        writer.WriteElementString("P", pSession.Pid);
                        writer.WriteElementString("ET", pSession.EndpointType);
                        writer.WriteElementString("VC", pSession.VoiceCodec);
                        writer.WriteElementString("PS", pSession.PictureShareMode);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                {
                    // This C at the RAS level is the conference; it does not collide with the C
                    // capability entries under HW/CS, because Load only looks at direct children.
                    writer.WriteStartElement("C");
                    writer.WriteElementString("HP", this.conference.HostPid);
                    writer.WriteElementString("PR", this.conference.Privacy);
                    writer.WriteElementString("MB", this.conference.MaxBitrate);
                    writer.WriteElementString("PS", this.conference.PictureShareMode);
                    writer.WriteEndElement();
                }
                {
                    writer.WriteStartElement("SS");
                    foreach (RemoteAgentStream s in this.streams)
                    {
                        writer.WriteStartElement("S");
                        // Type is written by name; a stream whose type name Load cannot parse is
                        // dropped rather than defaulted.
                        writer.WriteElementString("T", s.Type.ToString());
                        {
                            writer.WriteStartElement("A");
                            writer.WriteElementString("C", s.AudioCodec);
                            writer.WriteElementString("R", s.AudioResolution);
                            writer.WriteElementString("S", s.AudioSeparation);
                            writer.WriteElementString("SR", s.AudioSampleRate);
                            writer.WriteEndElement();
                        }
                        {
                            writer.WriteStartElement("V");
                            writer.WriteElementString("C", s.VideoCodec);
                            writer.WriteElementString("S", s.VideoSource);
                            writer.WriteElementString("SS", s.VideoSourceStandard);
                            writer.WriteElementString("R", s.VideoResolution);
                            writer.WriteElementString("FR", s.VideoFrameRate);
                            writer.WriteElementString("TB", s.VideoTargetBitrate);
                            writer.WriteElementString("PB", s.VideoPeakBitrate);
                            writer.WriteElementString("GOP", s.VideoGOP);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                {
                    writer.WriteStartElement("SIP");
                    writer.WriteElementString("E", this.sipEnabled ? "1" : "0");
                    writer.WriteElementString("R", this.sipRegistered ? "1" : "0");
                    writer.WriteElementString("ST", this.sipStatus);
                    writer.WriteElementString("S", this.sipServer);
                    writer.WriteElementString("URI", this.sipUri);
                    writer.WriteElementString("T", this.sipTransportType);
                    writer.WriteEndElement();
                }
                {
                    writer.WriteStartElement("TL");
                    writer.WriteElementString("E", this.teamLinkEnabled ? "1" : "0");
                    writer.WriteElementString("R", this.teamLinkRegistered ? "1" : "0");
                    writer.WriteElementString("F", this.teamLinkForceRegistration ? "1" : "0");
                    writer.WriteElementString("S", this.teamLinkServer);
                    writer.WriteElementString("P", this.teamLinkPath);
                    writer.WriteElementString("C", this.teamLinkCluster);
                    // Stored as the signed integer of the flag combination, and read back with
                    // ReadIntegerElement.
                    writer.WriteElementString("CM", ((int)this.connectionMethods).ToString());
                    writer.WriteEndElement();
                }
                {
                    writer.WriteStartElement("RM");
                    writer.WriteElementString("CID", this.clientId);
                    // Cast through uint so the busy reason is stored as its number.
                    writer.WriteElementString("EB", ((uint)this.endpointBusyReason).ToString());
                    {
                        writer.WriteStartElement("STS");
                        // Builds month/day/year hour:minute:second with fixed zero padding and a
                        // 24-hour clock. Milliseconds and DateTimeKind are not written, so a round
                        // trip through Load drops sub-second detail. The default MinValue is
                        // written too, with its year padded to four digits.
                        writer.WriteElementString("TM", String.Format("{0:00}/{1:00}/{2:0000} {3:00}:{4:00}:{5:00}",
                                                      this.lastRemoteUpdateAttempt.Month,
                                                      this.lastRemoteUpdateAttempt.Day,
                                                      this.lastRemoteUpdateAttempt.Year,
                                                      this.lastRemoteUpdateAttempt.Hour,
                                                      this.lastRemoteUpdateAttempt.Minute,
                                                      this.lastRemoteUpdateAttempt.Second));
                        writer.WriteElementString("ST", this.lastRemoteUpdateStatus);
                        writer.WriteElementString("ID", this.lastRemoteUpdateId);
                        writer.WriteElementString("SST", this.lastRemoteChangeSerialNumberStatus);
                        writer.WriteElementString("SID", this.lastRemoteChangeSerialNumberId);
                        writer.WriteEndElement();
                    }
                    {
                        writer.WriteStartElement("CP");
                        writer.WriteElementString("WS", this.agentCapabilities.WebServiceAgent ? "true" : "false");
                        writer.WriteElementString("UID", this.agentCapabilities.UpdateIdentification ? "true" : "false");
                        // WebServiceAgent and UpdateIdentification go in WS and UID; the flags
                        // word carries every other capability as one unsigned number.
                        writer.WriteElementString("FL", ((uint)this.agentCapabilities.Flags).ToString());
                        writer.WriteEndElement();
                    }
                    {
                        writer.WriteStartElement("US");
                        foreach (MRMUriStruct uriStruct in snmpUpdateUriList)
                        {
                            writer.WriteStartElement("U");
                            // Written as an integer, as Load reads "T".
                            writer.WriteElementString("T", ((int)uriStruct.Type).ToString());
                            writer.WriteElementString("B", uriStruct.BaseUri.ToString());
                            writer.WriteElementString("M", uriStruct.FilePath.ToString());
                            writer.WriteElementString("U", uriStruct.UserName.ToString());
                            writer.WriteElementString("P", uriStruct.Password.ToString());
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                {
                    writer.WriteStartElement("NW");
                    {
                        writer.WriteStartElement("AS");
                        foreach (NetworkAdapterInfo n in networkAdapterInfoList)
                        {
                            writer.WriteStartElement("A");
                            // The index is written as text, and Load reads it back as an integer
                            // that defaults to -1.
                            writer.WriteElementString("I", n.Index.ToString());
                            writer.WriteElementString("N", n.Name);
                            writer.WriteElementString("D", n.Description);
                            writer.WriteElementString("M", n.MacAddress);
                            // Joins the addresses with commas and no trailing separator, so two
                            // entries A and B give "A,B", and an empty list gives an empty IPS
                            // element.
                            string s = "";
                            for (int i = 0; i < n.IpAddresses.Count; i++)
                            {
                                s += n.IpAddresses[i];
                                if (i < (n.IpAddresses.Count - 1))
                                {
                                    s += ",";
                                }
                            }
                            writer.WriteElementString("IPS", s);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                // Closes RAS; WriteEndDocument then closes anything still open.
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            catch (Exception)
            {
                // The document written so far is incomplete.
                return false;
            }
            finally
            {
                if (null != writer)
                    writer.Close();
            }

            // Reached only when every write succeeded; the writer has already been flushed and
            // closed in the finally block.
            return true;
        }

        //////////////////////////////////////////////////////////////
        // 'Load' loads the object with data from a file

        public bool Load(String remoteAgentStatusXml)
        {
            // Treats the text as XML, encodes it as UTF-8 bytes and hands them to Load(Stream). A
            // null string makes GetBytes throw, which is swallowed, so the result is false and
            // nothing changes.
            bool ret = false;
            System.IO.MemoryStream stateStream = null;
            try
            {
                stateStream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(remoteAgentStatusXml));
                ret = Load(stateStream);
            }
            catch
            {
            }
            finally
            {
                if (null != stateStream)
                    stateStream.Close();
            }
            return ret;
        }

        /// <summary>
        /// Closes the caller's stream in every case, so the stream cannot be reused after this
        /// call.
        /// </summary>
        public bool Load(System.IO.Stream stateStream)
        {
            System.Xml.XmlNode xnRemoteAgentStatus;
            try
            {
                // Any exception while reading or parsing, or a null document, leaves the root node
                // null; the method then returns false without touching any field.
                System.Xml.XmlDocument xmlDoc = XmlUtility.LoadDocFromXmlStream(stateStream);
                // SelectSingleNode on the document with a bare name matches only a root element
                // named RAS, so a document with another root yields null.
                xnRemoteAgentStatus = (xmlDoc == null) ? null : xmlDoc.SelectSingleNode("RAS");
            }
            catch
            {
                xnRemoteAgentStatus = null;
            }
            finally
            {
                if (null != stateStream)
                    stateStream.Close();
            }

            if (null != xnRemoteAgentStatus)
            {
                try
                {
                    // A missing ET gives Unknown's name. Enum.Parse ignores case and also accepts
                    // a numeric string, so "3" becomes the value 3 even when no member has it. Any
                    // other unparsable text falls back to Unknown.
                    this.endpointType = (EMRMEndpointType)Enum.Parse(typeof(EMRMEndpointType), XmlUtility.ReadElement(xnRemoteAgentStatus, "ET", EMRMEndpointType.Unknown.ToString()), true);
                }
                catch
                {
                    this.endpointType = EMRMEndpointType.Unknown;
                }
                appRunning = XmlUtility.ReadBooleanElement(xnRemoteAgentStatus, "AR", false);

                // The ?. operator carries a missing section forward as null instead of throwing,
                // and that null is what the XmlUtility reads below receive as their parent.
                System.Xml.XmlNode xnHardware = xnRemoteAgentStatus?.SelectSingleNode("HW");
                this.partNumber = XmlUtility.ReadElement(xnHardware, "PN", "");
                this.boardNumber = XmlUtility.ReadElement(xnHardware, "BN", "");
                this.deviceName = XmlUtility.ReadElement(xnHardware, "DN", "");
                this.serialNumber = XmlUtility.ReadElement(xnHardware, "SN", "");

                // Rebuilt from scratch so that entries from an earlier load never linger; a
                // missing CS leaves the list empty.
                this.hardwareCapabilities = new List<RemoteAgentHardwareCapability>();
                System.Xml.XmlNode xnCapabilities = xnHardware?.SelectSingleNode("CS");
                if (null != xnCapabilities)
                {
                    System.Xml.XmlNodeList xnCapabilityList = xnCapabilities.SelectNodes("C");
                    foreach (System.Xml.XmlNode xnCapability in xnCapabilityList)
                    {
                        try
                        {
                            RemoteAgentHardwareCapability c = new RemoteAgentHardwareCapability();
                            c.Description = XmlUtility.ReadElement(xnCapability, "D", "");
                            c.Value = XmlUtility.ReadElement(xnCapability, "V", "");
                            this.hardwareCapabilities.Add(c);
                        }
                        catch
                        {
                            // An error parsing one entry shouldn't take everything down with it.  Instead, ignore errors on this level.
                        }
                    }
                }

                System.Xml.XmlNode xnNetwork = xnHardware?.SelectSingleNode("N");
                System.Xml.XmlNode xnWl = xnNetwork?.SelectSingleNode("WL");
                this.wirelessLinkConnected = XmlUtility.ReadBooleanElement(xnWl, "LC", false);
                // Read as an int with a default of 0 and stored without clamping.
                this.wirelessSignalStrength = XmlUtility.ReadIntegerElement(xnWl, "SS", 0);
                System.Xml.XmlNode xnWr = xnNetwork?.SelectSingleNode("WR");
                this.wiredLinkConnected = XmlUtility.ReadBooleanElement(xnWr, "LC", false);

                System.Xml.XmlNode xnPower = xnHardware?.SelectSingleNode("P");
                // BPR is read as unsigned, matching how Save writes the uint field.
                this.batteryPercentRemaining = XmlUtility.ReadUnsignedIntegerElement(xnPower, "BPR", 0);
                this.batteryExternalPower = XmlUtility.ReadBooleanElement(xnPower, "AC", false);

                System.Xml.XmlNode xnSoftware = xnRemoteAgentStatus?.SelectSingleNode("SW");
                // Read the versions
                versions = new RemoteAgentVersionList();
                System.Xml.XmlNode xnVersions = xnSoftware?.SelectSingleNode("VS");
                if (null != xnVersions)
                {
                    System.Xml.XmlNodeList xnVersionList = xnVersions.SelectNodes("V");
                    foreach (System.Xml.XmlNode xnVersion in xnVersionList)
                    {
                        try
                        {
                            RemoteAgentVersion version = new RemoteAgentVersion();
                            version.Description = XmlUtility.ReadElement(xnVersion, "D", SOFTWARETYPE_SOFTWARE_UNKNOWN_STRING);
                            version.Number = XmlUtility.ReadElement(xnVersion, "N", "0.0.0.0");
                            versions.Add(version);
                        }
                        catch
                        {
                            // An error parsing one entry shouldn't take everything down with it.  Instead, ignore errors on this level.
                        }
                    }
                }
                // Floating License
                System.Xml.XmlNode xnFloatingLicenseEnabled = xnSoftware?.SelectSingleNode("FL");
                // Order matters: this setter sets or clears the ServerLicensed bit, and the Flags
                // assignment below then overwrites the whole word. The field set here survives, so
                // FloatingLicenseEnabled still reflects E. Example: E="0" with F="16" leaves the
                // field false but the getter true.
                activationStatus.FloatingLicenseEnabled = XmlUtility.ReadBooleanElement(xnFloatingLicenseEnabled, "E", false);
                activationStatus.FloatingLicenseCallLicenseId = XmlUtility.ReadElement(xnFloatingLicenseEnabled, "LLID", "");
                // Activation
                System.Xml.XmlNode xnActivation = xnSoftware?.SelectSingleNode("A");
                activationStatus.ActivationSerialNumber = XmlUtility.ReadElement(xnActivation, "ASN", "");
                // Read unsigned to match Save's uint output, then cast straight to the enum, so
                // undefined bits are kept as they are.
                activationStatus.Flags = (RemoteAgentActivationStatus.EActivationFlags)XmlUtility.ReadUnsignedIntegerElement(xnActivation, "F", 0);
                activationStatus.ComputerId = XmlUtility.ReadIntegerElement(xnActivation, "CID", 0);
                activationStatus.DaysLeft = XmlUtility.ReadIntegerElement(xnActivation, "DL", 0);
                // Read the session
                this.session = new RemoteAgentSession();
                System.Xml.XmlNode xnSession = xnRemoteAgentStatus?.SelectSingleNode("S");
                // A missing S gives the Disconnected name, so IsConnected is false when the status
                // element is absent.
                session.Status = XmlUtility.ReadElement(xnSession, "S", EMRMSessionStatus.Disconnected.ToString());
                try
                {
                    // An unparsable direction is replaced by Incoming rather than failing the
                    // session read.
                    this.session.Direction = (EMRMDirection)Enum.Parse(typeof(EMRMDirection), XmlUtility.ReadElement(xnSession, "DI", EMRMDirection.Incoming.ToString()), true);
                }
                catch
                {
                    session.Direction = EMRMDirection.Incoming;
                }
                this.session.StartTime = XmlUtility.ReadElement(xnSession, "ST", "");
                this.session.Duration = XmlUtility.ReadElement(xnSession, "DU", "");
                this.session.RemoteName = XmlUtility.ReadElement(xnSession, "RN", "");
                this.session.RemoteSite = XmlUtility.ReadElement(xnSession, "RS", "");
                this.session.Encryption = XmlUtility.ReadBooleanElement(xnSession, "EN", false);
                this.session.Pid = XmlUtility.ReadElement(xnSession, "P", "");
                this.session.EndpointType = XmlUtility.ReadElement(xnSession, "ET", "");
                this.session.VoiceCodec = XmlUtility.ReadElement(xnSession, "VC", "");
                this.session.PictureShareMode = XmlUtility.ReadElement(xnSession, "PS", "");
                // Read the participants
                this.participants = new List<RemoteAgentSession>();
                System.Xml.XmlNode xnParticipants = xnRemoteAgentStatus?.SelectSingleNode("PS");

                if (null != xnParticipants)
                {
                    XmlNodeList xnParticipantList = xnParticipants.SelectNodes("P");
                    foreach (XmlNode xnParticipant in xnParticipantList)
                    {
                        try
                        {
                            RemoteAgentSession participant = new RemoteAgentSession();
                            participant.Status = XmlUtility.ReadElement(xnParticipant, "S", EMRMSessionStatus.Disconnected.ToString());
                            try
                            {
                                // The inner try keeps a bad direction from dropping the
                                // participant; only other failures in this block skip the whole
                                // entry.
                                participant.Direction = (EMRMDirection)Enum.Parse(typeof(EMRMDirection), XmlUtility.ReadElement(xnParticipant, "DI", EMRMDirection.Incoming.ToString()), true);
                            }
                            catch
                            {
                                participant.Direction = EMRMDirection.Incoming;
                            }
                            participant.StartTime = XmlUtility.ReadElement(xnParticipant, "ST", "");
                            participant.Duration = XmlUtility.ReadElement(xnParticipant, "DU", "");
                            participant.RemoteName = XmlUtility.ReadElement(xnParticipant, "RN", "");
                            participant.RemoteSite = XmlUtility.ReadElement(xnParticipant, "RS", "");
                            participant.Encryption = XmlUtility.ReadBooleanElement(xnParticipant, "EN", false);
                            participant.Pid = XmlUtility.ReadElement(xnParticipant, "P", "");
                            participant.EndpointType = XmlUtility.ReadElement(xnParticipant, "ET", "");
                            participant.VoiceCodec = XmlUtility.ReadElement(xnParticipant, "VC", "");
                            participant.PictureShareMode = XmlUtility.ReadElement(xnParticipant, "PS", "");
                            this.participants.Add(participant);
                        }
                        catch
                        {
                            // An error parsing one entry shouldn't take everything down with it.  Instead, ignore errors on this level.
                        }
                    }
                }

                // Conference
                this.conference = new RemoteAgentStatus.RemoteAgentConference();
                System.Xml.XmlNode xnConference = xnRemoteAgentStatus?.SelectSingleNode("C");
                this.conference.HostPid = XmlUtility.ReadElement(xnConference, "HP", "");
                this.conference.Privacy = XmlUtility.ReadElement(xnConference, "PR", "");
                this.conference.MaxBitrate = XmlUtility.ReadElement(xnConference, "MB", "");
                this.conference.PictureShareMode = XmlUtility.ReadElement(xnConference, "PS", "");

                // Read the streams
                this.streams = new List<RemoteAgentStream>();
                System.Xml.XmlNode xnStreams = xnRemoteAgentStatus?.SelectSingleNode("SS");
                if (null != xnStreams)
                {
                    XmlNodeList xnStreamList = xnStreams.SelectNodes("S");
                    foreach (XmlNode xnStream in xnStreamList)
                    {
                        try
                        {
                            RemoteAgentStream stream = new RemoteAgentStream();
                            // No inner try here: an unparsable T throws into the per-stream catch,
                            // so that stream is left out of the list entirely.
                            stream.Type = (EMRMStreamType)Enum.Parse(typeof(EMRMStreamType), XmlUtility.ReadElement(xnStream, "T", EMRMStreamType.Voice.ToString()), true);
                            XmlNode xnAudio = xnStream?.SelectSingleNode("A");
                            stream.AudioCodec = XmlUtility.ReadElement(xnAudio, "C", "");
                            stream.AudioResolution = XmlUtility.ReadElement(xnAudio, "R", "");
                            stream.AudioSeparation = XmlUtility.ReadElement(xnAudio, "S", "");
                            stream.AudioSampleRate = XmlUtility.ReadElement(xnAudio, "SR", "");
                            XmlNode xnVideo = xnStream?.SelectSingleNode("V");
                            stream.VideoCodec = XmlUtility.ReadElement(xnVideo, "C", "");
                            stream.VideoSource = XmlUtility.ReadElement(xnVideo, "S", "");
                            stream.VideoSourceStandard = XmlUtility.ReadElement(xnVideo, "SS", "");
                            stream.VideoResolution = XmlUtility.ReadElement(xnVideo, "R", "");
                            stream.VideoFrameRate = XmlUtility.ReadElement(xnVideo, "FR", "");
                            stream.VideoTargetBitrate = XmlUtility.ReadElement(xnVideo, "TB", "");
                            stream.VideoPeakBitrate = XmlUtility.ReadElement(xnVideo, "PB", "");
                            stream.VideoGOP = XmlUtility.ReadElement(xnVideo, "GOP", "");
                            this.streams.Add(stream);
                        }
                        catch
                        {
                            // An error parsing one entry shouldn't take everything down with it.  Instead, ignore errors on this level.
                        }
                    }
                }
                // SIP
                System.Xml.XmlNode xnSIP = xnRemoteAgentStatus?.SelectSingleNode("SIP");
                this.sipEnabled = XmlUtility.ReadBooleanElement(xnSIP, "E", false);
                this.sipRegistered = XmlUtility.ReadBooleanElement(xnSIP, "R", false);
                this.sipStatus = XmlUtility.ReadElement(xnSIP, "ST", "");
                this.sipServer = XmlUtility.ReadElement(xnSIP, "S", "");
                this.sipUri = XmlUtility.ReadElement(xnSIP, "URI", "");
                this.sipTransportType = XmlUtility.ReadElement(xnSIP, "T", "");

                // Team Link
                System.Xml.XmlNode xnTeamLink = xnRemoteAgentStatus?.SelectSingleNode("TL");
                this.teamLinkEnabled = XmlUtility.ReadBooleanElement(xnTeamLink, "E", false);
                this.teamLinkRegistered = XmlUtility.ReadBooleanElement(xnTeamLink, "R", false);
                this.teamLinkForceRegistration = XmlUtility.ReadBooleanElement(xnTeamLink, "F", false);
                this.teamLinkServer = XmlUtility.ReadElement(xnTeamLink, "S", "");
                this.teamLinkPath = XmlUtility.ReadElement(xnTeamLink, "P", "");
                this.teamLinkCluster = XmlUtility.ReadElement(xnTeamLink, "C", "");
                // Read as a signed integer, as Save wrote it, and cast to the flags enum without
                // checking for undefined bits.
                this.connectionMethods = (EConnectionMethod)XmlUtility.ReadIntegerElement(xnTeamLink, "CM", 0);

                // Remote Management
                System.Xml.XmlNode xnRM = xnRemoteAgentStatus?.SelectSingleNode("RM");
                this.clientId = XmlUtility.ReadElement(xnRM, "CID", "");
                this.endpointBusyReason = (EEndpointBusyReason)XmlUtility.ReadUnsignedIntegerElement(xnRM, "EB", 0);
                XmlNode xnStatus = xnRM?.SelectSingleNode("STS");
                // ReadDateTimeElement parses the month/day/year text that Save writes; a missing
                // TM gives MinValue.
                this.lastRemoteUpdateAttempt = XmlUtility.ReadDateTimeElement(xnStatus, "TM", DateTime.MinValue);
                this.lastRemoteUpdateStatus = XmlUtility.ReadElement(xnStatus, "ST", "");
                this.lastRemoteUpdateId = XmlUtility.ReadElement(xnStatus, "ID", "");
                this.lastRemoteChangeSerialNumberStatus = XmlUtility.ReadElement(xnStatus, "SST", "");
                this.lastRemoteChangeSerialNumberId = XmlUtility.ReadElement(xnStatus, "SID", "");
                XmlNode xnAgentCapabilities = xnRM?.SelectSingleNode("CP");
                // agentCapabilities is updated in place, and all three of its values are set here,
                // so nothing from before the load survives in it.
                agentCapabilities.WebServiceAgent = XmlUtility.ReadBooleanElement(xnAgentCapabilities, "WS", false);
                agentCapabilities.UpdateIdentification = XmlUtility.ReadBooleanElement(xnAgentCapabilities, "UID", false);
                agentCapabilities.Flags = (ERemoteAgentCapabilities)XmlUtility.ReadUnsignedIntegerElement(xnAgentCapabilities, "FL", 0);
                // Read the list of uriStructs
                snmpUpdateUriList = new MRMUriStructList();
                XmlNode xnURIStructList = xnRM?.SelectSingleNode("US");
                if (null != xnURIStructList)
                {
                    XmlNodeList xnURIStructListList = xnURIStructList.SelectNodes("U");
                    foreach (XmlNode xnURIStruct in xnURIStructListList)
                    {
                        // Each entry starts as URITYPE_NONE, so the fallback in the catch below
                        // matches the initial value.
                        MRMUriStruct uriStruct = new MRMUriStruct(EMRMUpdateLocationType.URITYPE_NONE);
                        try
                        {
                            // Save writes T as an integer, so an integer is read here; a missing T
                            // gives 0.
                            uriStruct.Type = (EMRMUpdateLocationType)XmlUtility.ReadIntegerElement(xnURIStruct, "T", 0);
                        }
                        catch
                        {
                            uriStruct.Type = EMRMUpdateLocationType.URITYPE_NONE;
                        }
                        uriStruct.BaseUri = XmlUtility.ReadElement(xnURIStruct, "B", "");
                        uriStruct.FilePath = XmlUtility.ReadElement(xnURIStruct, "M", "");
                        uriStruct.UserName = XmlUtility.ReadElement(xnURIStruct, "U", "");
                        uriStruct.Password = XmlUtility.ReadElement(xnURIStruct, "P", "");
                        snmpUpdateUriList.Add(uriStruct);
                    }
                }

                // Network
                System.Xml.XmlNode xnNW = xnRemoteAgentStatus?.SelectSingleNode("NW");
                this.networkAdapterInfoList = new NetworkAdapterInfoList();
                XmlNode xnListOfAdapters = xnNW?.SelectSingleNode("AS");
                if (null != xnListOfAdapters)
                {
                    XmlNodeList xnAdapterList = xnListOfAdapters.SelectNodes("A");
                    foreach (XmlNode xnAdapter in xnAdapterList)
                    {
                        NetworkAdapterInfo a = new NetworkAdapterInfo();
                        // A missing index gives -1, while a missing name, description or MAC gives
                        // empty text.
                        a.Index = XmlUtility.ReadIntegerElement(xnAdapter, "I", -1);
                        a.Name = XmlUtility.ReadElement(xnAdapter, "N", "");
                        a.Description = XmlUtility.ReadElement(xnAdapter, "D", "");
                        a.MacAddress = XmlUtility.ReadElement(xnAdapter, "M", "");
                        a.IpAddresses = new List<string>();
                        try
                        {
                            // Splits the comma-joined IPS text back into entries. An empty IPS
                            // yields one empty string, so an adapter saved with no addresses loads
                            // back with a single empty entry.
                            string[] ips = XmlUtility.ReadElement(xnAdapter, "IPS", "").Split(',');
                            for (int i = 0; i < ips.Length; i++)
                            {
                                a.IpAddresses.Add(ips[i]);
                            }
                        }
                        catch
                        {
                            // An error parsing one entry shouldn't take everything down with it.  Instead, ignore errors on this level.
                        }
                        // The adapter is added even when the address split failed, so its other
                        // values are kept.
                        this.networkAdapterInfoList.Add(a);
                    }
                }
            }

            // False when the stream held no readable RAS element, so nothing was loaded.
            return null != xnRemoteAgentStatus;
        }
    };
};
