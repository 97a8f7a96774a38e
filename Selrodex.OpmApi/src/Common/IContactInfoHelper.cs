/*
 * Serializes contact objects to XML and back, either one contact as a contact root or many under a
 * contacts root, and copies contacts property by property. WriteContactElement and
 * ReadContactElement define the per-contact format, and the single and list variants go through
 * them, so an element name must change in both. Enums, times and durations are stored as integers
 * or tick counts, and booleans as "yes"/"no". The contact type is stored as a keyword, which
 * StringToContactType maps back, along with enum names and numbers. Readers fill an existing
 * object or fresh instances, passing each current value as the default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public static class IContactInfoHelper
    {
        /// <summary>
        /// Writes one contact element at the writer's current position without starting or ending a
        /// document. This lets the two ToXml overloads place it either as the root or inside
        /// contacts. A null contact throws NullReferenceException.
        /// </summary>
        public static void WriteContactElement(XmlWriter textWriter, IContactInfo contact)
        {
            textWriter.WriteStartElement("contact");

            // Attributes must come straight after WriteStartElement. XmlWriter throws
            // InvalidOperationException for WriteAttributeString after a child element, so these
            // four lines must stay ahead of the first WriteElementString.
            textWriter.WriteAttributeString("uniqueId", contact.UniqueId);
            // Enums are stored as their integer value; an EntityState whose value is 2 is written
            // as "2", and ReadContactElement casts the integer back.
            textWriter.WriteAttributeString("entity_state", ((int)contact.EntityState).ToString());
            textWriter.WriteAttributeString("entity_type", ((int)contact.EntityType).ToString());
            // Only the tick count is written, not the DateTime kind; ReadContactElement rebuilds
            // the value as DateTimeKind.Utc.
            textWriter.WriteAttributeString("last_modified_time_utc", contact.LastModifiedTimeUtc.Ticks.ToString());
            textWriter.WriteElementString("name", contact.Name);
            textWriter.WriteElementString("address", contact.Address);
            textWriter.WriteElementString("address_secondary", contact.AddressSecondary);

            textWriter.WriteElementString("is_personal", (contact.IsPersonal) ? "yes" : "no");
            textWriter.WriteElementString("is_guest", (contact.IsGuest) ? "yes" : "no");
            textWriter.WriteElementString("guest_invite_status", ((int)contact.GuestInviteStatus).ToString());
            // SmsStatus is an integer written under the element name message_status, which differs
            // from the property name.
            textWriter.WriteElementString("message_status", contact.SmsStatus.ToString());
            textWriter.WriteElementString("metadata", contact.Metadata);
            textWriter.WriteElementString("expiry_duration", contact.ExpiryTimeDuration.Ticks.ToString());

            // Type is written as a short keyword, for example NorsafenDevice becomes "camera".
            // Values with no case here, such as UnknownContactType, write no "type" element, so
            // reading keeps the target's current type.
            switch (contact.Type)
            {
                case RegistrationServiceContactType.NorsafenExpert:
                    textWriter.WriteElementString("type", "computer");
                    break;
                case RegistrationServiceContactType.NorsafenDevice:
                    textWriter.WriteElementString("type", "camera");
                    break;
                case RegistrationServiceContactType.NorsafenMobile:
                    textWriter.WriteElementString("type", "mobile");
                    break;
                case RegistrationServiceContactType.ThirdPartyDevice:
                    textWriter.WriteElementString("type", "device");
                    break;
                case RegistrationServiceContactType.EnterpriseContact:
                    textWriter.WriteElementString("type", "person");
                    break;
                default:
                    break;
            }

            textWriter.WriteEndElement();
        }

        /// <summary>
        /// Produces a standalone document whose root is the contact element itself, the shape the
        /// single-contact FromXml overloads look for.
        /// </summary>
        public static string ToXml(IContactInfo contact)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = false;
                xmlWriterSettings.NewLineChars = string.Empty;
                xmlWriterSettings.NewLineHandling = NewLineHandling.None;
                xmlWriterSettings.Encoding = Encoding.UTF8;

                // The writer leaves memoryStream open when disposed because CloseOutput defaults
                // to false, which the read-back below depends on.
                using (XmlWriter textWriter = XmlWriter.Create(memoryStream, xmlWriterSettings))
                {
                    textWriter.WriteStartDocument();

                    WriteContactElement(textWriter, contact);

                    textWriter.WriteEndDocument();

                    textWriter.Flush();
                }

                // The stream position is at the end after writing, so it is moved back before
                // reading.
                memoryStream.Seek(0, SeekOrigin.Begin);

                // The UTF-8 byte order mark is detected and removed by the reader, so the result
                // begins with the XML declaration.
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Wraps the contacts in a single contacts root, the shape FromXml(string, IList&lt;T&gt;)
        /// reads. An empty list yields an empty contacts element. A null list, or a null item,
        /// throws NullReferenceException.
        /// </summary>
        public static string ToXml<T>(List<T> contacts) where T : IContactInfo
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = false;
                xmlWriterSettings.NewLineChars = string.Empty;
                xmlWriterSettings.NewLineHandling = NewLineHandling.None;
                xmlWriterSettings.Encoding = Encoding.UTF8;

                using (XmlWriter textWriter = XmlWriter.Create(memoryStream, xmlWriterSettings))
                {
                    textWriter.WriteStartDocument();

                    textWriter.WriteStartElement("contacts");

                    foreach (T contact in contacts)
                    {
                        // T is constrained to IContactInfo, so this conversion gives null only for
                        // a null item; for a value-type T it boxes the item.
                        IContactInfo iContact = contact as IContactInfo;
                        WriteContactElement(textWriter, iContact);
                    }

                    textWriter.WriteEndElement();

                    textWriter.WriteEndDocument();

                    textWriter.Flush();
                }

                memoryStream.Seek(0, SeekOrigin.Begin);

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Accepts the written keyword, the enum name, or the numeric value, case-insensitively, so
        /// "camera", "NorsafenDevice" and "1" all map to NorsafenDevice. A null str throws from
        /// ToLower.
        /// </summary>
        public static RegistrationServiceContactType StringToContactType(string str, RegistrationServiceContactType defaultValue)
        {
            RegistrationServiceContactType contactType;
            // Lower-casing makes the match case-insensitive, so "Camera", "CAMERA" and
            // "NorsafenDevice" land on the same cases.
            switch (str.ToLower())
            {
                case "0":
                case "computer":
                case "norsafenexpert":
                    contactType = RegistrationServiceContactType.NorsafenExpert;
                    break;
                case "1":
                case "camera":
                case "norsafendevice":
                    contactType = RegistrationServiceContactType.NorsafenDevice;
                    break;
                case "2":
                case "mobile":
                case "norsafenmobile":
                    contactType = RegistrationServiceContactType.NorsafenMobile;
                    break;
                case "3":
                case "device":
                case "thirdpartydevice":
                    contactType = RegistrationServiceContactType.ThirdPartyDevice;
                    break;
                case "4":
                case "person":
                case "enterprisecontact":
                    contactType = RegistrationServiceContactType.EnterpriseContact;
                    break;
                case "5":
                case "unknown":
                case "unknowncontacttype":
                    contactType = RegistrationServiceContactType.UnknownContactType;
                    break;
                default:
                    // Any other text is tried as an integer. Int32.Parse accepts surrounding
                    // whitespace and a sign, so " 3" becomes ThirdPartyDevice. The cast keeps
                    // numbers outside the named members, so "9" gives the enum value 9.
                    try
                    {
                        contactType = (RegistrationServiceContactType)Int32.Parse(str);
                    }
                    catch
                    {
                        // Reached on FormatException for text such as "tablet" and on
                        // OverflowException for numbers beyond Int32; either way the caller's
                        // default is returned.
                        contactType = defaultValue;
                    }

                    break;
            }

            return contactType;
        }

        /// <summary>
        /// The default goes to XmlUtility as the lower-case enum name, for example
        /// "norsafenmobile", which StringToContactType maps back to the same member. The fallback
        /// text therefore turns back into defaultValue itself.
        /// </summary>
        static RegistrationServiceContactType ReadContactTypeElement(XmlNode node, string name, RegistrationServiceContactType defaultValue)
        {
            string str = XmlUtility.ReadElement(node, name, defaultValue.ToString().ToLower());
            return StringToContactType(str, defaultValue);
        }

        /// <summary>
        /// Fills contact from one contact element and reads the same fourteen values
        /// WriteContactElement writes, passing each current value as the default. It does not check
        /// the element name, so callers must hand it a contact node.
        /// </summary>
        public static void ReadContactElement(XmlNode node, IContactInfo contact)
        {
            contact.UniqueId = XmlUtility.ReadAttribute(node, "uniqueId", contact.UniqueId);
            // The stored integers are cast straight to EntityState and EntityType without checking
            // that they name a defined member.
            contact.EntityState = (EntityState)XmlUtility.ReadIntegerAttribute(node, "entity_state", (int)contact.EntityState);
            contact.EntityType = (EntityType)XmlUtility.ReadIntegerAttribute(node, "entity_type", (int)contact.EntityType);
            contact.Name = XmlUtility.ReadElement(node, "name", contact.Name);
            contact.Address = XmlUtility.ReadElement(node, "address", contact.Address);
            contact.AddressSecondary = XmlUtility.ReadElement(node, "address_secondary", true, contact.AddressSecondary);
            contact.Type = ReadContactTypeElement(node, "type", contact.Type);
            contact.IsPersonal = XmlUtility.ReadBooleanElement(node, "is_personal", contact.IsPersonal);
            contact.IsGuest = XmlUtility.ReadBooleanElement(node, "is_guest", contact.IsGuest);
            contact.GuestInviteStatus = (InviteStatus)XmlUtility.ReadIntegerElement(node, "guest_invite_status", (int)contact.GuestInviteStatus);
            contact.SmsStatus = XmlUtility.ReadIntegerElement(node, "message_status", contact.SmsStatus);
            contact.Metadata = XmlUtility.ReadElement(node, "metadata", contact.Metadata);
            contact.ExpiryTimeDuration = new TimeSpan(XmlUtility.ReadLongElement(node, "expiry_duration", contact.ExpiryTimeDuration.Ticks));
            // Ticks are always rebuilt with DateTimeKind.Utc, so a stored 0 gives
            // DateTime.MinValue marked as UTC.
            contact.LastModifiedTimeUtc = new DateTime(XmlUtility.ReadLongAttribute(node, "last_modified_time_utc", contact.LastModifiedTimeUtc.Ticks), DateTimeKind.Utc);
        }

        /// <summary>
        /// Returns a new T filled from the XML. If the root is not contact, the object keeps what
        /// the parameterless constructor set.
        /// </summary>
        public static T FromXml<T>(string contactXml) where T : IContactInfo, new()
        {
            T contact = new T();
            FromXml(contactXml, contact);
            return contact;
        }

        /// <summary>
        /// Expects contact as the document root, as ToXml(IContactInfo) writes it; a contacts
        /// document leaves contact unchanged.
        /// </summary>
        public static void FromXml(string contactXml, IContactInfo contact)
        {
            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument = new XmlDocument();
            // With the resolver cleared, LoadXml does not fetch external DTDs or entities named in
            // the input.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(contactXml);

            XmlNode contentNode = xmlDocument.SelectSingleNode("contact");
            if (contentNode != null)
            {
                ReadContactElement(contentNode, contact);
            }
        }

        /// <summary>
        /// Appends one new T for each contact child of the contacts root and never clears contacts
        /// first, so reading the same XML twice adds each contact twice. Each item starts from its
        /// constructor's values, which become the read defaults.
        /// </summary>
        public static void FromXml<T>(string contactsXml, IList<T> contacts) where T : IContactInfo, new()
        {
            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(contactsXml);

            XmlNode rootNode = xmlDocument.SelectSingleNode("contacts");
            if (rootNode != null)
            {
                // Only direct children named contact are taken; other children of the root are
                // ignored.
                XmlNodeList nodeList = rootNode.SelectNodes("contact");
                foreach (XmlNode node in nodeList)
                {
                    T contact = new T();
                    ReadContactElement(node, contact);
                    contacts.Add(contact);
                }
            }
        }

        /// <summary>
        /// Copies the same fourteen properties the XML format carries, one assignment each. String
        /// properties end up referring to the same string instances as the source.
        /// </summary>
        public static void Copy(IContactInfo source, IContactInfo destination)
        {
            destination.UniqueId = source.UniqueId;
            destination.Name = source.Name;
            destination.Address = source.Address;
            destination.AddressSecondary = source.AddressSecondary;
            destination.Type = source.Type;
            destination.EntityType = source.EntityType;
            destination.EntityState = source.EntityState;
            destination.IsPersonal = source.IsPersonal;
            destination.IsGuest = source.IsGuest;
            destination.GuestInviteStatus = source.GuestInviteStatus;
            destination.SmsStatus = source.SmsStatus;
            destination.Metadata = source.Metadata;
            destination.ExpiryTimeDuration = source.ExpiryTimeDuration;
            destination.LastModifiedTimeUtc = source.LastModifiedTimeUtc;
        }
    }
}
