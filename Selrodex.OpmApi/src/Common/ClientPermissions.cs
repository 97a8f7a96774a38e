/*
 * Tracks which configuration access items a client is denied; every item not in the deny list
 * counts as allowed. The deny list round-trips through XML: ToXml writes each denied item as its
 * integer id and FromXml reads those ids back. AllowPermission and FromXml both keep the list free
 * of duplicates, and IsAllowed answers by membership alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using Selrodex.OpmApi.AccessControl;
using Selrodex.Utility;


namespace Selrodex.OpmApi.Common
{
    public class ClientPermissions
    {
        #region Data Members

        /// <summary>
        /// Holds denied items only, so an empty list means everything is allowed.
        /// </summary>
        private List<EConfigAccessItem> denyList = new List<EConfigAccessItem>();

        #endregion Data Members

        #region Public Methods

        public ClientPermissions()
        {
        }

        /// <summary>
        /// Returns a read-only wrapper over the live list, so callers see later changes but must go
        /// through AllowPermission to make them.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<EConfigAccessItem> DenyList
        {
            get
            {
                return this.denyList.AsReadOnly();
            }
        }
        
        /// <summary>
        /// Adds the item when denying it and removes it when allowing it. Calls that would not
        /// change the list, such as denying an item already denied or allowing one already allowed,
        /// do nothing.
        /// </summary>
        public void AllowPermission(EConfigAccessItem permission, bool allow)
        {
            if (!allow && !this.denyList.Contains(permission))
            {
                this.denyList.Add(permission);
            }
            else if (allow && this.denyList.Contains(permission))
            {
                this.denyList.Remove(permission);
            }
        }

        public bool IsAllowed(EConfigAccessItem permission)
        {
            return !this.denyList.Contains(permission);
        }

        /// <summary>
        /// Produces &lt;client_permissions&gt;&lt;deny&gt; with one &lt;permission id="N"/&gt; per
        /// denied item, in list order; an empty list still yields an empty deny element.
        /// </summary>
        public string ToXml()
        {
            using (MemoryStream settingsXmlStream = new MemoryStream())
            {
                XmlWriterSettings outputSettings = new XmlWriterSettings();

                outputSettings.Indent = false;
                outputSettings.NewLineChars = "";
                outputSettings.NewLineHandling = NewLineHandling.None;
                outputSettings.Encoding = Encoding.UTF8;

                using (XmlWriter writer = XmlWriter.Create(settingsXmlStream, outputSettings))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("client_permissions");

                    writer.WriteStartElement("deny");
                    foreach (EConfigAccessItem permission in this.denyList)
                    {
                        writer.WriteStartElement("permission");
                        writer.WriteAttributeString("id", ((int)permission).ToString());
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                }

                // Rewinds the stream after writing so the reader starts at the first byte rather
                // than at the end.
                settingsXmlStream.Seek(0, SeekOrigin.Begin);

                using (StreamReader sr = new StreamReader(settingsXmlStream))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Null or empty input yields a new instance with nothing denied.
        /// </summary>
        public static ClientPermissions FromXml(string permissionsXml)
        {
            ClientPermissions permissions = new ClientPermissions();

            if (!string.IsNullOrEmpty(permissionsXml))
            {
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();

                    xmlDocument.XmlResolver = null;
                    xmlDocument.LoadXml(permissionsXml);

                    XmlNode root = xmlDocument.SelectSingleNode("client_permissions");

                    if (root != null)
                    {
                        XmlNode denyNode = root.SelectSingleNode("deny");

                        if (denyNode != null)
                        {
                            XmlNodeList permissionNodes = denyNode.SelectNodes("permission");

                            foreach (XmlNode permissionNode in permissionNodes)
                            {
                                // A missing or unreadable id is requested with -1 as the fallback
                                // value.
                                EConfigAccessItem item = (EConfigAccessItem)XmlUtility.ReadIntegerAttribute(permissionNode, "id", -1);

                                // Unknown entries and repeated ids are skipped, which keeps the
                                // same no-duplicate rule as AllowPermission.
                                if (item != EConfigAccessItem.Unknown && !permissions.denyList.Contains(item))
                                {
                                    permissions.denyList.Add(item);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }

            // If parsing throws, the exception is swallowed and any items added before the failure
            // are kept.
            return permissions;
        }

        #endregion
    }
}
