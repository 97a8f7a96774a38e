/*
 * Holds a client's feature switches (visibility toggles, a collaboration-mode bit set and a
 * settings mode) and converts them to and from a one-line XML string. The constructor is private,
 * so instances come only from the static factories or FromXml. Each factory starts from the
 * constructor's defaults and overrides some of them in an object initializer, which runs after the
 * constructor. ToXml writes one element per property under a "features" root, and FromXml reads
 * the same element names back, passing each current value to the reader helpers as the fallback.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    public class AppFeatures
    {
        #region Nested Types

        /// <summary>
        /// Bit flags, so one mode can combine several values; each member after None is a distinct
        /// power of two, and the Is... accessors below test single bits with a mask.
        /// </summary>
        [Flags]
        public enum ECollaborationMode
        {
            None              = 0,
            FullCollaborator  = 1,
            BasicCollaborator = 2,
            WorkspaceUser     = 4,
            WorkspaceContributor = 8,
            Companion         = 16,
            Flow              = 32,
        }

        /// <summary>
        /// Stored and serialized as its integer value, 0 or 1.
        /// </summary>
        public enum ESettingsMode
        {
            Full    = 0,
            Minimal = 1,
        }

        #endregion Nested Types
        
        #region Accessors

        public bool ShowSearch { get; set; } = true;

        public bool EditContacts { get; set; } = true;

        public bool ShowCallHistory { get; set; } = true;

        public bool ShowGlobalContacts { get; set; } = true;

        public bool ShowGuestInvites { get; set; } = true;

        public bool ShowFileBrowser { get; set; } = true;

        public bool OfflineViewfinder { get; set; } = true;

        /// <summary>
        /// Defaults to FullCollaborator alone; the factories and FromXml may replace it with other
        /// bits or combinations of bits.
        /// </summary>
        public ECollaborationMode CollaborationMode { get; set; } = ECollaborationMode.FullCollaborator;

        public ESettingsMode SettingsMode { get; set; }

        public bool EnableContacts { get; set; } = true;

        public bool EnableCallHistory { get; set; } = true;

        public bool HasConnectLicense { get { return (this.CollaborationMode & ECollaborationMode.FullCollaborator) == ECollaborationMode.FullCollaborator; } }
        /// <summary>
        /// A mode carrying both bits is not a full collaborator: for 3 (FullCollaborator |
        /// BasicCollaborator), HasConnectLicense is true but IsBasicCollaborator is also true, so
        /// this returns false.
        /// </summary>
        public bool IsFullCollaborator { get { return this.HasConnectLicense && !this.IsBasicCollaborator; } }
        public bool IsBasicCollaborator { get { return (this.CollaborationMode & ECollaborationMode.BasicCollaborator) == ECollaborationMode.BasicCollaborator; } }
        public bool IsWorkspaceUser { get { return (this.CollaborationMode & ECollaborationMode.WorkspaceUser) == ECollaborationMode.WorkspaceUser; } }
        public bool IsWorkspaceContributor { get { return (this.CollaborationMode & ECollaborationMode.WorkspaceContributor) == ECollaborationMode.WorkspaceContributor; } }
        /// <summary>
        /// True when either workspace bit is set, e.g. for 4, 8 or 12.
        /// </summary>
        public bool IsWorkspaceAvailabe { get { return this.IsWorkspaceUser || this.IsWorkspaceContributor; } }
        public bool IsFlowUser { get { return (this.CollaborationMode & ECollaborationMode.Flow) == ECollaborationMode.Flow; } }
        public bool IsCaptureUser { get { return (this.CollaborationMode & ECollaborationMode.Companion) == ECollaborationMode.Companion; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// A wearable device hides call history and search, and every other switch keeps its
        /// initializer value; SettingsMode starts at Full because Full is the enum's zero value.
        /// </summary>
        private AppFeatures( bool wearable = false )
        {
            this.ShowCallHistory = !wearable;
            this.ShowSearch = !wearable;
        }

        public static AppFeatures CreateFullConfiguration( bool wearable = false )
        {
            return new AppFeatures( wearable );
        }

        /// <summary>
        /// Turns off most lists and editing and switches to BasicCollaborator with minimal
        /// settings. The file browser is shown only on wearables, the reverse of what the
        /// constructor does for search and call history.
        /// </summary>
        public static AppFeatures CreateBasicConfiguration( bool wearable = false )
        {
            return new AppFeatures( wearable )
            {
                ShowSearch = false,
                EditContacts = false,
                ShowGlobalContacts = false,
                ShowGuestInvites = false,
                ShowCallHistory = false,
                EnableCallHistory = false,
                OfflineViewfinder = false,
                CollaborationMode = ECollaborationMode.BasicCollaborator,
                SettingsMode = ESettingsMode.Minimal,
                ShowFileBrowser = wearable
            };
        }

        /// <summary>
        /// Disables the contact and call-history features but keeps the file browser and offline
        /// viewfinder on. ShowSearch and ShowCallHistory still follow the constructor, so they stay
        /// on unless the device is wearable.
        /// </summary>
        public static AppFeatures CreateCompanionConfiguration( bool wearable = false )
        {
            AppFeatures features = new AppFeatures( wearable )
            {
                EditContacts = false,
                EnableContacts = false,
                ShowGlobalContacts = false,
                ShowGuestInvites = false,
                EnableCallHistory = false,
                ShowFileBrowser = true,
                OfflineViewfinder = true,
                CollaborationMode = ECollaborationMode.Companion
            };

            // For wearable, allow limited collaboration
            if (wearable)
            {
                // Adds the bit rather than replacing the mode: a wearable ends with 16 | 2 = 18,
                // so IsCaptureUser and IsBasicCollaborator are both true while HasConnectLicense
                // stays false.
                features.CollaborationMode |= ECollaborationMode.BasicCollaborator;        
                features.SettingsMode = ESettingsMode.Minimal;
            }

            return features;
        }

        public static AppFeatures FromXml( string appFeaturesXml )
        {
            // Parsing starts from the full, non-wearable defaults, so any field the XML does not
            // change keeps those values.
            AppFeatures features = new AppFeatures( false );

            try
            {
                XmlDocument xmlDocument = new XmlDocument();

                xmlDocument = new XmlDocument();
                // A null resolver stops the document from fetching external resources while it
                // loads.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(appFeaturesXml);

                // The root element must be named "features"; with any other root nothing is read
                // and the defaults come back unchanged.
                XmlNode root = xmlDocument.SelectSingleNode("features");

                if (root != null)
                {
                    // Each read passes the property's current value as the fallback argument.
                    features.ShowSearch = XmlUtility.ReadBooleanElement(root, "search", features.ShowSearch);
                    features.EditContacts = XmlUtility.ReadBooleanElement(root, "edit_contacts", features.EditContacts);
                    features.EnableContacts = XmlUtility.ReadBooleanElement(root, "enable_contacts", features.EnableContacts);
                    features.ShowGlobalContacts = XmlUtility.ReadBooleanElement(root, "global_contacts", features.ShowGlobalContacts);
                    features.ShowGuestInvites = XmlUtility.ReadBooleanElement(root, "guest_invites", features.ShowGuestInvites);
                    features.ShowCallHistory = XmlUtility.ReadBooleanElement(root, "call_history", features.ShowCallHistory);
                    features.EnableCallHistory = XmlUtility.ReadBooleanElement(root, "enable_call_history", features.ShowCallHistory);
                    features.ShowFileBrowser = XmlUtility.ReadBooleanElement(root, "file_browser", features.ShowFileBrowser);
                    features.OfflineViewfinder = XmlUtility.ReadBooleanElement(root, "offline_viewfinder", features.OfflineViewfinder);
                    // The integer is cast straight to the enum, so any value, including a
                    // combination of bits, is stored exactly as read.
                    features.CollaborationMode = (ECollaborationMode)XmlUtility.ReadIntegerElement(root, "collaboration_mode", (int)features.CollaborationMode);
                    features.SettingsMode = (ESettingsMode)XmlUtility.ReadIntegerElement(root, "settings_mode", (int)features.SettingsMode);
                }
            }
            catch (Exception)
            {}

            // Exceptions from loading or reading are swallowed, so malformed input returns
            // whatever values had been set before the failure.
            return features;
        }

        /// <summary>
        /// features must not be null, because the property reads below dereference it directly.
        /// </summary>
        public static string ToXml(AppFeatures features)
        {
            // The writer targets a memory stream with no indentation and no newlines, which
            // produces a single-line document.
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
                    writer.WriteStartElement("features");

                    // Booleans are written as "yes" or "no", and both enums as their integer
                    // values.
                    writer.WriteElementString("search", features.ShowSearch ? "yes" : "no");
                    writer.WriteElementString("edit_contacts", features.EditContacts ? "yes" : "no");
                    writer.WriteElementString("enable_contacts", features.EnableContacts ? "yes" : "no");
                    writer.WriteElementString("global_contacts", features.ShowGlobalContacts ? "yes" : "no");
                    writer.WriteElementString("guest_invites", features.ShowGuestInvites ? "yes" : "no");
                    writer.WriteElementString("call_history", features.ShowCallHistory ? "yes" : "no");
                    writer.WriteElementString("enable_call_history", features.EnableCallHistory ? "yes" : "no");
                    writer.WriteElementString("file_browser", features.ShowFileBrowser ? "yes" : "no");
                    writer.WriteElementString("offline_viewfinder", features.OfflineViewfinder ? "yes" : "no");
                    writer.WriteElementString("collaboration_mode", ((int)features.CollaborationMode).ToString());
                    writer.WriteElementString("settings_mode", ((int)features.SettingsMode).ToString());

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                }

                // Rewinds the stream because writing left its position at the end; without this
                // step ReadToEnd would return an empty string.
                settingsXmlStream.Seek(0, SeekOrigin.Begin);

                // StreamReader detects the UTF-8 byte-order mark the writer emits and leaves it
                // out of the returned text.
                using (StreamReader sr = new StreamReader(settingsXmlStream))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        #endregion
    }
}
