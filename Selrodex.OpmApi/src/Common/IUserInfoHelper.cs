/*
 * Converts user objects to and from compact XML strings. ToXml writes one user element, or several
 * under a users root, into a UTF-8 memory stream and returns the stream's text. FromXml parses the
 * string with external resolution off and fills objects through ReadUserElement. The private
 * writer and reader share fourteen element names: booleans travel as yes or no, enums as integers,
 * and durations and times as tick counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// static helper class to read and write the object
    /// </summary>
    public static class IUserInfoHelper
    {
        // writer
        static void WriteUserElement(XmlWriter textWriter, IUserInfo user)
        {
            // Writes fourteen child elements, in this order, inside one user element.
            textWriter.WriteStartElement("user");
            textWriter.WriteElementString("unique_id", user.UniqueId);
            textWriter.WriteElementString("username", user.UserName);
            textWriter.WriteElementString("firstname", user.FirstName);
            textWriter.WriteElementString("lastname", user.LastName);
            textWriter.WriteElementString("email", user.EmailAddress);
            textWriter.WriteElementString("uri", user.SipExternalURI);
            textWriter.WriteElementString("uri_int", user.SipInternalURI);
            // Flags become yes or no, and ReadBooleanElement turns them back into booleans.
            textWriter.WriteElementString("is_guest", user.IsGuest ? "yes" : "no");
            textWriter.WriteElementString("is_meeting_guest", user.IsMeetingGuest ? "yes" : "no");
            textWriter.WriteElementString("account_type", ((int)user.AccountType).ToString());
            textWriter.WriteElementString("guest_invite_status", ((int)user.GuestInviteStatus).ToString());
            // Written as TimeSpan ticks, so a one-day duration becomes 864000000000 and is read
            // back with new TimeSpan(ticks).
            textWriter.WriteElementString("account_expiry_duration", user.AccountExpiryDuration.Ticks.ToString());
            textWriter.WriteElementString("domain_expiry_duration", user.DomainExpiryDuration.Ticks.ToString());
            // The DateTimeKind is not stored; the reader marks the rebuilt time as Utc.
            textWriter.WriteElementString("last_modified_time_utc", user.LastModifiedTimeUtc.Ticks.ToString());
            textWriter.WriteEndElement();
        }

        // write converted to xml string
        public static string ToXml(IUserInfo user)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.NewLineChars = string.Empty;
                settings.NewLineHandling = NewLineHandling.None;
                settings.Encoding = System.Text.Encoding.UTF8;

                // Disposing the writer flushes it, and because CloseOutput defaults to false,
                // memStream stays open for the rewind and read.
                using (XmlWriter textWriter = XmlWriter.Create(memStream, settings))
                {
                    textWriter.WriteStartDocument();
                    // Write values here
                    WriteUserElement(textWriter, user);

                    textWriter.WriteEndDocument();
                    textWriter.Flush();
                }

                //this forces the memory stream to “rewind” to position 0. 
                memStream.Seek(0, SeekOrigin.Begin);

                //read the memory stream using a streamreader
                using (StreamReader r = new StreamReader(memStream))
                {
                    // StreamReader consumes the byte order mark from the UTF-8 writer, so it is
                    // not returned.
                    string result = r.ReadToEnd();
                    return result;
                }
            }
        }

        /// <summary>
        /// writes the List<IUserInfo> to an xml string
        /// </summary>
        public static string ToXml<T>(List<T> users) where T : IUserInfo
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.NewLineChars = string.Empty;
                settings.NewLineHandling = NewLineHandling.None;
                settings.Encoding = System.Text.Encoding.UTF8;

                using (XmlWriter textWriter = XmlWriter.Create(memStream, settings))
                {
                    textWriter.WriteStartDocument();
                    // An empty list yields a self-closing users root.
                    textWriter.WriteStartElement("users");

                    // Write values here
                    foreach (T userInfo in users)
                    {
                        IUserInfo user = (IUserInfo)userInfo;
                        WriteUserElement(textWriter, user);
                    }

                    textWriter.WriteEndElement();
                    textWriter.WriteEndDocument();
                    textWriter.Flush();
                }

                //this forces the memory stream to “rewind” to position 0. 
                memStream.Seek(0, SeekOrigin.Begin);

                //read the memory stream using a streamreader
                using (StreamReader r = new StreamReader(memStream))
                {
                    string result = r.ReadToEnd();
                    return result;
                }
            }
        }
        
        /// <summary>
        /// member loader
        /// </summary>
        private static void ReadUserElement(XmlNode node, IUserInfo user)
        {
            // Each call reads one tag with the current member value passed in and assigns the
            // result back, so user is updated in place.
            user.UniqueId = XmlUtility.ReadElement(node, "unique_id", user.UniqueId);
            user.UserName = XmlUtility.ReadElement(node, "username", user.UserName);
            user.FirstName = XmlUtility.ReadElement(node, "firstname", user.FirstName);
            // lastname, uri and uri_int pass an extra true argument that the other string reads
            // omit; keep it when changing these lines.
            user.LastName = XmlUtility.ReadElement(node, "lastname", true, user.LastName);
            user.EmailAddress = XmlUtility.ReadElement(node, "email", user.EmailAddress);
            user.SipExternalURI = XmlUtility.ReadElement(node, "uri", true, user.SipExternalURI);
            user.SipInternalURI = XmlUtility.ReadElement(node, "uri_int", true, user.SipInternalURI);
            user.IsGuest = XmlUtility.ReadBooleanElement(node, "is_guest", user.IsGuest);
            user.IsMeetingGuest = XmlUtility.ReadBooleanElement(node, "is_meeting_guest", user.IsMeetingGuest);
            // Integers are cast straight to the enum types, the reverse of the int casts in
            // WriteUserElement.
            user.AccountType = (UserAccountType)XmlUtility.ReadIntegerElement(node, "account_type", (int)user.AccountType);
            user.GuestInviteStatus = (InviteStatus)XmlUtility.ReadIntegerElement(node, "guest_invite_status", (int)user.GuestInviteStatus);
            // Both durations are rebuilt from tick counts with new TimeSpan, mirroring the Ticks
            // the writer stores.
            user.AccountExpiryDuration = new TimeSpan(XmlUtility.ReadLongElement(node, "account_expiry_duration", user.AccountExpiryDuration.Ticks));
            user.DomainExpiryDuration = new TimeSpan(XmlUtility.ReadLongElement(node, "domain_expiry_duration", user.DomainExpiryDuration.Ticks));
            user.LastModifiedTimeUtc = new DateTime(XmlUtility.ReadLongElement(node, "last_modified_time_utc", user.LastModifiedTimeUtc.Ticks), DateTimeKind.Utc);
        }
        
        // loads the object from xml string
        public static void FromXml(string userXml, IUserInfo user)
        {
            XmlDocument doc = new XmlDocument();
#pragma warning disable S2755 // disable resolver
            // With XmlResolver null, external DTDs or entities referenced in userXml are not
            // fetched.
            doc = new XmlDocument { XmlResolver = null };
#pragma warning restore
            doc.LoadXml(userXml);

            // Only a root named user matches; any other root leaves user unchanged, and malformed
            // text has already thrown in LoadXml.
            XmlNode node = doc.SelectSingleNode("user");
            
            if (node != null)
            {
                ReadUserElement(node, user);
            }
        }

        // loads the List<T> from xml string
        public static void FromXml<T>(string usersXml, IList<T> users) 
            where T : IUserInfo, new()
        {
            XmlDocument doc = new XmlDocument();
            doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(usersXml);
            XmlNode node = doc.SelectSingleNode("users");

            // If the users root is missing, nothing is added; otherwise each user child becomes a
            // new T, filled from its constructor values and appended to the caller's list, which
            // is not cleared.
            if (node != null)
            {
                // read all the nodes and add them to users
                foreach (XmlNode userNode in node.SelectNodes("user"))
                {
                    T user = new T();
                    ReadUserElement(userNode, user);
                    users.Add(user);
                }
            }
        }
    }
}
