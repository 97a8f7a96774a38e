/*
 * Reads and writes an sso_config XML element that holds an enabled flag as an attribute, plus
 * domain and config name child elements. OamConfigFile calls Load and Write for its SSO part.
 */
using Selrodex.Utility;
using System.Xml;

namespace Selrodex.OpmApi
{
    public class SsoConfiguration
    {
        private const string SSO_CONFIG_ROOT = "sso_config";
        private const string ENABLED = "enabled";
        private const string DOMAIN = "domain";
        private const string CONFIG_NAME = "config_name";

        public bool Enabled;
        public string Domain;
        public string ConfigName;

        public void Write(XmlWriter ssoConfigNode)
        {
            ssoConfigNode.WriteStartElement(SSO_CONFIG_ROOT);

            // Written as "yes" or "no"; Load reads it back with XmlUtility.ReadBooleanAttribute
            // and a default of false.
            ssoConfigNode.WriteAttributeString(ENABLED, Enabled ? "yes" : "no");
            ssoConfigNode.WriteElementString(DOMAIN, Domain);
            ssoConfigNode.WriteElementString(CONFIG_NAME, ConfigName);

            ssoConfigNode.WriteEndElement();
        }

        /// <summary>
        /// Accepts either the sso_config node itself or its parent, and returns null when xmlNode
        /// is null or has no such child.
        /// </summary>
        public static SsoConfiguration Load(XmlNode xmlNode)
        {
            SsoConfiguration ssoConfiguration = null;

            // The XmlNode indexer picks the first child element with that name.
            var ssoNode = (xmlNode?.Name == SSO_CONFIG_ROOT) ? xmlNode : xmlNode?[SSO_CONFIG_ROOT];

            if (ssoNode != null)
            {
                ssoConfiguration = new SsoConfiguration();
                ssoConfiguration.Enabled = XmlUtility.ReadBooleanAttribute(ssoNode, ENABLED, false);
                ssoConfiguration.Domain = XmlUtility.ReadElement(ssoNode, DOMAIN, "");
                ssoConfiguration.ConfigName = XmlUtility.ReadElement(ssoNode, CONFIG_NAME, "");
            }

            return ssoConfiguration;
        }
    }
}
