/*
 * Converts guest invitation objects to and from a flat XML element, copies them between instances,
 * and separately turns a string-to-string dictionary into JSON and back. ToXml builds a UTF-8
 * document in a memory stream through WriteGuestInviteElement and returns it as a string. FromXml
 * parses the string with external resolution off and fills an object in place through
 * ReadGuestInviteElement. The JSON pair works independently of the XML methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Selrodex.Utility;
using Newtonsoft.Json;

namespace Selrodex.OpmApi.Common
{
    // static helper class to read and write the object
    public static class IGuestInviteInfoHelper
    {
        // writer
        public static void WriteGuestInviteElement(XmlWriter textWriter, IGuestInviteInfo invite)
        {
            // Writes fifteen child elements: the call flag as yes or no, the expiry counts as
            // decimal text and the invite time as DateTime ticks.
            textWriter.WriteStartElement("guestinvite");            
            textWriter.WriteElementString("first_name", invite.FirstName);
            textWriter.WriteElementString("last_name", invite.LastName);
            textWriter.WriteElementString("method", invite.Method);
            textWriter.WriteElementString("email_address", invite.EmailAddress);
            textWriter.WriteElementString("phone_number", invite.PhoneNumber);
            textWriter.WriteElementString("language", invite.Language);
            textWriter.WriteElementString("from_language", invite.FromLanguage);
            textWriter.WriteElementString("call_immediately", invite.CallImmediately ? "yes" : "no");
            textWriter.WriteElementString("expiry_in_days", invite.ExpiryInDays.ToString());
            textWriter.WriteElementString("expiry_in_hours", invite.ExpiryInHours.ToString());
            textWriter.WriteElementString("message", invite.Message);
            textWriter.WriteElementString("metadata", invite.Metadata);
            textWriter.WriteElementString("custom_field_value_pairs", invite.CustomFieldValuePairs);
            textWriter.WriteElementString("user_mode", invite.UserMode);
            // Ticks carry no DateTimeKind; ReadGuestInviteElement marks the rebuilt value as Utc.
            textWriter.WriteElementString("invite_time_utc", invite.InviteTimeUtc.Ticks.ToString());

            textWriter.WriteEndElement();
        }

        public static string ToJson(Dictionary<string, string> customFieldValueDictionary)
        {
            // Serializes the dictionary to a JSON object, so a dictionary with key dept and value
            // sales becomes {"dept":"sales"}.
            return JsonConvert.SerializeObject(customFieldValueDictionary);
        }

        public static Dictionary<string, string> FromJson( string customFieldValuePairs)
        {
            // Null or empty input yields a new empty dictionary without calling the parser;
            // malformed JSON makes DeserializeObject throw.
            if (!string.IsNullOrEmpty(customFieldValuePairs))
            {
                // The literal text null deserializes to a null dictionary rather than an empty
                // one.
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(customFieldValuePairs);
            }
            
            return new Dictionary<string, string>();
        }


        // write converted to xml string
        public static string ToXml(IGuestInviteInfo invite)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.NewLineChars = string.Empty;
                settings.NewLineHandling = NewLineHandling.None;
                settings.Encoding = System.Text.Encoding.UTF8;

                // Disposing the writer at the end of this block flushes it, while memStream stays
                // open for the read below because CloseOutput defaults to false.
                using (XmlWriter textWriter = XmlWriter.Create(memStream, settings))
                {
                    textWriter.WriteStartDocument();
                    // Write values here
                    WriteGuestInviteElement(textWriter, invite);

                    textWriter.WriteEndDocument();
                    textWriter.Flush();
                }

                //this forces the memory stream to “rewind” to position 0. 
                memStream.Seek(0, SeekOrigin.Begin);

                //read the memory stream using a streamreader
                using (StreamReader r = new StreamReader(memStream))
                {
                    // StreamReader consumes the byte order mark that the UTF-8 writer emits, so it
                    // does not appear in the result.
                    string result = r.ReadToEnd();
                    return result;
                }
            }
        }

        // member loader
        public static void ReadGuestInviteElement(XmlNode node, IGuestInviteInfo invite)
        {
            // Each call names its tag and passes the member's current value, and the result is
            // assigned back into invite, so the object is updated in place.
            invite.FirstName = XmlUtility.ReadElement(node, "first_name", invite.FirstName);
            invite.LastName = XmlUtility.ReadElement(node, "last_name", invite.LastName);
            invite.Method = XmlUtility.ReadElement(node, "method", invite.Method);
            invite.EmailAddress = XmlUtility.ReadElement(node, "email_address", invite.EmailAddress);
            invite.PhoneNumber = XmlUtility.ReadElement(node, "phone_number", invite.PhoneNumber);
            invite.Language = XmlUtility.ReadElement(node, "language", invite.Language);
            invite.FromLanguage = XmlUtility.ReadElement(node, "from_language", invite.FromLanguage);
            // Both expiry values go through the unsigned integer reader, matching the decimal
            // ToString output of the writer.
            invite.ExpiryInDays = XmlUtility.ReadUnsignedIntegerElement(node, "expiry_in_days", invite.ExpiryInDays);
            invite.ExpiryInHours = XmlUtility.ReadUnsignedIntegerElement(node, "expiry_in_hours", invite.ExpiryInHours);
            // The writer emits yes or no for this flag, so the boolean reader must accept those
            // words.
            invite.CallImmediately = XmlUtility.ReadBooleanElement(node, "call_immediately", invite.CallImmediately);
            invite.Message = XmlUtility.ReadElement(node, "message", invite.Message);
            invite.Metadata = XmlUtility.ReadElement(node, "metadata", invite.Metadata);
            invite.CustomFieldValuePairs = XmlUtility.ReadElement(node, "custom_field_value_pairs", invite.CustomFieldValuePairs);
            invite.UserMode = XmlUtility.ReadElement(node, "user_mode", invite.UserMode);
            // The tick count is rebuilt as a DateTime marked Utc; an invite written as 10000000
            // ticks comes back one second after DateTime.MinValue.
            invite.InviteTimeUtc = new DateTime(XmlUtility.ReadLongElement(node, "invite_time_utc", invite.InviteTimeUtc.Ticks), DateTimeKind.Utc);
        }

        public static T FromXml<T> (string inviteXml) 
            where T  : IGuestInviteInfo, new()
        {
            // Creates T through its parameterless constructor and fills it through the overload
            // below.
            T invite = new T();
            FromXml(inviteXml, invite);
            
            return invite;
        }

        // loads the object from xml string
        public static void FromXml(string inviteXml, IGuestInviteInfo invite)
        {
            XmlDocument doc = new XmlDocument();
#pragma warning disable S2755 // disable resolver
            // With XmlResolver null, external DTDs or entities referenced by the input are not
            // fetched.
            doc = new XmlDocument { XmlResolver = null };
#pragma warning restore
            doc.LoadXml(inviteXml);

            // Only a root named guestinvite matches; any other root leaves invite as it was, and
            // malformed text has already thrown in LoadXml.
            XmlNode node = doc.SelectSingleNode("guestinvite");
            
            if (node != null)
            {
                ReadGuestInviteElement(node, invite);
            }
        }
        
        // copy
        public static void Copy(IGuestInviteInfo source, IGuestInviteInfo destination)
        {
            // Assigns the members one by one from source to destination; neither argument may be
            // null.
            destination.FirstName = source.FirstName;
            destination.LastName = source.LastName;
            destination.Method = source.Method;
            destination.EmailAddress = source.EmailAddress;
            destination.PhoneNumber = source.PhoneNumber;
            destination.Language = source.Language;
            destination.FromLanguage = source.FromLanguage;
            destination.ExpiryInHours = source.ExpiryInHours;
            destination.ExpiryInDays = source.ExpiryInDays;
            destination.CallImmediately = source.CallImmediately;
            destination.Message = source.Message;
            destination.Metadata = source.Metadata;
            destination.CustomFieldValuePairs = source.CustomFieldValuePairs;
            destination.UserMode = source.UserMode;
        }
    }
}
