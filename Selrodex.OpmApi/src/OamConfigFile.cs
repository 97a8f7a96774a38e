/*
 * Reads and writes an XML configuration holding a server name and URI, a list of contacts, a user
 * name, a startup contact id and optional SSO settings. Both public Load overloads parse into an
 * XmlDocument and share one private reader. Save emits the same element names, so a saved file can
 * be loaded back. Contact elements go through IContactInfoHelper and SSO settings through
 * SsoConfiguration.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Selrodex.OpmApi.Common;
using Selrodex.Utility;

namespace Selrodex.OpmApi
{
    public class OamConfigFile
    {
        private const string CONFIG_ROOT = "OamConfig";

        private const string CONFIG_CONTACTS = "Contacts";

        private const string SERVER = "Server";
        private const string CONTACT = "contact";
        private const string NAME = "Name";
        private const string URI = "Uri";

        private const string USER_NAME = "UserName";

        private const string CALL_CONTACT_ON_STARTUP = "CallContactOnStartup";

        public SsoConfiguration SsoConfig { get; set; }
        public string ServerName { get; set; } = "";
        public string ServerUri { get; set; } = "";
        public string Username { get; set; } = "";

        /// <summary>
        /// Get-only, so Load fills it and callers change its contents rather than replace it.
        /// </summary>
        public List<ContactInfo> Contacts { get; } = new List<ContactInfo>();

        public string CallContactOnStartupUniqueId { get; set; } = "";

        public OamConfigFile()
        {
        }

        public static OamConfigFile Load(string fullPathName)
        {
            XmlDocument doc = XmlUtility.LoadDocFromXmlFile(fullPathName);
            return Load(doc);
        }

        public static OamConfigFile Load(Stream stream)
        {
            XmlDocument doc = XmlUtility.LoadDocFromXmlStream(stream);
            return Load(doc);
        }


        /// <summary>
        /// Missing parts keep their defaults: a null document or absent root gives an empty object
        /// with SsoConfig null, and an absent Server element leaves both name and URI as "".
        /// </summary>
        private static OamConfigFile Load(XmlDocument doc)
        {
            OamConfigFile cf = new OamConfigFile();

            XmlNode root = doc?.SelectSingleNode(CONFIG_ROOT);

            if (root != null)
            {
                XmlNode server = root.SelectSingleNode(SERVER);
                if (server != null)
                {
                    cf.ServerName = XmlUtility.ReadElement(server, NAME, "");
                    cf.ServerUri = XmlUtility.ReadElement(server, URI, "");
                }

                XmlNode contactsNode = root.SelectSingleNode(CONFIG_CONTACTS);

                if (contactsNode != null)
                {
                    // Only "contact" children of Contacts are read, in document order, and each
                    // gets a fresh ContactInfo filled by the helper.
                    foreach (XmlNode c in contactsNode.SelectNodes(CONTACT))
                    {
                        ContactInfo ci = new ContactInfo();
                        IContactInfoHelper.ReadContactElement(c, ci);
                        cf.Contacts.Add(ci);
                    }
                }

                cf.Username = XmlUtility.ReadElement(root, USER_NAME, "");
                cf.CallContactOnStartupUniqueId = XmlUtility.ReadElement(root, CALL_CONTACT_ON_STARTUP, "");

                // SsoConfiguration.Load returns null when the root has no sso_config child, so
                // SsoConfig can be null after loading.
                cf.SsoConfig = SsoConfiguration.Load(root);
            }

            return cf;
        }

        public void Save(Stream stream)
        {
            // The writer is only flushed at the end and never closed, which leaves the caller's
            // stream open; the caller owns the stream.
            XmlTextWriter xtw = new XmlTextWriter(stream, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            xtw.IndentChar = '\t';
            xtw.Indentation = 1;

            xtw.WriteStartDocument();

            xtw.WriteStartElement(CONFIG_ROOT);

            xtw.WriteStartElement(SERVER);
            xtw.WriteElementString(NAME, ServerName);
            xtw.WriteElementString(URI, ServerUri);
            xtw.WriteEndElement();

            // The Contacts element is written even for an empty list, and Load reads that empty
            // element back as zero contacts.
            xtw.WriteStartElement(CONFIG_CONTACTS);
            foreach (ContactInfo ci in Contacts)
            {
                IContactInfoHelper.WriteContactElement(xtw, ci);
            }
            xtw.WriteEndElement();

            xtw.WriteElementString(USER_NAME, Username);
            xtw.WriteElementString(CALL_CONTACT_ON_STARTUP, CallContactOnStartupUniqueId);

            // The sso_config element is omitted when SsoConfig is null, which Load reads back as
            // null.
            SsoConfig?.Write(xtw);

            xtw.WriteEndElement();
            xtw.WriteEndDocument();

            xtw.Flush();
            xtw = null;
        }
    }
}
