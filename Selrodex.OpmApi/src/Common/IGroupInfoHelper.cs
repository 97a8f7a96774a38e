/*
 * Converts group objects to and from compact XML strings. ToXml writes one group element, or
 * several under a groups root, into a UTF-8 memory stream and reads it back as a string. FromXml
 * parses the string with external resolution off and fills objects through ReadGroupElement. The
 * id, the entity state and the modification time are carried as attributes of the group element,
 * while name and description are child elements, so the private writer and reader must agree on
 * which values are attributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    // static helper class to read and write the object
    public static class IGroupInfoHelper
    {
        // writer
        static void WriteGroupElement(XmlWriter textWriter, IGroupInfo group)
        {
            // Attributes must be written before the first child element; calling
            // WriteAttributeString after name or description makes XmlWriter throw
            // InvalidOperationException.
            textWriter.WriteStartElement("group");            
            textWriter.WriteAttributeString("uniqueId", group.UniqueId);
            textWriter.WriteAttributeString("entity_state", ((int)group.EntityState).ToString());
            // Written as ticks, so each hour adds 36000000000; the reader rebuilds the DateTime
            // and marks it Utc.
            textWriter.WriteAttributeString("last_modified_time_utc", group.LastModifiedTimeUtc.Ticks.ToString());
            textWriter.WriteElementString("name", group.Name);
            textWriter.WriteElementString("description", group.Description);
            textWriter.WriteEndElement();
        }

        // write converted to xml string
        public static string ToXml(IGroupInfo group)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.NewLineChars = string.Empty;
                settings.NewLineHandling = NewLineHandling.None;
                settings.Encoding = System.Text.Encoding.UTF8;

                // Disposing the writer flushes it but leaves memStream open, because CloseOutput
                // defaults to false; the rewind and read below rely on that.
                using (XmlWriter textWriter = XmlWriter.Create(memStream, settings))
                {
                    textWriter.WriteStartDocument();
                    // Write values here
                    WriteGroupElement(textWriter, group);

                    textWriter.WriteEndDocument();
                    textWriter.Flush();
                }

                //this forces the memory stream to “rewind” to position 0. 
                memStream.Seek(0, SeekOrigin.Begin);

                //read the memory stream using a streamreader
                using (StreamReader r = new StreamReader(memStream))
                {
                    // StreamReader skips the UTF-8 byte order mark, so the string begins with the
                    // XML declaration.
                    string result = r.ReadToEnd();
                    return result;
                }
            }
        }
        
        // writes the List<IGroupInfo> to an xml string
        public static string ToXml<T>(List<T> groups) where T : IGroupInfo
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
                    // An empty list produces a self-closing groups root.
                    textWriter.WriteStartElement("groups");

                    // Write values here
                    foreach (T groupInfo in groups)
                    {
                        IGroupInfo group = (IGroupInfo)groupInfo;
                        WriteGroupElement(textWriter, group);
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


        // member loader
        static void ReadGroupElement(XmlNode node, IGroupInfo group)
        {
            // Uses attribute reads for the three values written as attributes and element reads
            // for name and description; each call passes the current member value and assigns the
            // result back.
            group.UniqueId = XmlUtility.ReadAttribute(node, "uniqueId", group.UniqueId);
            group.EntityState = (EntityState)XmlUtility.ReadIntegerAttribute(node, "entity_state", (int)group.EntityState);
            group.Name = XmlUtility.ReadElement(node, "name", group.Name);
            group.Description = XmlUtility.ReadElement(node, "description", group.Description);
            group.LastModifiedTimeUtc = new DateTime(XmlUtility.ReadLongAttribute(node, "last_modified_time_utc", group.LastModifiedTimeUtc.Ticks), DateTimeKind.Utc);
        }

        public static T FromXml<T> (string groupXml) 
            where T  : IGroupInfo, new()
        {
            // Creates T through its parameterless constructor and fills it from groupXml.
            T group = new T();
            FromXml(groupXml, group);
            
            return group;
        }

        // loads the object from xml string
        public static void FromXml(string groupXml, IGroupInfo group)
        {
            XmlDocument doc = new XmlDocument();            
            // With XmlResolver null, external DTDs or entities named in the input are not fetched.
            doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(groupXml);

            // Matches only a root element named group, so any other root leaves the object
            // unchanged; malformed text has already thrown in LoadXml.
            XmlNode node = doc.SelectSingleNode("group");
            
            if (node != null)
            {
                ReadGroupElement(node, group);
            }
        }

        // loads the List<T> from xml string
        public static void FromXml<T>(string groupsXml, IList<T> groups) where T : IGroupInfo, new()
        {
            XmlDocument doc = new XmlDocument();            
            doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(groupsXml);
            // If the groups root is missing, nothing is added; otherwise each group child becomes
            // a new T appended to the caller's list, which is not cleared first.
            XmlNode node = doc.SelectSingleNode("groups");

            if (node != null)
            {
                // read all the nodes and add them to groups
                foreach (XmlNode groupNode in node.SelectNodes("group"))
                {
                    T group = new T();
                    ReadGroupElement(groupNode, group);
                    groups.Add(group);
                }
            }
        }
    }
}
