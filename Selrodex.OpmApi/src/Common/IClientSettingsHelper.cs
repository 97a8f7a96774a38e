/*
 * Converts an IClientSettings object to a compact UTF-8 XML string under a client_settings root,
 * and applies such a string back onto an existing object. ToXml writes the flags, the two SIP
 * switches, the external and internal SIP server fields and the last-modified time as child
 * elements. FromXml reads the same element names through XmlUtility and uses each current property
 * value as the fallback. Passwords pass through LegacySecurityUtilities on the way out and through
 * its reverse call on the way in.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public static class IClientSettingsHelper
    {
        /// <summary>
        /// Builds the XML in a MemoryStream and then reads it back as text. The element names
        /// written here must match the names FromXml reads.
        /// </summary>
        public static string ToXml(IClientSettings settings)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // With no indentation and no newline characters, the whole document comes back as
                // a single line.
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = false;
                xmlWriterSettings.NewLineChars = string.Empty;
                xmlWriterSettings.NewLineHandling = NewLineHandling.None;
                xmlWriterSettings.Encoding = Encoding.UTF8;

                using (XmlWriter textWriter = XmlWriter.Create(memoryStream, xmlWriterSettings))
                {
                    textWriter.WriteStartDocument();

                    textWriter.WriteStartElement("client_settings");

                    // Flags are narrowed to short before being written, so only the low 16 bits of
                    // the flag value are kept.
                    textWriter.WriteElementString("flags", ((short)settings.Flags).ToString());
                    // Booleans are written as yes or no rather than true or false, so any reader
                    // of this XML must accept that form.
                    textWriter.WriteElementString("sip_enabled", settings.SipEnabled ? "yes" : "no");
                    textWriter.WriteElementString("sip_use_ext_account", settings.SipUseExtAccount ? "yes" : "no");
                    textWriter.WriteElementString("sip_registrar", settings.SipExternalServer.Address);
                    // The transport type is stored as its integer value, so reordering or
                    // renumbering the enum changes how stored data is read.
                    textWriter.WriteElementString("sip_transtype", ((int)settings.SipExternalServer.TransportType).ToString());
                    textWriter.WriteElementString("sip_username", settings.SipExternalServer.Username);
                    textWriter.WriteElementString("sip_password", Selrodex.Utility.LegacySecurityUtilities.ObfuscateString(settings.SipExternalServer.Password));
                    textWriter.WriteElementString("sip_domain", settings.SipExternalServer.Domain);
                    // AuthTypes is written with ToString and read back as an unsigned integer, so
                    // its text must stay a plain unsigned number.
                    textWriter.WriteElementString("sip_authtypes", settings.SipExternalServer.AuthTypes.ToString());

                    // The internal server repeats the external server's fields under the same
                    // names with an _int suffix.
                    textWriter.WriteElementString("sip_registrar_int", settings.SipInternalServer.Address);
                    textWriter.WriteElementString("sip_transtype_int", ((int)settings.SipInternalServer.TransportType).ToString());
                    textWriter.WriteElementString("sip_username_int", settings.SipInternalServer.Username);
                    textWriter.WriteElementString("sip_password_int", Selrodex.Utility.LegacySecurityUtilities.ObfuscateString(settings.SipInternalServer.Password));
                    textWriter.WriteElementString("sip_domain_int", settings.SipInternalServer.Domain);
                    textWriter.WriteElementString("sip_authtypes_int", settings.SipInternalServer.AuthTypes.ToString());
                    // Stored as ticks. FromXml always marks the result as UTC, whatever Kind the
                    // original value had.
                    textWriter.WriteElementString("last_modified_time_utc", settings.LastModifiedTimeUtc.Ticks.ToString());
                    textWriter.WriteEndElement();

                    textWriter.WriteEndDocument();

                    // Flushes buffered output into the MemoryStream before the stream is rewound
                    // and read.
                    textWriter.Flush();
                }

                // Writing leaves the position at the end of the stream. Without this rewind,
                // ReadToEnd would return an empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);

                // Encoding.UTF8 writes a byte order mark, and the StreamReader's default byte
                // order mark detection consumes it, so the mark does not appear in the returned
                // string.
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Updates an existing settings object in place. Missing elements keep current values, and
        /// SipExternalServer and SipInternalServer must already exist.
        /// </summary>
        public static void FromXml(string settingsXml, IClientSettings settings)
        {
            XmlDocument xmlDocument = new XmlDocument();

            // Turns off resolution of external resources, such as DTDs or external entities, while
            // the string is parsed.
            xmlDocument.XmlResolver = null;
            // Malformed input throws XmlException here, before any property of settings has been
            // assigned.
            xmlDocument.LoadXml(settingsXml);

            // If the root element has another name, this returns null and the method returns with
            // settings unchanged and no error.
            XmlNode contentNode = xmlDocument.SelectSingleNode("client_settings");
            // For flags, a value with bit 15 set was written as a negative number. For example,
            // 0x8001 is written as -32767 and read back through the same short narrowing.
            if (contentNode != null)
            {
                // Read as int, narrowed to short, then cast to the flags enum, mirroring the short
                // cast used when writing.
                settings.Flags = (RegistrationServiceUserFlags)((short)XmlUtility.ReadIntegerElement(contentNode, "flags", (int)((short)settings.Flags)));
                settings.SipEnabled = XmlUtility.ReadBooleanElement(contentNode, "sip_enabled", settings.SipEnabled);
                settings.SipUseExtAccount = XmlUtility.ReadBooleanElement(contentNode, "sip_use_ext_account", settings.SipUseExtAccount);
                settings.SipExternalServer.Address = XmlUtility.ReadElement(contentNode, "sip_registrar", true, settings.SipExternalServer.Address);
                settings.SipExternalServer.TransportType = (SipServer.ESIPTransportType)XmlUtility.ReadIntegerElement(contentNode, "sip_transtype", (int)settings.SipExternalServer.TransportType);
                settings.SipExternalServer.Username = XmlUtility.ReadElement(contentNode, "sip_username", true, settings.SipExternalServer.Username);
                // The fallback is the current password run through the same encoding, so a missing
                // element takes the same decode path as a stored one.
                settings.SipExternalServer.Password = XmlUtility.ReadElement(contentNode, "sip_password", true, Selrodex.Utility.LegacySecurityUtilities.ObfuscateString(settings.SipExternalServer.Password));
                // An empty stored value skips decoding and leaves the password empty.
                if (settings.SipExternalServer.Password != string.Empty)
                {
                    settings.SipExternalServer.Password = Selrodex.Utility.LegacySecurityUtilities.DeobfuscateString(settings.SipExternalServer.Password);
                }
                settings.SipExternalServer.Domain = XmlUtility.ReadElement(contentNode, "sip_domain", true, settings.SipExternalServer.Domain);
                settings.SipExternalServer.AuthTypes = XmlUtility.ReadUnsignedIntegerElement(contentNode, "sip_authtypes", settings.SipExternalServer.AuthTypes);

                // SipInternalServer must be non-null. Otherwise a NullReferenceException is thrown
                // here, after the flags, switches and external server fields have already been
                // updated.
                settings.SipInternalServer.Address = XmlUtility.ReadElement(contentNode, "sip_registrar_int", true, settings.SipInternalServer.Address);
                settings.SipInternalServer.TransportType = (SipServer.ESIPTransportType)XmlUtility.ReadIntegerElement(contentNode, "sip_transtype_int", (int)settings.SipInternalServer.TransportType);
                settings.SipInternalServer.Username = XmlUtility.ReadElement(contentNode, "sip_username_int", true, settings.SipInternalServer.Username);
                settings.SipInternalServer.Password = XmlUtility.ReadElement(contentNode, "sip_password_int", true, Selrodex.Utility.LegacySecurityUtilities.ObfuscateString(settings.SipInternalServer.Password));
                if (settings.SipInternalServer.Password != string.Empty)
                {
                    settings.SipInternalServer.Password = Selrodex.Utility.LegacySecurityUtilities.DeobfuscateString(settings.SipInternalServer.Password);
                }
                settings.SipInternalServer.Domain = XmlUtility.ReadElement(contentNode, "sip_domain_int", true, settings.SipInternalServer.Domain);
                settings.SipInternalServer.AuthTypes = XmlUtility.ReadUnsignedIntegerElement(contentNode, "sip_authtypes_int", settings.SipInternalServer.AuthTypes);
                // The tick value is always wrapped as DateTimeKind.Utc.
                settings.LastModifiedTimeUtc = new DateTime(XmlUtility.ReadLongElement(contentNode, "last_modified_time_utc", settings.LastModifiedTimeUtc.Ticks), DateTimeKind.Utc);
            }
        }
    }
}
