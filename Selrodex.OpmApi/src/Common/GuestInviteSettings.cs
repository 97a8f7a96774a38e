/*
 * Guest-invitation options with defaults set by property initializers, which apply both to the
 * parameterless constructor and to the configuration constructor before it runs. The configuration
 * constructor reads string entries keyed by EConfigAccessItem, mostly as "yes" flags, with numeric
 * parsing and fallbacks for a few entries. Custom fields are kept as a list of
 * GuestInviteCustomField and can be queried by name. Two static helpers turn such a list into
 * single-line XML and parse it back. The parser reads the same element and attribute names the
 * writer produces.
 */
using Selrodex.OpmApi.AccessControl;
using Selrodex.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Guest-invitation options, either defaulted or loaded from the access-control configuration.
    /// </summary>
    public class GuestInviteSettings
    {
        public enum EDefaultUserMode
        {
            Expert,
            Field
        };

        /// <summary>
        /// The configuration constructor overwrites every defaulted property except
        /// IsConnectLicenseAvailable and CustomFields, which keep these initial values.
        /// </summary>
        public bool GuestUsersEnabled { get; set; } = true;
        public bool IsConnectLicenseAvailable { get; set; } = true;
        public bool GuestUsersSmsEnabled { get; set; }
        public int GuestUsersMaxSmsMessageLength { get; set; } = 100;
        public bool GuestUsersMustChangeInitialPassword { get; set; }
        public bool GuestUsersSendConfirmationEmail { get; set; } = true;
        public bool RecordImageAndVideoEnabled { get; set; } = true;
        public bool GlobalContactsAccessEnabled { get; set; }
        public bool UseInviterEmailAddressEnabled { get; set; }
        public bool ExpiryTimeSelectable { get; set; }
        public int DefaultExpiryHours { get; set; } = 24;

        /// <summary>
        /// Integer division: 36 hours reads as 1 day; setting 3 days stores 72 hours.
        /// </summary>
        public int DefaultExpiryDays
        {
            get
            {
                return DefaultExpiryHours / 24;
            }
            set
            {
                // No range check; for example -1 day stores -24 hours, and a very large value
                // overflows int arithmetic.
                DefaultExpiryHours = (value * 24);
            }
        }

        public bool DefaultCallInviterAutomatically { get; set; } = true;

        public bool GuestUsersDefaultDeleteWithContact { get; set; }

        public bool AllowSettingUserMode { get; set; }

        /// <summary>
        /// With the parameterless constructor this is Expert, because it is the enum's first
        /// member.
        /// </summary>
        public EDefaultUserMode DefaultUserMode { get; set; }

        /// <summary>
        /// Starts empty and stays empty when built from configuration; nothing in this class fills
        /// it.
        /// </summary>
        public List<GuestInviteCustomField> CustomFields { get; set; } = new List<GuestInviteCustomField>();

        public bool UseEnhancedTemplate { get; set; }

        public GuestInviteSettings() { }

        /// <summary>
        /// Every key except the enhanced-template flag must exist, or the indexer throws; numeric
        /// entries that are present but not numeric make int.Parse throw.
        /// </summary>
        public GuestInviteSettings(SortedList<EConfigAccessItem, string> settings)
        {
            // The comparison is exact and case-sensitive, so "Yes" or "true" reads as false. The
            // same holds for every "yes" flag below.
            GuestUsersEnabled = settings[EConfigAccessItem.GuestInviteAllowInviteExternalGuests] == "yes";
            GuestUsersSmsEnabled = settings[EConfigAccessItem.GuestInviteAllowTextMessageInvitations] == "yes";
            // Empty or null falls back to 100 characters.
            GuestUsersMaxSmsMessageLength = string.IsNullOrEmpty(settings[EConfigAccessItem.GuestInviteSmsMaxMessageLength]) ? 100 : int.Parse(settings[EConfigAccessItem.GuestInviteSmsMaxMessageLength]);
            GuestUsersMustChangeInitialPassword = settings[EConfigAccessItem.GuestInviteChangeTemporaryPassword] == "yes";
            GuestUsersSendConfirmationEmail = settings[EConfigAccessItem.GuestInviteInvitationSendConfirmation] == "yes";
            ExpiryTimeSelectable = settings[EConfigAccessItem.GuestInviteChooseExpiryTime] == "yes";
            // Empty falls back to 24 hours.
            DefaultExpiryHours = string.IsNullOrEmpty(settings[EConfigAccessItem.GuestInviteExpiry]) ? 24 : int.Parse(settings[EConfigAccessItem.GuestInviteExpiry]);
            // These two keys are inverted: "yes" turns the feature off, and any other value,
            // including empty, leaves it enabled.
            RecordImageAndVideoEnabled = settings[EConfigAccessItem.GuestInviteDisableRecording] != "yes";
            GlobalContactsAccessEnabled = settings[EConfigAccessItem.GuestInviteDisableGlobalDirectoryAccess] != "yes";
            GuestUsersDefaultDeleteWithContact = settings[EConfigAccessItem.GuestInviteDeactivateGuestUserAccount] == "yes";
            // The default here is true, but from configuration any value other than "yes",
            // including empty, makes it false.
            DefaultCallInviterAutomatically = settings[EConfigAccessItem.GuestInviteCallHostImmediately] == "yes";
            // Empty means enabled; otherwise only the value 1 enables it.
            UseInviterEmailAddressEnabled = String.IsNullOrEmpty(settings[EConfigAccessItem.GuestInviteFromEmail]) ? true : int.Parse(settings[EConfigAccessItem.GuestInviteFromEmail]) == 1;
            AllowSettingUserMode = settings[EConfigAccessItem.GuestInviteAllowSettingUserMode] == "yes";
            // Only "0" gives Expert; any other value, including empty, gives Field.
            DefaultUserMode = (settings[EConfigAccessItem.GuestInviteDefaultUserMode] == "0" ? EDefaultUserMode.Expert : EDefaultUserMode.Field);
            // This key is optional; when it is missing the template flag is false.
            UseEnhancedTemplate = settings.ContainsKey(EConfigAccessItem.GuestInviteUseEnhancedTemplate) && settings[EConfigAccessItem.GuestInviteUseEnhancedTemplate] == "yes";
        }

        /// <summary>
        /// Keeps list order, including duplicate or empty names, and throws if CustomFields has
        /// been set to null.
        /// </summary>
        public List<string> GetAllCustomFieldNamesList()
        {
            return CustomFields.Select(customField => customField.Name).ToList();
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the stored values; an unknown name gives an
        /// empty list.
        /// </summary>
        public List<string> GetCustomValuesListByFieldName(string customFieldName)
        {
            // With duplicate names, only the first matching field is used.
            GuestInviteCustomField guestInviteCustomFieldItem = CustomFields.Find(c => c.Name == customFieldName);

            if (guestInviteCustomFieldItem != null)
            {
                return new List<string>(guestInviteCustomFieldItem.Values);
            }

            return new List<string>();
        }

        /// <summary>
        /// Field names and values are written as attributes, so XML escaping handles special
        /// characters.
        /// </summary>
        public static string CustomFieldValueToXml(List<GuestInviteCustomField> customFields)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // No indentation and no newline characters, so the whole document is written on
                // one line.
                XmlWriterSettings xlmWriterSettings = new XmlWriterSettings();
                xlmWriterSettings.Indent = false;
                xlmWriterSettings.NewLineChars = "";
                xlmWriterSettings.NewLineHandling = NewLineHandling.None;
                // WriteStartDocument declares utf-8. The StreamReader below detects the byte order
                // mark that this encoding writes and does not return it, so the returned string
                // starts with the XML declaration.
                xlmWriterSettings.Encoding = System.Text.Encoding.UTF8;

                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xlmWriterSettings))
                {
                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("CustomFieldValueInfo");
                    // An empty list yields just the CustomFieldValueInfo root element; a null list
                    // throws when enumerated.
                    foreach (GuestInviteCustomField customField in customFields)
                    {
                        xmlWriter.WriteStartElement("CustomField");
                        xmlWriter.WriteAttributeString("CustomFieldName", customField.Name);
                        xmlWriter.WriteAttributeString("Required", customField.Required ? "true" : "false");
                        // Each value becomes its own CustomValue child, in list order, so
                        // duplicates are written twice.
                        foreach (string customValue in customField.Values)
                        {
                            xmlWriter.WriteStartElement("CustomValue");
                            xmlWriter.WriteAttributeString("CustomValueName", customValue);
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    // The writer was created without CloseOutput, so disposing it leaves
                    // memoryStream open for the rewind and read that follow.
                    xmlWriter.Flush();
                }
                // Rewound so the reader starts at the beginning of the written XML.
                memoryStream.Seek(0, SeekOrigin.Begin);
                // Disposing the reader also disposes memoryStream; the outer using then disposes
                // it again.
                using (StreamReader reader = new StreamReader(memoryStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Never throws: empty input, a missing root or malformed XML all yield an empty or partial
        /// list.
        /// </summary>
        public static List<GuestInviteCustomField> CustomFieldValueFromXml(string customFieldValueInfoXml)
        {
            List<GuestInviteCustomField> customFields = new List<GuestInviteCustomField>();
            if (!String.IsNullOrEmpty(customFieldValueInfoXml))
            {
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // No resolver, so external entities in the input are never loaded.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.LoadXml(customFieldValueInfoXml);
                    // Relative to the document, this matches only a root element with exactly this
                    // name; any other root yields the empty list.
                    XmlNode xmlNode = (XmlNode)xmlDocument.SelectSingleNode("CustomFieldValueInfo");
                    if (xmlNode != null)
                    {
                        XmlNodeList nodeList = xmlNode.SelectNodes("CustomField");
                        if (nodeList.Count > 0)
                        {
                            foreach (XmlNode customFieldNode in nodeList)
                            {
                                GuestInviteCustomField customField = new GuestInviteCustomField();
                                // These read the same attribute names CustomFieldValueToXml
                                // writes, so a list written there comes back with the same names,
                                // flags and values.
                                customField.Name = XmlUtility.ReadAttribute(customFieldNode, "CustomFieldName", "");
                                customField.Required = XmlUtility.ReadBooleanAttribute(customFieldNode, "Required", false);
                                XmlNodeList customValueNodeList = customFieldNode.SelectNodes("CustomValue");
                                foreach (XmlNode customValueNode in customValueNodeList)
                                {
                                    string customValue = XmlUtility.ReadAttribute(customValueNode, "CustomValueName", "");
                                    customField.Values.Add(customValue);
                                }
                                // A field is added only after all of its values are read. If an
                                // exception interrupts a field, that field is dropped, and fields
                                // added before it are still returned.
                                customFields.Add(customField);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Can be empty, complete, or a prefix of the fields in the input when parsing stopped
            // on an error.
            return customFields;
        }


    }

}
