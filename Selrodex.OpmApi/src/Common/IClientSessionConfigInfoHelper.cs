/*
 * Converts a session configuration object to a single-line XML string and applies such a string
 * back onto an existing object. ToXml writes a session_config_info root holding flat settings,
 * then a guest_users group and a security group, with "yes"/"no" for flags and tick counts for the
 * two durations. FromXml looks up the same element names at the same nesting and assigns each
 * result to the matching property. Every read passes the property's current value as the default
 * argument, so the target object is both the source of fallbacks and the output. The two methods
 * share no state and can be called in either order.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public static class IClientSessionConfigInfoHelper
    {
        /// <summary>
        /// Writing to a MemoryStream with Encoding.UTF8 makes the XML declaration say utf-8, and
        /// the bytes are then decoded back into the returned string. A null sessionConfigInfo, or a
        /// null PasswordPolicy on it, throws NullReferenceException once the writer reaches those
        /// values.
        /// </summary>
        public static string ToXml(IClientSessionConfigInfo sessionConfigInfo)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Indentation and newlines are switched off, so the whole document comes out on
                // one line with no whitespace between elements.
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = false;
                xmlWriterSettings.NewLineChars = string.Empty;
                xmlWriterSettings.NewLineHandling = NewLineHandling.None;
                xmlWriterSettings.Encoding = Encoding.UTF8;

                // XmlWriterSettings.CloseOutput defaults to false, so disposing this writer at the
                // end of the block leaves memoryStream open for the rewind and read below.
                using (XmlWriter textWriter = XmlWriter.Create(memoryStream, xmlWriterSettings))
                {
                    // Emits the XML declaration ahead of the root; it is not an element, so
                    // FromXml's SelectSingleNode on the root name passes over it.
                    textWriter.WriteStartDocument();

                    textWriter.WriteStartElement("session_config_info");

                    // Integer settings are written with ToString and read back in FromXml by
                    // ReadIntegerElement under the same element name. Renaming an element here
                    // without changing FromXml makes that read fall back to the default it passes.
                    textWriter.WriteElementString("session_expiry_minutes", sessionConfigInfo.SessionExpiryMinutes.ToString());
                    textWriter.WriteElementString("session_polling_interval_seconds", sessionConfigInfo.SessionPollingIntervalSeconds.ToString());
                    textWriter.WriteElementString("session_retry_interval_seconds", sessionConfigInfo.SessionRetryIntervalSeconds.ToString());
                    textWriter.WriteElementString("check_for_updates_interval_minutes", sessionConfigInfo.CheckForUpdatesIntervalMinutes.ToString());
                    textWriter.WriteElementString("get_offline_credentials_interval_minutes", sessionConfigInfo.GetOfflineCredentialsIntervalMinutes.ToString());
                    // Booleans are written as the literal words "yes" and "no" rather than
                    // true/false, and FromXml reads them with ReadBooleanElement.
                    textWriter.WriteElementString("offline_sso_mode_enabled", sessionConfigInfo.OfflineSsoModeEnabled ? "yes" : "no");
                    textWriter.WriteElementString("offline_mode_enabled", sessionConfigInfo.OfflineModeEnabled ? "yes" : "no");
                    textWriter.WriteElementString("offline_mode_expiry_hours", sessionConfigInfo.OfflineModeExpiryHours.ToString());
                    // Durations are stored as raw TimeSpan ticks of 100 ns each, so a 90-day
                    // duration is written as 77760000000000. FromXml rebuilds them with new
                    // TimeSpan(ticks).
                    textWriter.WriteElementString("domain_expiry_duration", sessionConfigInfo.DomainExpiryDuration.Ticks.ToString());
                    textWriter.WriteElementString("password_expiry_duration", sessionConfigInfo.PasswordExpiryDuration.Ticks.ToString());

                    // These three settings still sit directly under session_config_info, not
                    // inside a group, so FromXml reads them from contentNode.
                    textWriter.WriteElementString("password_expiry_warning_days", sessionConfigInfo.PasswordExpiryWarningDays.ToString());
                    textWriter.WriteElementString("call_statistics_enabled", sessionConfigInfo.CallStatisticsEnabled ? "yes" : "no");
                    textWriter.WriteElementString("client_status_enabled", sessionConfigInfo.ClientStatusEnabled ? "yes" : "no");

                    // Guest-user settings get their own guest_users element, and FromXml reads
                    // them only when that element exists. Inside it the names drop the GuestUsers
                    // prefix that the properties carry, for example GuestUsersEnabled becomes
                    // enabled.
                    textWriter.WriteStartElement("guest_users");
                    textWriter.WriteElementString("enabled", sessionConfigInfo.GuestUsersEnabled ? "yes" : "no");
                    textWriter.WriteElementString("expiry_time_selectable", sessionConfigInfo.GuestUsersExpiryTimeSelectable ? "yes" : "no");
                    textWriter.WriteElementString("default_expiry_hours", sessionConfigInfo.GuestUsersDefaultExpiryHours.ToString());
                    textWriter.WriteElementString("min_expiry_hours", sessionConfigInfo.GuestUsersMinExpiryHours.ToString());
                    textWriter.WriteElementString("max_expiry_hours", sessionConfigInfo.GuestUsersMaxExpiryHours.ToString());
                    textWriter.WriteElementString("record_image_and_video_enabled", sessionConfigInfo.GuestUsersRecordImageAndVideoEnabled ? "yes" : "no");
                    textWriter.WriteElementString("global_contacts_access_enabled", sessionConfigInfo.GuestUsersGlobalContactsAccessEnabled ? "yes" : "no");
                    textWriter.WriteElementString("sms_enabled", sessionConfigInfo.GuestUsersSmsEnabled ? "yes" : "no");
                    textWriter.WriteElementString("max_sms_message_length", sessionConfigInfo.GuestUsersMaxSmsMessageLength.ToString());
                    textWriter.WriteElementString("default_call_inviter_automatically", sessionConfigInfo.GuestUsersDefaultCallInviterAutomatically ? "yes" : "no");
                    textWriter.WriteElementString("default_delete_with_contact", sessionConfigInfo.GuestUsersDefaultDeleteWithContact ? "yes" : "no");
                    // Closes guest_users. Without it, security would nest inside guest_users, and
                    // FromXml, which looks for security only directly under the root, would skip
                    // the password policy.
                    textWriter.WriteEndElement();

                    // Password policy values come from the nested PasswordPolicy object, and their
                    // element names differ from the property names; for example
                    // MinimumPasswordCaps is written as minimum_password_capital_letters.
                    textWriter.WriteStartElement("security");
                    textWriter.WriteElementString("minimum_password_length", sessionConfigInfo.PasswordPolicy.MinimumPasswordLength.ToString());
                    textWriter.WriteElementString("minimum_password_capital_letters", sessionConfigInfo.PasswordPolicy.MinimumPasswordCaps.ToString());
                    textWriter.WriteElementString("minimum_password_non_letters", sessionConfigInfo.PasswordPolicy.MinimumPasswordNonAlpha.ToString());
                    textWriter.WriteEndElement();

                    // Closes the root; this is the third WriteEndElement, matching the three
                    // WriteStartElement calls above.
                    textWriter.WriteEndElement();

                    textWriter.WriteEndDocument();

                    // Pushes any buffered output into memoryStream before the writer is disposed.
                    textWriter.Flush();
                }

                // Writing left the position at the end of the stream, so without this rewind
                // ReadToEnd would return an empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);

                // StreamReader detects and drops the UTF-8 byte order mark the writer emitted, so
                // the returned string starts at the XML declaration. Disposing the reader also
                // closes memoryStream, and the outer using disposing it again is allowed.
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Updates sessionConfigInfo in place from XML in the shape ToXml writes. LoadXml throws
        /// XmlException on malformed text. If the root element is not session_config_info, nothing
        /// is assigned, and a missing guest_users or security group leaves its properties
        /// untouched.
        /// </summary>
        public static void FromXml(string sessionConfigInfoXml, IClientSessionConfigInfo sessionConfigInfo)
        {
            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities that the input
            // refers to.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(sessionConfigInfoXml);

            // The XPath is relative to the document node, so it matches only a root element with
            // exactly this case-sensitive name.
            XmlNode contentNode = xmlDocument.SelectSingleNode("session_config_info");
            if (contentNode != null)
            {
                // The property's current value goes to XmlUtility as the default argument, so the
                // object itself supplies the fallback for this and every later read.
                sessionConfigInfo.SessionExpiryMinutes = XmlUtility.ReadIntegerElement(contentNode, "session_expiry_minutes", sessionConfigInfo.SessionExpiryMinutes);
                sessionConfigInfo.SessionPollingIntervalSeconds = XmlUtility.ReadIntegerElement(contentNode, "session_polling_interval_seconds", sessionConfigInfo.SessionPollingIntervalSeconds);
                sessionConfigInfo.SessionRetryIntervalSeconds = XmlUtility.ReadIntegerElement(contentNode, "session_retry_interval_seconds", sessionConfigInfo.SessionRetryIntervalSeconds);
                sessionConfigInfo.CheckForUpdatesIntervalMinutes = XmlUtility.ReadIntegerElement(contentNode, "check_for_updates_interval_minutes", sessionConfigInfo.CheckForUpdatesIntervalMinutes);
                sessionConfigInfo.GetOfflineCredentialsIntervalMinutes = XmlUtility.ReadIntegerElement(contentNode, "get_offline_credentials_interval_minutes", sessionConfigInfo.GetOfflineCredentialsIntervalMinutes);
                sessionConfigInfo.OfflineSsoModeEnabled = XmlUtility.ReadBooleanElement(contentNode, "offline_sso_mode_enabled", sessionConfigInfo.OfflineSsoModeEnabled);
                sessionConfigInfo.OfflineModeEnabled = XmlUtility.ReadBooleanElement(contentNode, "offline_mode_enabled", sessionConfigInfo.OfflineModeEnabled);
                sessionConfigInfo.OfflineModeExpiryHours = XmlUtility.ReadIntegerElement(contentNode, "offline_mode_expiry_hours", sessionConfigInfo.OfflineModeExpiryHours);
                // The stored long is turned back into a TimeSpan, with the current Ticks as the
                // default; a stored 864000000000 gives exactly one day.
                sessionConfigInfo.DomainExpiryDuration = new TimeSpan(XmlUtility.ReadLongElement(contentNode, "domain_expiry_duration", sessionConfigInfo.DomainExpiryDuration.Ticks));
                sessionConfigInfo.PasswordExpiryDuration = new TimeSpan(XmlUtility.ReadLongElement(contentNode, "password_expiry_duration", sessionConfigInfo.PasswordExpiryDuration.Ticks));
                sessionConfigInfo.PasswordExpiryWarningDays = XmlUtility.ReadIntegerElement(contentNode, "password_expiry_warning_days", sessionConfigInfo.PasswordExpiryWarningDays);
                sessionConfigInfo.CallStatisticsEnabled = XmlUtility.ReadBooleanElement(contentNode, "call_statistics_enabled", sessionConfigInfo.CallStatisticsEnabled);
                sessionConfigInfo.ClientStatusEnabled = XmlUtility.ReadBooleanElement(contentNode, "client_status_enabled", sessionConfigInfo.ClientStatusEnabled);

                // The path is relative to contentNode, so only a guest_users element directly
                // under the root is read.
                XmlNode guestNode = contentNode.SelectSingleNode("guest_users");
                if (guestNode != null)
                {
                    // Reads use the short child names written inside guest_users, looked up under
                    // guestNode rather than the root.
                    sessionConfigInfo.GuestUsersEnabled = XmlUtility.ReadBooleanElement(guestNode, "enabled", sessionConfigInfo.GuestUsersEnabled);
                    sessionConfigInfo.GuestUsersExpiryTimeSelectable = XmlUtility.ReadBooleanElement(guestNode, "expiry_time_selectable", sessionConfigInfo.GuestUsersExpiryTimeSelectable);
                    sessionConfigInfo.GuestUsersDefaultExpiryHours = XmlUtility.ReadIntegerElement(guestNode, "default_expiry_hours", sessionConfigInfo.GuestUsersDefaultExpiryHours);
                    sessionConfigInfo.GuestUsersMinExpiryHours = XmlUtility.ReadIntegerElement(guestNode, "min_expiry_hours", sessionConfigInfo.GuestUsersMinExpiryHours);
                    sessionConfigInfo.GuestUsersMaxExpiryHours = XmlUtility.ReadIntegerElement(guestNode, "max_expiry_hours", sessionConfigInfo.GuestUsersMaxExpiryHours);
                    sessionConfigInfo.GuestUsersRecordImageAndVideoEnabled = XmlUtility.ReadBooleanElement(guestNode, "record_image_and_video_enabled", sessionConfigInfo.GuestUsersRecordImageAndVideoEnabled);
                    sessionConfigInfo.GuestUsersGlobalContactsAccessEnabled = XmlUtility.ReadBooleanElement(guestNode, "global_contacts_access_enabled", sessionConfigInfo.GuestUsersGlobalContactsAccessEnabled);
                    sessionConfigInfo.GuestUsersSmsEnabled = XmlUtility.ReadBooleanElement(guestNode, "sms_enabled", sessionConfigInfo.GuestUsersSmsEnabled);
                    sessionConfigInfo.GuestUsersMaxSmsMessageLength = XmlUtility.ReadIntegerElement(guestNode, "max_sms_message_length", sessionConfigInfo.GuestUsersMaxSmsMessageLength);
                    sessionConfigInfo.GuestUsersDefaultCallInviterAutomatically = XmlUtility.ReadBooleanElement(guestNode, "default_call_inviter_automatically", sessionConfigInfo.GuestUsersDefaultCallInviterAutomatically);
                    sessionConfigInfo.GuestUsersDefaultDeleteWithContact = XmlUtility.ReadBooleanElement(guestNode, "default_delete_with_contact", sessionConfigInfo.GuestUsersDefaultDeleteWithContact);
                }

                // PasswordPolicy is dereferenced only when a security element exists, so a
                // document without one never touches that object.
                XmlNode securityNode = contentNode.SelectSingleNode("security");
                if (securityNode != null)
                {
                    sessionConfigInfo.PasswordPolicy.MinimumPasswordLength = XmlUtility.ReadIntegerElement(securityNode, "minimum_password_length", sessionConfigInfo.PasswordPolicy.MinimumPasswordLength);
                    sessionConfigInfo.PasswordPolicy.MinimumPasswordCaps = XmlUtility.ReadIntegerElement(securityNode, "minimum_password_capital_letters", sessionConfigInfo.PasswordPolicy.MinimumPasswordCaps);
                    sessionConfigInfo.PasswordPolicy.MinimumPasswordNonAlpha = XmlUtility.ReadIntegerElement(securityNode, "minimum_password_non_letters", sessionConfigInfo.PasswordPolicy.MinimumPasswordNonAlpha);
                }
            }
        }
    }
}
