/*
 * Holds a client policy as an in-memory XML document whose fixed shape is a norsafen_client_policy
 * root with one configuration child, and every read or write works on that child. A policy is
 * built empty or from service XML; in the second case only the children of the incoming
 * configuration element are copied in. Callers can add text values by relative xpath, test for
 * them, read them back, or serialize the whole document. The typed properties read known elements
 * under configuration and supply defaults, empty strings or an empty element when one is absent.
 */
using System;
using System.Xml;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Wraps one XmlDocument shaped norsafen_client_policy/configuration; every getter and setter
    /// works relative to the configuration node, so xpaths passed in must not repeat that prefix.
    /// </summary>
    public class ClientPolicy
    {
        /// <summary>
        /// POLICY_ROOT and CONFIGURATION name the fixed skeleton. The other names are looked up
        /// relative to configuration, with PERMISSIONS read under policy and AI under msc.
        /// </summary>
        public const string POLICY_ROOT = "norsafen_client_policy";
        public const string CONFIGURATION = "configuration";
        public const string MVCSCONFIG = "MVCSConfig";
        public const string POLICY = "policy";
        public const string GUESTINVITESETTINGS = "guest_invite_setting";
        public const string MSC = "msc";
        public const string MCA = "mca";
        public const string CUSTOMPROFILES = "CustomProfiles";
        public const string PERMISSIONS = "permissions";
        public const string AI = "AI";
        public const string AISETTINGS = "AISettings";
        public const string CUSTOM_FORMS = "custom_forms";
        public const string LOGIN_CUSTOM_FORM = "login";
        public const string RECORDING_CUSTOM_FORM = "recording";

        /// <summary>
        /// The document owns both nodes below. configurationNode is created only in the
        /// parameterless constructor and is never reassigned, so loaded XML goes into it as inner
        /// markup.
        /// </summary>
        private XmlDocument xmlDocument;
        private XmlNode rootNode;
        private XmlNode configurationNode;
        /// <summary>
        /// Policy defines how an xml child is created.
        /// All new documents are created with element definitions for norsafen_client_policy/configuration.
        /// 
        /// Then xml can be managed by calling AddSetting(xpath, value).
        /// If xpath is: echo/bounce/delay, element name hierarchy will be managed by this method.
        /// If xpath is: (norsafen_client_policy/configuration/)echo/bounce/delay, then echo/bounce/delay names will be created.
        /// If xpath is: norsafen_client_policy/configuration/echo[@a=1]/bounce[@b='1 and 2']/delay; creates delay in the echo named with a attribute equal to 1 and bounce named with b equal to '1 and 2'.
        /// 
        /// Xml can be modified by using GetElement(xpath) and edit the XmlNode returned.
        /// If element doesn't exist, GetElement(xpath) returns null, then invoke CreateConfigurationElement(xpath).  This is also managed by AddSetting().
        /// </summary>
        private XmlDocument CreateEmptyDocument()
        {
            XmlDocument doc = new XmlDocument();
            // On a new document DocumentElement is null, so InsertBefore with a null reference
            // appends the declaration as the first and only child. The root appended later lands
            // after it.
            doc.InsertBefore(doc.CreateXmlDeclaration("1.0", "utf-8", null), doc.DocumentElement);
            return doc;
        }

        /// <summary>
        /// Copies the named child of configuration into a new standalone document, so callers can
        /// read or edit it without touching this policy. When the child is missing, an empty
        /// element of that name is used, so the result is never empty; for example, no msc gives a
        /// declaration followed by an empty msc element.
        /// </summary>
        private XmlDocument ExportElementAsDocument(string elementName)
        {
            XmlDocument doc = CreateEmptyDocument();
            XmlNode element = this.configurationNode.SelectSingleNode(elementName);
            if (element == null)
            {
                element = doc.CreateElement(elementName);
            }
            // A deep import copies the whole subtree, because a node from the policy document
            // cannot be appended to another document directly.
            doc.AppendChild(doc.ImportNode(element, true));
            return doc;
        }

        public ClientPolicy()
        {
            // Builds the empty skeleton: the declaration, the norsafen_client_policy root, and one
            // configuration element beneath it.
            this.xmlDocument = this.CreateEmptyDocument();
            this.rootNode = this.xmlDocument.CreateElement(POLICY_ROOT);
            this.xmlDocument.AppendChild(this.rootNode);
            this.configurationNode = this.xmlDocument.CreateElement(CONFIGURATION);
            this.rootNode.AppendChild(this.configurationNode);
        }

        /// <summary>
        /// Construct from xml retrieved from Opm web service.
        /// </summary>
        /// <param name="clientPolicyXml">XML of the client policy.</param>
        public ClientPolicy(string clientPolicyXml) : this()
        {
            // A null string leaves the empty skeleton built by this(). Text that fails to parse is
            // swallowed by the catch below, with the same result.
            if (clientPolicyXml != null)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    // A null resolver stops the parser from fetching external DTDs or entities
                    // referenced by the incoming text.
                    doc.XmlResolver = null;
                    doc.LoadXml(clientPolicyXml);
                    // Only root/configuration is looked for. A document with a different root or
                    // no configuration element leaves the policy empty, and anything outside
                    // configuration is dropped, including configuration's own attributes.
                    XmlNode configuration = doc.SelectSingleNode(POLICY_ROOT + "/" + CONFIGURATION);
                    if (configuration != null)
                    {
                        this.configurationNode.InnerXml = configuration.InnerXml;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Add XML to configuration node.
        /// </summary>
        /// <param name="xPath">
        /// XPath to create intermediate elements specified in see <see cref="Selrodex.Utility.XmlUtility.CreateNodeFromXPath"/> .</param>
        /// <param name="value">Value of inner text.</param>
        /// <see cref="Selrodex.Utility.XmlUtility.CreateNodeFromXPath"/>
        public void AddSetting(string xPath, string value)
        {
            // The helper returns the node at xPath under configuration and creates any missing
            // steps. Setting InnerText then replaces all of that node's children, child elements
            // included, with one text node.
            XmlNode element = XmlUtility.CreateNodeFromXPath(this.configurationNode, xPath);
            element.InnerText = value;
        }

        /// <summary>
        /// Check to see if XML has been added at xPath.
        /// </summary>
        /// <param name="xPath">XPath to element.</param>
        /// <returns>True if AddSetting has been invoked with xPath.  False if AddSetting has not been invoked with xPath.</returns>
        public bool HasSetting(string xPath)
        {
            // xPath is evaluated relative to configuration, so "policy/fit_or_fill" matches but a
            // path starting with norsafen_client_policy does not.
            return this.configurationNode.SelectSingleNode(xPath) != null;
        }

        /// <summary>
        /// Get the InnerText property at xPath.
        /// </summary>
        /// <param name="xPath">Xpath to element.</param>
        /// <returns>InnerText of element or empty string if doens't exist.</returns>
        public string GetSetting(string xPath)
        {
            // Only the first match counts, and InnerText joins the text of all its descendants. A
            // missing node and an element with no text both give the empty string.
            XmlNode node = this.configurationNode.SelectSingleNode(xPath);
            if (node != null)
                return node.InnerText ?? "";
            return "";
        }

        /// <summary>
        /// Convert client policy object to an xml document in text form.
        /// </summary>
        /// <returns>Written as string.</returns>
        public string ToXml()
        {
            // Serializes the whole document, root and declaration included, not just the
            // configuration content.
            return XmlUtility.DocumentToString(this.xmlDocument);
        }

        #region  Policy Properties

        public NetworkInterfacePromptOccurrence NetworkInterfacePrompt
        {
            get
            {
                // The integer from policy/network_interface_prompt is cast straight to the enum.
                // C# allows any integer in such a cast, so an undefined number yields an unnamed
                // enum value rather than an error. Startup is passed as the fallback.
                return (NetworkInterfacePromptOccurrence)XmlUtility.ReadIntegerElement(configurationNode.SelectSingleNode(POLICY), "network_interface_prompt", (int)NetworkInterfacePromptOccurrence.Startup);
            }
        }

        public PermissionsPromptMode PermissionsPromptMode
        {
            get
            {
                // Same pattern as above, with AlwaysAccept as the fallback; the policy getters
                // that follow differ only in element name, type and fallback.
                return (PermissionsPromptMode)XmlUtility.ReadIntegerElement(configurationNode.SelectSingleNode(POLICY), "permissions_prompt_mode", (int)PermissionsPromptMode.AlwaysAccept);
            }
        }

        public FitFillVideoMode FitViewFinderOnStream
        {
            get { return (FitFillVideoMode)XmlUtility.ReadIntegerElement(configurationNode.SelectSingleNode(POLICY), "fit_or_fill", (int)FitFillVideoMode.Fit); }
        }

        public AutoLoginPromptMode AutoLoginPromptMode
        {
            get { return (AutoLoginPromptMode)XmlUtility.ReadIntegerElement(configurationNode.SelectSingleNode(POLICY), "auto_login_prompt_mode", (int)AutoLoginPromptMode.DisableAfterSuccessfulLogin); }
        }

        public BatteryOptimizationPromptOccurrence BatteryOptimizationPrompt
        {
            get  {return (BatteryOptimizationPromptOccurrence)XmlUtility.ReadIntegerElement(configurationNode.SelectSingleNode(POLICY), "battery_optimization_prompt", (int)BatteryOptimizationPromptOccurrence.None); }
        }

        public bool EnableReinvites
        {
            // Reinvites is the only boolean here whose fallback is true; client_log_enabled falls
            // back to false.
            get { return XmlUtility.ReadBooleanElement(configurationNode.SelectSingleNode(POLICY), "enable_reinvites", true); }
        }

        public bool ClientLogEnabled
        {
            get { return XmlUtility.ReadBooleanElement(configurationNode.SelectSingleNode(POLICY), "client_log_enabled", false); }
        }

        public string ClientLogUrl
        {
            // The log URL and auth token are read as plain text from policy, with String.Empty as
            // the fallback.
            get { return XmlUtility.ReadElement(configurationNode.SelectSingleNode(POLICY), "client_log_url", String.Empty); }
        }

        public string ClientLogAuthToken
        {
            get { return XmlUtility.ReadElement(configurationNode.SelectSingleNode(POLICY), "client_log_auth_token", String.Empty); }
        }

        public string MediaPath
        {
            get { return XmlUtility.ReadElement(configurationNode.SelectSingleNode(POLICY), "media_path", String.Empty); }
        }

        public GuestInviteSettings GuestInviteSettings
        {
            get
            {
                // Every value is read as raw text with an empty-string fallback and converted in
                // the initializer below.
                string guestUsersEnabledString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "allow_invite_external_guests", "");
                string guestUsersSmsEnabledString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "allow_text_message_invitations", "");
                string guestUsersMaxSmsMessageLengthString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "sms_max_message_length", "");
                string guestUsersMustChangeInitialPasswordString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "change_temporary_password", "");
                string guestUsersSendConfirmationEmailString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "invitation_send_confirmation", "");
                // disable_recording and disable_global_directory_access hold "yes" to disable, so
                // their flags are true for any other text.
                string recordImageAndVideoEnabledString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "disable_recording", "");
                string globalContactsAccessEnabledString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "disable_global_directory_access", "");
                string defaultExpiryHoursString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "expiry", "");
                string expiryTimeSelectableString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "choose_expiry_time", "");
                string defaultDeleteWithContactString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "deactivate_guest_user_account_removed_from_contact_list", "");
                string defaultInviteExpertAutomaticallyString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "call_host_immediately", "");
                string useInviterEmailAddressEnabledString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "from_email", "");
                string customFieldString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "custom_field", "");
                string allowSettingUserModeString = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "allow_setting_user_mode", "");
                string isConnectLicenseAvailable = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "is_connect_license_available", "");
                string defaultUserMode = XmlUtility.ReadElement(configurationNode.SelectSingleNode(GUESTINVITESETTINGS), "default_user_mode", "");

                // Yes/no flags are true only for the exact, case-sensitive text "yes", so "Yes" or
                // "true" read as false. An empty sms_max_message_length gives 100 and an empty
                // expiry gives 24; otherwise int.Parse runs, and a non-numeric value throws
                // FormatException out of this getter. from_email is numeric: empty or "1" gives
                // true, "0" gives false, and "yes" throws. A default_user_mode of "0" gives
                // Expert, and any other text, empty included, gives Field. For example, expiry
                // "48" gives 48 hours.
                var guestInviteSettings = new GuestInviteSettings()
                {
                    GuestUsersEnabled = guestUsersEnabledString == "yes",
                    IsConnectLicenseAvailable = isConnectLicenseAvailable == "yes",
                    GuestUsersSmsEnabled = guestUsersSmsEnabledString == "yes",
                    GuestUsersMaxSmsMessageLength = string.IsNullOrEmpty(guestUsersMaxSmsMessageLengthString) ? 100 : int.Parse(guestUsersMaxSmsMessageLengthString),
                    GuestUsersMustChangeInitialPassword = guestUsersMustChangeInitialPasswordString == "yes",
                    GuestUsersSendConfirmationEmail = guestUsersSendConfirmationEmailString == "yes",
                    ExpiryTimeSelectable = expiryTimeSelectableString == "yes",
                    DefaultExpiryHours = string.IsNullOrEmpty(defaultExpiryHoursString) ? 24 : int.Parse(defaultExpiryHoursString),
                    RecordImageAndVideoEnabled = recordImageAndVideoEnabledString != "yes",
                    GlobalContactsAccessEnabled = globalContactsAccessEnabledString != "yes",
                    GuestUsersDefaultDeleteWithContact = defaultDeleteWithContactString == "yes",
                    DefaultCallInviterAutomatically = defaultInviteExpertAutomaticallyString == "yes",
                    UseInviterEmailAddressEnabled = string.IsNullOrEmpty(useInviterEmailAddressEnabledString) || int.Parse(useInviterEmailAddressEnabledString) == 1,
                    CustomFields = GuestInviteSettings.CustomFieldValueFromXml(customFieldString),
                    AllowSettingUserMode = allowSettingUserModeString == "yes",
                    DefaultUserMode = defaultUserMode == "0" ? GuestInviteSettings.EDefaultUserMode.Expert : GuestInviteSettings.EDefaultUserMode.Field
                };

                // A new object is built on every get from the current XML, so values added through
                // AddSetting show up on the next read.
                return guestInviteSettings;
            }
        }

        /// <summary>
        /// Returns the text of policy/app_features as it is stored.
        /// </summary>
        public string AppFeaturesXml
        {
            get { return XmlUtility.ReadElement(configurationNode.SelectSingleNode(POLICY), "app_features", String.Empty); }
        }

        /// <summary>
        /// The three exported sections always come back as a full document string with its
        /// declaration. That document holds a copy of the element, or an empty one when the element
        /// is missing.
        /// </summary>
        public string MvcsConfigXml
        {
            get
            {
                return ExportElementAsDocument(MVCSCONFIG).OuterXml;
            }
        }

        public string MscXml
        {
            get
            {
                return ExportElementAsDocument(MSC).OuterXml;
            }
        }

        public string McaXml
        {
            get
            {
                return ExportElementAsDocument(MCA).OuterXml;
            }
        }

        public string ProfilesXml
        {
            get
            {
                // Unlike the exported sections, CustomProfiles is returned as its text content,
                // not its markup. The profiles XML therefore has to be stored as escaped or CDATA
                // text inside the element; child elements would come back with their tags
                // stripped.
                XmlNode customProfilesNode = configurationNode.SelectSingleNode(CUSTOMPROFILES);
                if (customProfilesNode != null)
                    return customProfilesNode.InnerText;
                return string.Empty;
            }
        }

        public string PermissionsXml
        {
            get
            {
                // Permissions are read from policy/permissions, not from a top-level element.
                return XmlUtility.ReadElement(configurationNode.SelectSingleNode(POLICY), PERMISSIONS, string.Empty);
            }
        }

        public string AISettingsXml
        {
            get
            {
                // AISettings is looked up directly under configuration, unlike the AI flag that
                // NLPTextToSpeechEnabled reads from msc/AI, and it is likewise returned as text
                // content.
                XmlNode aiSettingsNode = configurationNode.SelectSingleNode(AISETTINGS);
                if (aiSettingsNode != null)
                    return aiSettingsNode.InnerText;
                return String.Empty;
            }
        }

        /// <summary>
        /// Merges two form lists, each stored as XML text, into one custom_forms document. The
        /// custom_form children of each source are copied in, login first, then recording. For
        /// example, a login text with two custom_form elements and a recording text with one give a
        /// single custom_forms element with three children.
        /// </summary>
        public string CustomFormsXml
        {
            get
            {
                // Ensure we have some forms defined! If not return empty string :
                if (String.IsNullOrEmpty(LoginCustomFormXml) && String.IsNullOrEmpty(RecordingCustomFormXml))
                    return String.Empty;

                // Now create the custom_forms XML by combining the individual forms :
                var xmlDoc = CreateEmptyDocument();
                var formRoot = xmlDoc.CreateElement(CUSTOM_FORMS);
                xmlDoc.AppendChild(formRoot);

                if (!string.IsNullOrEmpty(LoginCustomFormXml))
                {
                    var loginFormDoc = new XmlDocument();
                    loginFormDoc.XmlResolver = null;
                    // Malformed stored text raises XmlException out of this getter, because
                    // nothing here catches it.
                    loginFormDoc.LoadXml(LoginCustomFormXml);

                    // The stored text must have custom_forms as its root element, and only that
                    // root's direct custom_form children are taken.
                    XmlNode loginFormRoot = loginFormDoc.SelectSingleNode(CUSTOM_FORMS);
                    XmlNodeList loginFormNodes = loginFormRoot.SelectNodes("custom_form");

                    // Each node belongs to the parsed source document, so it is imported deep into
                    // xmlDoc before being appended.
                    foreach (XmlNode loginFormNode in loginFormNodes)
                        formRoot.AppendChild(xmlDoc.ImportNode(loginFormNode, true));
                }

                if (!string.IsNullOrEmpty(RecordingCustomFormXml))
                {
                    // Recording forms follow the same steps and are appended after any login
                    // forms.
                    var recordingFormDoc = new XmlDocument();
                    recordingFormDoc.XmlResolver = null;
                    recordingFormDoc.LoadXml(RecordingCustomFormXml);

                    XmlNode recordingFormRoot = recordingFormDoc.SelectSingleNode(CUSTOM_FORMS);
                    XmlNodeList recordingFormNodes = recordingFormRoot.SelectNodes("custom_form");

                    foreach (XmlNode recordingFormNode in recordingFormNodes)
                        formRoot.AppendChild(xmlDoc.ImportNode(recordingFormNode, true));
                }
                // InnerXml of the document includes the XML declaration ahead of custom_forms.
                return xmlDoc.InnerXml;
            }
        }

        /// <summary>
        /// The text of mca/custom_forms/login is parsed as an XML document by CustomFormsXml; a
        /// missing node gives the empty string.
        /// </summary>
        public string LoginCustomFormXml
        {
            get
            {
                // "mca/custom_forms/login"
                XmlNode customFormsNode = configurationNode.SelectSingleNode("mca/custom_forms/login");
                if (customFormsNode != null)
                    return customFormsNode.InnerText;
                return string.Empty;
            }
        }

        /// <summary>
        /// Same as the login form, but read from mca/custom_forms/recording.
        /// </summary>
        public string RecordingCustomFormXml
        {
            get
            {
                // "mca/custom_forms/recording"
                XmlNode customFormsNode = configurationNode.SelectSingleNode("mca/custom_forms/recording");
                if (customFormsNode != null)
                    return customFormsNode.InnerText;
                return string.Empty;
            }
        }

        public bool NLPTextToSpeechEnabled
        {
            get
            {
                // Reads msc/AI/text_to_speech_enabled with false as the fallback; MSC and AI are
                // joined into a two-step path relative to configuration.
                return XmlUtility.ReadBooleanElement(configurationNode.SelectSingleNode(MSC + "/" + AI), "text_to_speech_enabled", false);
            }
        }
        #endregion  // policy_based_properties
    }
}
