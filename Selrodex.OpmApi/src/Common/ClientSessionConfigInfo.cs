/*
 * Holds the session and guest-user settings a client receives, as plain fields with built-in
 * defaults. The XML constructor hands the object to a shared helper to fill in. Field initializers
 * run before that helper, so anything it leaves alone keeps its default. Beyond the accessors, the
 * class's own logic is GuestSettingsXml, which writes the two guest-restriction flags to a small
 * XML string and reads them back from one; no other field takes part in that string.
 */
using System;
using System.Text;
using System.Xml;
using Selrodex.Utility;
using System.IO;

namespace Selrodex.OpmApi.Common
{
    public class ClientSessionConfigInfo : IClientSessionConfigInfo
    {
        /// <summary>
        /// Timing defaults: session expiry 30 minutes, polling every 60 seconds, retry every 2
        /// seconds, update checks every 15 minutes and offline-credential refresh every 60 minutes.
        /// </summary>
        private int sessionExpiryMinutes = 30;
        private int sessionPollingIntervalSeconds = 60;
        private int sessionRetryIntervalSeconds = 2;
        private int checkForUpdatesIntervalMinutes = 15;
        private int getOfflineCredentialsIntervalMinutes = 60;

        /// <summary>
        /// These have no initializer, so both offline modes start disabled and the offline expiry
        /// starts at 0 hours.
        /// </summary>
        private bool offlineSsoModeEnabled;
        private bool offlineModeEnabled;
        private int offlineModeExpiryHours;

        private bool guestUsersEnabled;
        private int guestUsersDefaultExpiryHours = 24;
        private int guestUsersMinExpiryHours = 24;
        /// <summary>
        /// 365 * 24 = 8760 hours. The minimum and the default expiry are both 24 hours.
        /// </summary>
        private int guestUsersMaxExpiryHours = 365 * 24;
        private bool guestUsersExpiryTimeSelectable;
        private bool guestUsersSmsEnabled = false;
        private int guestUsersMaxSmsMessageLength = 100;
        private bool guestUsersDefaultCallInviterAutomatically = true;
        private bool guestUsersDefaultDeleteWithContact = false;
        private int passwordExpiryWarningDays = 7;
        private bool callStatisticsEnabled = true;
        /// <summary>
        /// Both durations start at zero length. PasswordPolicy starts as a fresh default instance
        /// held by this object, and its setter swaps the reference.
        /// </summary>
        private TimeSpan passwordExpiryDuration = new TimeSpan(0);
        private PasswordPolicy passwordPolicy = new PasswordPolicy();
        private TimeSpan domainExpiryDuration = new TimeSpan(0);
        /// <summary>
        /// Both guest restrictions default to enabled, matching the true fallback the
        /// GuestSettingsXml setter passes when reading them.
        /// </summary>
        private bool guestUsersRecordImageAndVideoEnabled = true;
        private bool guestUsersGlobalContactsAccessEnabled = true;
        private bool clientStatusEnabled;

        public ClientSessionConfigInfo()
        {
        }

        public ClientSessionConfigInfo(string clientSessionConfigInfoXml)
        {
            // Not chained to this(), but field initializers still run first, so the helper starts
            // from the defaults above.
            IClientSessionConfigInfoHelper.FromXml(clientSessionConfigInfoXml, this);
        }

        #region Properties
        public int SessionExpiryMinutes
        {
            get { return sessionExpiryMinutes; }
            set { sessionExpiryMinutes = value; }
        }

        public int SessionPollingIntervalSeconds
        {
            get { return sessionPollingIntervalSeconds; }
            set { sessionPollingIntervalSeconds = value; }
        }

        public int SessionRetryIntervalSeconds
        {
            get { return sessionRetryIntervalSeconds; }
            set { sessionRetryIntervalSeconds = value; }
        }

        public int CheckForUpdatesIntervalMinutes
        {
            get { return checkForUpdatesIntervalMinutes; }
            set { checkForUpdatesIntervalMinutes = value; }
        }

        public int GetOfflineCredentialsIntervalMinutes
        {
            get { return getOfflineCredentialsIntervalMinutes; }
            set { getOfflineCredentialsIntervalMinutes = value; }
        }

        public bool OfflineSsoModeEnabled
        {
            get
            {
                return offlineSsoModeEnabled;
            }
            set
            {
                offlineSsoModeEnabled = value;
            }
        }

        public bool OfflineModeEnabled
        {
            get
            {
                return offlineModeEnabled;
            }
            set
            {
                offlineModeEnabled = value;
            }
        }

        public int OfflineModeExpiryHours
        {
            get
            {
                return offlineModeExpiryHours;
            }
            set
            {
                offlineModeExpiryHours = value;
            }
        }

        public bool GuestUsersEnabled
        {
            get { return guestUsersEnabled; }
            set { guestUsersEnabled = value; }
        }

        public bool GuestUsersExpiryTimeSelectable
        {
            get { return guestUsersExpiryTimeSelectable; }
            set { guestUsersExpiryTimeSelectable = value; }
        }

        public int GuestUsersDefaultExpiryHours
        {
            get { return guestUsersDefaultExpiryHours; }
            set { guestUsersDefaultExpiryHours = value; }
        }

        public int GuestUsersMinExpiryHours
        {
            get { return guestUsersMinExpiryHours; }
            set { guestUsersMinExpiryHours = value; }
        }

        public int GuestUsersMaxExpiryHours
        {
            get { return guestUsersMaxExpiryHours; }
            set { guestUsersMaxExpiryHours = value; }
        }

        public bool GuestUsersSmsEnabled
        {
            get { return guestUsersSmsEnabled; }
            set { guestUsersSmsEnabled = value; }
        }

        public int GuestUsersMaxSmsMessageLength
        {
            get { return guestUsersMaxSmsMessageLength; }
            set { guestUsersMaxSmsMessageLength = value; }
        }

        public bool GuestUsersDefaultCallInviterAutomatically
        {
            get { return guestUsersDefaultCallInviterAutomatically; }
            set { guestUsersDefaultCallInviterAutomatically = value; }
        }

        public bool GuestUsersDefaultDeleteWithContact
        {
            get { return guestUsersDefaultDeleteWithContact; }
            set { guestUsersDefaultDeleteWithContact = value; }
        }

        public PasswordPolicy PasswordPolicy
        {
            get { return passwordPolicy; }
            set { passwordPolicy = value; }
        }

        public TimeSpan DomainExpiryDuration
        {
            get { return domainExpiryDuration; }
            set { domainExpiryDuration = value; }
        }

        public TimeSpan PasswordExpiryDuration
        {
            get { return passwordExpiryDuration; }
            set { passwordExpiryDuration = value; }
        }

        public int PasswordExpiryWarningDays
        {
            get { return passwordExpiryWarningDays; }
            set { passwordExpiryWarningDays = value; }
        }

        public bool GuestUsersRecordImageAndVideoEnabled
        {
            get { return guestUsersRecordImageAndVideoEnabled; }
            set { guestUsersRecordImageAndVideoEnabled = value; }
        }

        public bool GuestUsersGlobalContactsAccessEnabled
        {
            get { return guestUsersGlobalContactsAccessEnabled; }
            set { guestUsersGlobalContactsAccessEnabled = value; }
        }

        public bool CallStatisticsEnabled
        {
            get { return callStatisticsEnabled; }
            set { callStatisticsEnabled = value; }
        }

        public bool ClientStatusEnabled
        {
            get { return this.clientStatusEnabled; }
            set { this.clientStatusEnabled = value; }
        }
        #endregion

        public string GuestSettingsXml
        {
            get
            {
                // With no indentation or newlines, the result is one line. With both flags on it
                // reads: <?xml version="1.0"
                // encoding="utf-8"?><session_guest_settings><guest_restrictions><record_image_and_video_enabled>yes</record_image_and_video_enabled><global_contacts_access_enabled>yes</global_contacts_access_enabled></guest_restrictions></session_guest_settings>.
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = false;
                    settings.NewLineChars = "";
                    settings.NewLineHandling = NewLineHandling.None;
                    // Encoding.UTF8 writes a byte order mark. The StreamReader below detects and
                    // drops it, so the returned string starts with the declaration.
                    settings.Encoding = Encoding.UTF8;
                    // CloseOutput defaults to false, so disposing the writer leaves the memory
                    // stream open to be read after this block.
                    using (XmlWriter writer = XmlWriter.Create(memoryStream, settings))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("session_guest_settings");

                        writer.WriteStartElement("guest_restrictions");

                        writer.WriteElementString("record_image_and_video_enabled", this.guestUsersRecordImageAndVideoEnabled ? "yes" : "no");
                        writer.WriteElementString("global_contacts_access_enabled", this.guestUsersGlobalContactsAccessEnabled ? "yes" : "no");

                        writer.WriteEndElement();

                        writer.WriteEndElement();
                        writer.WriteEndDocument();

                        // Flush moves any buffered text into the stream before it is rewound and
                        // read.
                        writer.Flush();
                    }

                    // Writing left the position at the end, so the stream is rewound before
                    // reading.
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    using (StreamReader reader = new StreamReader(memoryStream))
                    {
                        return reader.ReadToEnd();
                    }
                }

            }
            set
            {
                // Only XmlException is caught, so malformed XML leaves both flags unchanged while
                // other exception types still propagate.
                try
                {
                    // Null, empty or whitespace-only input is ignored and leaves both flags as
                    // they were.
                    if (value != null && !String.IsNullOrEmpty(value.Trim()))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc = new XmlDocument();
                        // A null resolver stops external DTDs or entities from being fetched while
                        // parsing.
                        doc.XmlResolver = null;
                        doc.LoadXml(value);
                        // Both the session_guest_settings root and its guest_restrictions child
                        // must be present, under the same names the getter writes; otherwise
                        // nothing changes.
                        XmlNode rootNode = doc.SelectSingleNode("session_guest_settings");
                        if (rootNode != null)
                        {
                            XmlNode guestRestrictionsNode = rootNode.SelectSingleNode("guest_restrictions");
                            if (guestRestrictionsNode != null)
                            {
                                // Whenever guest_restrictions exists, both flags are assigned from
                                // the helper's result, with true passed as the fallback for each.
                                this.guestUsersRecordImageAndVideoEnabled = XmlUtility.ReadBooleanElement(guestRestrictionsNode, "record_image_and_video_enabled", true);
                                this.guestUsersGlobalContactsAccessEnabled = XmlUtility.ReadBooleanElement(guestRestrictionsNode, "global_contacts_access_enabled", true);
                            }
                        }
                    }
                }
                catch (XmlException) { }
            }
        }
    }
}
