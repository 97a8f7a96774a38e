/*
 * Serializes contact-list objects to XML and back, either one list as a contactList root or many
 * under a contactLists root. The private WriteContactListElement and ReadContactListElement define
 * the per-list format of three attributes and two child elements, and the single and collection
 * variants go through them. Readers update an existing object or fresh instances, passing current
 * values as defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public static class IContactListInfoHelper
    {
        /// <summary>
        /// Writes one contactList element, with the three attributes placed before the children
        /// because XmlWriter rejects attributes after element content. Unlike the contact format,
        /// no entity_type is written.
        /// </summary>
        static void WriteContactListElement(XmlWriter textWriter, IContactListInfo contactList)
        {
            textWriter.WriteStartElement("contactList");

            textWriter.WriteAttributeString("uniqueId", contactList.UniqueId);
            textWriter.WriteAttributeString("entity_state", ((int)contactList.EntityState).ToString());
            // Only ticks are stored; ReadContactListElement restores them as a UTC DateTime.
            textWriter.WriteAttributeString("last_modified_time_utc", contactList.LastModifiedTimeUtc.Ticks.ToString());
            textWriter.WriteElementString("name", contactList.Name);
            textWriter.WriteElementString("description", contactList.Description);

            textWriter.WriteEndElement();
        }

        /// <summary>
        /// Builds a standalone document with contactList as the root, the shape FromXml(string,
        /// IContactListInfo) looks for.
        /// </summary>
        public static string ToXml(IContactListInfo contactList)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = false;
                xmlWriterSettings.NewLineChars = string.Empty;
                xmlWriterSettings.NewLineHandling = NewLineHandling.None;
                xmlWriterSettings.Encoding = Encoding.UTF8;

                // Disposing the writer does not close memoryStream, because CloseOutput defaults
                // to false.
                using (XmlWriter textWriter = XmlWriter.Create(memoryStream, xmlWriterSettings))
                {
                    textWriter.WriteStartDocument();

                    WriteContactListElement(textWriter, contactList);

                    textWriter.WriteEndDocument();

                    textWriter.Flush();
                }

                // Rewinds to the start, otherwise ReadToEnd returns an empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// All lists go under one contactLists root; an empty list produces an empty root element,
        /// and a null list or item throws NullReferenceException.
        /// </summary>
        public static string ToXml<T>(List<T> contactLists) where T : IContactListInfo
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

                    textWriter.WriteStartElement("contactLists");

                    foreach (T contactList in contactLists)
                    {
                        IContactListInfo iContactList = contactList as IContactListInfo;
                        WriteContactListElement(textWriter, iContactList);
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
        /// Reads the same five values the writer emits, passing each current value as the default.
        /// The entity_state integer is cast to EntityState without a range check.
        /// </summary>
        static void ReadContactListElement(XmlNode node, IContactListInfo contactList)
        {
            contactList.UniqueId = XmlUtility.ReadAttribute(node, "uniqueId", contactList.UniqueId);
            contactList.EntityState = (EntityState)XmlUtility.ReadIntegerAttribute(node, "entity_state", (int)contactList.EntityState);
            contactList.Name = XmlUtility.ReadElement(node, "name", contactList.Name);
            contactList.Description = XmlUtility.ReadElement(node, "description", contactList.Description);
            // The kind is set to UTC whatever produced the ticks.
            contactList.LastModifiedTimeUtc = new DateTime(XmlUtility.ReadLongAttribute(node, "last_modified_time_utc", contactList.LastModifiedTimeUtc.Ticks), DateTimeKind.Utc);
        }

        /// <summary>
        /// Returns a new T filled from the XML; constructor values remain if the root is not
        /// contactList.
        /// </summary>
        public static T FromXml<T>(string contactListXml) where T : IContactListInfo, new()
        {
            T contactList = new T();
            FromXml(contactListXml, contactList);
            return contactList;
        }

        public static void FromXml(string contactListXml, IContactListInfo contactList)
        {
            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument = new XmlDocument();
            // A null resolver keeps LoadXml from fetching external DTDs or entities referenced by
            // the input.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(contactListXml);

            XmlNode contentNode = xmlDocument.SelectSingleNode("contactList");
            if (contentNode != null)
            {
                ReadContactListElement(contentNode, contactList);
            }
        }

        /// <summary>
        /// Adds a fresh T for each direct contactList child and leaves the items already in
        /// contactLists in place.
        /// </summary>
        public static void FromXml<T>(string contactListsXml, IList<T> contactLists) where T : IContactListInfo, new()
        {
            XmlDocument xmlDocument = new XmlDocument();

            xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(contactListsXml);

            XmlNode rootNode = xmlDocument.SelectSingleNode("contactLists");
            if (rootNode != null)
            {
                XmlNodeList nodeList = rootNode.SelectNodes("contactList");
                foreach (XmlNode node in nodeList)
                {
                    T contact = new T();
                    ReadContactListElement(node, contact);
                    contactLists.Add(contact);
                }
            }
        }

    }
}
