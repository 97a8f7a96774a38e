/*
 * Exercises the OpmApi library without a server: response and request types are round-tripped
 * through XmlSerializer and Json.NET, helper-made XML payloads are parsed back into their types,
 * and client policy, access control, launch URIs, single sign-on settings, the OAM config file and
 * remote agent status are saved and read again. Each fact builds its own objects, so the only
 * state the facts share is the pair of static file encryption keys set in the constructor. Failure
 * cases check that bad input gives false, null or an exception, and in one case that the target
 * object keeps its earlier values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Selrodex.OpmApi;
using Selrodex.OpmApi.AccessControl;
using Selrodex.OpmApi.ClientWebService;
using Selrodex.OpmApi.Common;
using Selrodex.OpmApi.RemoteManagement;
using Selrodex.Utility;
using Xunit;

namespace Tests.OpmApi
{
    public class OpmApiTests
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so the static keys are set again before every
        /// test and all facts see the same values whatever their order.
        /// </summary>
        public OpmApiTests()
        {
            SecurityUtilities.FileEncryptionKey1 = "opm-test-key-1";
            SecurityUtilities.FileEncryptionKey2 = "opm-test-key-2";
        }

        /// <summary>
        /// Writes to a string and reads it back with the same serializer, so a pass shows
        /// XmlSerializer can both build the type and carry the members the caller then checks.
        /// </summary>
        private static T XmlRoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var text = new StringWriter();
            serializer.Serialize(text, value);
            return (T)serializer.Deserialize(new StringReader(text.ToString()));
        }

        [Fact]
        public void ResponsesTravelAsXmlAndJson()
        {
            // Succeeded is never set here; it is expected to follow from ResultCode after both the
            // XML and the JSON trip, and RequestTimestampUtcTicks, left at whatever the type gives
            // it, must come back unchanged.
            var login = new LoginResponse { ResultCode = LoginResult.Success, SessionId = "s-1", UserXml = "<user/>" };
            var fromXml = XmlRoundTrip(login);
            Assert.True(fromXml.Succeeded);
            Assert.Equal("s-1", fromXml.SessionId);
            Assert.Equal(login.RequestTimestampUtcTicks, fromXml.RequestTimestampUtcTicks);
            var fromJson = JsonConvert.DeserializeObject<LoginResponse>(JsonConvert.SerializeObject(login));
            Assert.Equal("<user/>", fromJson.UserXml);
            Assert.True(fromJson.Succeeded);

            // LoginRequest is built through its two-argument constructor, but XmlSerializer still
            // has to be able to create it when reading back.
            var request = XmlRoundTrip(new LoginRequest("ann", "pw"));
            Assert.Equal("ann", request.UserName);

            // The JSON holds UserXml only while ResultCode is Success; after switching to Unknown
            // the property is left out and Succeeded turns false.
            var profile = new GetUserProfileResponse { ResultCode = GetResult.Success, UserXml = "<user/>" };
            Assert.Contains("UserXml", JsonConvert.SerializeObject(profile));
            profile.ResultCode = GetResult.Unknown;
            Assert.DoesNotContain("UserXml", JsonConvert.SerializeObject(profile));
            Assert.False(profile.Succeeded);

            // Assert.IsType below needs the concrete NorsafenStringMetadataItem back, not a base
            // item, so the JSON has to carry enough type information for the list's entries.
            var metadata = new NorsafenMetadataSetList();
            metadata.Add(new NorsafenMetadataSet { Metadata = { new NorsafenStringMetadataItem { Name = "SITE", DisplayName = "Site", Value = "North" } } });
            var redeemed = JsonConvert.DeserializeObject<RedeemMetadataTokenResponse>(JsonConvert.SerializeObject(new RedeemMetadataTokenResponse(metadata)));
            var item = Assert.IsType<NorsafenStringMetadataItem>(redeemed.Metadata[0].Metadata[0]);
            Assert.Equal("North", item.Value);
            Assert.Equal("Site", item.DisplayName);
        }

        [Fact]
        public void XmlPayloadsRoundTrip()
        {
            // LastName is an empty string and IsGuest is true, so the trip has to keep a flag and
            // must not fail on an empty field.
            var user = new UserInfo { UserName = "ann", FirstName = "Ann", LastName = "", SipExternalURI = "sip:ann@example.org", IsGuest = true };
            var userBack = new UserInfo(IUserInfoHelper.ToXml(user));
            Assert.Equal("ann", userBack.UserName);
            Assert.Equal("sip:ann@example.org", userBack.SipExternalURI);
            Assert.True(userBack.IsGuest);

            // FromXml fills the list it is given rather than returning one; the last constructor
            // argument comes back as IsPersonal.
            var contacts = new List<ContactInfo> { new ContactInfo("Bob", "sip:bob@example.org", "", RegistrationServiceContactType.UnknownContactType, true) };
            var contactsBack = new List<ContactInfo>();
            IContactInfoHelper.FromXml(IContactInfoHelper.ToXml(contacts), contactsBack);
            Assert.Equal("sip:bob@example.org", Assert.Single(contactsBack).Address);
            Assert.True(contactsBack[0].IsPersonal);

            // The generic FromXml<T> helpers create the requested type from XML made by the
            // matching ToXml.
            var group = IGroupInfoHelper.FromXml<GroupInfo>(IGroupInfoHelper.ToXml(new GroupInfo { Name = "Field", Description = "Crew" }));
            Assert.Equal("Crew", group.Description);
            var list = IContactListInfoHelper.FromXml<ContactListInfo>(IContactListInfoHelper.ToXml(new ContactListInfo { Name = "Team" }));
            Assert.Equal("Team", list.Name);
            var invite = IGuestInviteInfoHelper.FromXml<GuestInviteInfo>(IGuestInviteInfoHelper.ToXml(new GuestInviteInfo { FirstName = "Guest", CallImmediately = true, ExpiryInHours = 5 }));
            Assert.Equal("Guest", invite.FirstName);
            Assert.True(invite.CallImmediately);
            Assert.Equal(5u, invite.ExpiryInHours);
            // AnonymizePersonalData is expected to clear FirstName to an empty string, not to
            // null.
            invite.AnonymizePersonalData();
            Assert.Equal("", invite.FirstName);
            var form = new CustomFormInfo(ICustomFormHelper.ToXml(new CustomFormInfo("Login form", EntityState.Disabled, ECustomFormTrigger.Login, "{}")));
            Assert.Equal("Login form", form.Name);
            Assert.Equal(EntityState.Disabled, form.EntityState);
            Assert.Equal(ECustomFormTrigger.Login, form.FormTrigger);

            // The password must not appear as plain text in the XML, yet the XML constructor gives
            // it back; the internal server's AuthTypes, never set, reads back as the Plain flag
            // held in a uint.
            var settings = new ClientSettings { SipEnabled = true };
            settings.SipExternalServer.Password = "s3cret";
            settings.SipExternalServer.Domain = "example.org";
            settings.SipInternalServer.Domain = "corp.example.org";
            string settingsXml = IClientSettingsHelper.ToXml(settings);
            Assert.DoesNotContain("s3cret", settingsXml);
            var settingsBack = new ClientSettings(settingsXml);
            Assert.True(settingsBack.SipEnabled);
            Assert.Equal("s3cret", settingsBack.SipExternalServer.Password);
            Assert.Equal("example.org", settingsBack.SipExternalServer.Domain);
            Assert.Equal("corp.example.org", settingsBack.SipInternalServer.Domain);
            Assert.Equal((uint)SipAuthType.Plain, settingsBack.SipInternalServer.AuthTypes);

            var session = new ClientSessionConfigInfo { SessionExpiryMinutes = 42, OfflineModeEnabled = true };
            var sessionBack = new ClientSessionConfigInfo(IClientSessionConfigInfoHelper.ToXml(session));
            Assert.Equal(42, sessionBack.SessionExpiryMinutes);
            Assert.True(sessionBack.OfflineModeEnabled);

            // The DeviceInfo constructor takes its values by position; only Model and SdkLevel are
            // checked after the static ToXml and FromXml trip.
            var device = DeviceInfo.FromXml(DeviceInfo.ToXml(new DeviceInfo("Acme", DeviceInfo.EEndpointHardware.EH_Unknown, "dev", "M1", DeviceInfo.EOsType.Unknown_OS, "14", "", 34, "")));
            Assert.Equal("M1", device.Model);
            Assert.Equal(34, device.SdkLevel);

            // One field is changed from the basic configuration to show that a non-default value
            // survives the trip.
            var features = AppFeatures.CreateBasicConfiguration();
            features.ShowSearch = false;
            Assert.False(AppFeatures.FromXml(AppFeatures.ToXml(features)).ShowSearch);

            // Two reads of the same XML: the item denied with AllowPermission stays denied, and an
            // item never touched reads as allowed.
            var permissions = new ClientPermissions();
            permissions.AllowPermission(EConfigAccessItem.DeviceName, false);
            Assert.False(ClientPermissions.FromXml(permissions.ToXml()).IsAllowed(EConfigAccessItem.DeviceName));
            Assert.True(ClientPermissions.FromXml(permissions.ToXml()).IsAllowed(EConfigAccessItem.UserMode));

            var ai = AISetting.FromXml(AISetting.ToXml(new AISetting { OcrEndpoint = "https://ocr.example.org" }));
            Assert.Equal("https://ocr.example.org", ai.OcrEndpoint);
        }

        [Fact]
        public void ClientPolicyReadsSettingsWithDefaults()
        {
            // Input that is not XML gives a policy holding defaults rather than an exception.
            var empty = new ClientPolicy("<not-xml");
            Assert.Equal(NetworkInterfacePromptOccurrence.Startup, empty.NetworkInterfacePrompt);
            Assert.Equal(PermissionsPromptMode.AlwaysAccept, empty.PermissionsPromptMode);
            Assert.Equal(AutoLoginPromptMode.DisableAfterSuccessfulLogin, empty.AutoLoginPromptMode);
            Assert.Equal(BatteryOptimizationPromptOccurrence.None, empty.BatteryOptimizationPrompt);
            Assert.True(empty.EnableReinvites);
            // Substring starts at the second '<', so only the trailing msc element is compared and
            // anything written before it is ignored.
            Assert.Equal("<msc />", empty.MscXml.Substring(empty.MscXml.IndexOf('<', 1)));

            // AddSetting accepts paths with and without the norsafen_client_policy/configuration
            // prefix; "1" for the network prompt reads back as Never, and "no" turns reinvites
            // off.
            var policy = new ClientPolicy();
            policy.AddSetting("policy/network_interface_prompt", "1");
            policy.AddSetting("norsafen_client_policy/configuration/policy/enable_reinvites", "no");
            policy.AddSetting("guest_invite_setting/allow_invite_external_guests", "yes");
            policy.AddSetting("guest_invite_setting/choose_expiry_time", "no");
            policy.AddSetting("guest_invite_setting/disable_recording", "yes");
            policy.AddSetting("msc/echo[@a=1]/delay", "5");
            var reread = new ClientPolicy(policy.ToXml());
            Assert.Equal(NetworkInterfacePromptOccurrence.Never, reread.NetworkInterfacePrompt);
            Assert.False(reread.EnableReinvites);
            // Three guest invite settings are written; GlobalContactsAccessEnabled is never set
            // and is still expected to read true.
            Assert.True(reread.GuestInviteSettings.GuestUsersEnabled);
            Assert.False(reread.GuestInviteSettings.ExpiryTimeSelectable);
            Assert.False(reread.GuestInviteSettings.RecordImageAndVideoEnabled);
            Assert.True(reread.GuestInviteSettings.GlobalContactsAccessEnabled);
            // The setting was added with predicate [@a=1] and is read with [@a='1'], so both
            // spellings must reach the same element, which also shows up in MscXml.
            Assert.Equal("5", reread.GetSetting("msc/echo[@a='1']/delay"));
            Assert.Contains("<delay>5</delay>", reread.MscXml);

            // Every EConfigAccessItem gets an entry, empty for the items not under test, before
            // the three guest invite items get the same values as in the policy above.
            var accessSettings = new SortedList<EConfigAccessItem, string>();
            foreach (EConfigAccessItem item in Enum.GetValues(typeof(EConfigAccessItem)))
            {
                accessSettings[item] = "";
            }
            accessSettings[EConfigAccessItem.GuestInviteAllowInviteExternalGuests] = "yes";
            accessSettings[EConfigAccessItem.GuestInviteChooseExpiryTime] = "no";
            accessSettings[EConfigAccessItem.GuestInviteDisableRecording] = "yes";
            // Built from access items instead of policy paths, GuestInviteSettings is expected to
            // give the same four answers as the policy read above.
            var fromAccess = new GuestInviteSettings(accessSettings);
            Assert.True(fromAccess.GuestUsersEnabled);
            Assert.False(fromAccess.ExpiryTimeSelectable);
            Assert.False(fromAccess.RecordImageAndVideoEnabled);
            Assert.True(fromAccess.GlobalContactsAccessEnabled);
        }

        /// <summary>
        /// One product with three permissions, whose access values are level names or a plain
        /// number.
        /// </summary>
        private const string AccessXml = @"<ConfigurationAccessControl><products>
  <product id='2'><permissions>
    <permission id='1000'><access>Admin</access></permission>
    <permission id='1001'><access>Locked</access></permission>
    <permission id='8'><access>300</access></permission>
  </permissions></product></products></ConfigurationAccessControl>";

        [Fact]
        public void AccessControlLoadsSavesAndAnswers()
        {
            // Load(Stream) fills the control and Save writes to the path given at construction;
            // the second control's Load() with no arguments then reads that same file.
            string dir = Directory.CreateTempSubdirectory().FullName;
            string file = Path.Combine(dir, "AccessControl.xml");
            var control = new ConfigurationAccessControl(EConfigAccessProduct.PC, file, false);
            Assert.True(control.Load(new MemoryStream(Encoding.UTF8.GetBytes(AccessXml))));
            Assert.True(control.IsLoaded);
            Assert.True(control.Save());

            var reloaded = new ConfigurationAccessControl(EConfigAccessProduct.PC, file, false);
            Assert.True(reloaded.Load());
            // With Admin rights an item at Admin level can be configured and a Locked one cannot;
            // the numeric access value comes back as an EConfigAccessLevel cast from 300, so
            // levels without a name pass through.
            reloaded.CurrentPermissions = (ushort)EConfigAccessLevel.Admin;
            Assert.True(reloaded.CanConfigure(EConfigAccessItem.DeviceName));
            Assert.False(reloaded.CanConfigure(EConfigAccessItem.StandbyTimeout));
            Assert.Equal((EConfigAccessLevel)300, reloaded.GetAccessLevel(EConfigAccessItem.FitOrFill));
            // Dropping to Open rights makes the Admin-level item no longer configurable.
            reloaded.CurrentPermissions = (ushort)EConfigAccessLevel.Open;
            Assert.False(reloaded.CanConfigure(EConfigAccessItem.DeviceName));

            // Merge accepts the saved file once it has gone through MasterEncryptStreamAes, and
            // rejects content that is not XML.
            var sealedStream = new MemoryStream();
            SecurityUtilities.MasterEncryptStreamAes(new MemoryStream(File.ReadAllBytes(file)), sealedStream);
            Assert.True(control.Merge(new MemoryStream(sealedStream.ToArray())));
            Assert.Equal(EConfigAccessLevel.Locked, control.GetAccessLevel(EConfigAccessItem.StandbyTimeout));
            Assert.False(control.Merge(new MemoryStream(Encoding.UTF8.GetBytes("not xml at all"))));
            // Once RequireEncryptionOnLoad is set, the same plain XML that loaded before is
            // refused while the encrypted copy still loads.
            control.RequireEncryptionOnLoad = true;
            Assert.False(control.Load(new MemoryStream(Encoding.UTF8.GetBytes(AccessXml))));
            Assert.True(control.Load(new MemoryStream(sealedStream.ToArray())));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AccessLevelsFollowTheirPrecedence()
        {
            // The path is never read or written here, since only stream-based Load and
            // LoadDefaults are called.
            var control = new ConfigurationAccessControl(EConfigAccessProduct.PC, "unused.xml", false);
            // LoadDefaults takes the shared document with its Admin entry turned to Open; Load
            // then adds a second document, and the asserts below fix how the two sets of levels
            // combine.
            Assert.True(control.LoadDefaults(new MemoryStream(Encoding.UTF8.GetBytes(AccessXml.Replace("<access>Admin</access>", "<access>Open</access>")))));
            Assert.True(control.Load(new MemoryStream(Encoding.UTF8.GetBytes(
                "<ConfigurationAccessControl><products><product id='2'><permissions><permission id='1001'><access>Open</access></permission><permission id='9100'><access>Locked</access></permission></permissions></product></products></ConfigurationAccessControl>"))));
            Assert.Equal(EConfigAccessLevel.Open, control.GetAccessLevel(EConfigAccessItem.DeviceName));
            Assert.Equal(EConfigAccessLevel.Open, control.GetAccessLevel(EConfigAccessItem.StandbyTimeout));
            Assert.Equal(EConfigAccessLevel.Admin, control.GetAccessLevel(EConfigAccessItem.UserMode));
            control.CurrentPermissions = (ushort)EConfigAccessLevel.Admin;
            Assert.True(control.CanConfigure(EConfigAccessItem.UpdateUriList));

            // Every failure path returns false: a wrong root element, text that is not XML, a null
            // stream, and a Merge from a file that does not exist.
            Assert.False(control.Load(new MemoryStream(Encoding.UTF8.GetBytes("<other/>"))));
            Assert.False(control.Load(new MemoryStream(Encoding.UTF8.GetBytes("not xml at all"))));
            Assert.False(control.Load((Stream)null));
            Assert.False(control.Merge("/nonexistent/access.xml"));
        }

        [Fact]
        public void LaunchUrisParseAndAreMadeAgain()
        {
            var metadata = new NorsafenMetadataSetList();
            metadata.Add(new NorsafenMetadataSet { Metadata = { new NorsafenStringMetadataItem { Name = "JOB", DisplayName = "Job", Value = "42" } } });
            // The password goes in as an LSSecureString and is read back later with ExtractString.
            var launch = new UsernamePasswordLaunchParameters("ann", new LSSecureString("pw"), "Bob", "sip:bob@example.org", "Main", "https://opm.example.org", "tok", metadata);

            // With scheme "norsafen" the host becomes "launch", and the server URI must not appear
            // as plain text in the query, though FromUrl still gives it back.
            Uri uri = launch.ToUri("norsafen");
            Assert.Equal("launch", uri.Host);
            Assert.DoesNotContain("opm.example.org", uri.Query);
            var parsed = Assert.IsType<UsernamePasswordLaunchParameters>(LaunchParameters.FromUrl(uri));
            Assert.Equal("ann", parsed.UserName);
            Assert.Equal("pw", parsed.Password.ExtractString());
            Assert.Equal("https://opm.example.org", parsed.ServerUri);
            Assert.Equal("Main", parsed.ServerName);
            Assert.Equal("tok", parsed.MetadataToken);
            Assert.Equal("42", ((NorsafenStringMetadataItem)parsed.Metadata[0].Metadata[0]).Value);

            // An extra m[SITE]=North parameter, with its brackets escaped, lands in QueryMetadata
            // and is kept apart from Metadata.
            var withQueryMetadata = LaunchParameters.FromUrl(new Uri(uri + "&m%5BSITE%5D=North"));
            Assert.Equal("North", ((NorsafenStringMetadataItem)withQueryMetadata.QueryMetadata[0].Metadata[0]).Value);

            Uri intent = launch.ToIntentUri("com.example.app", 0x10000000, "https://example.org/get", "norsafen");
            Assert.StartsWith("intent://launch/", intent.ToString());
            Assert.Contains("package=com.example.app", intent.Fragment);

            // Both key styles of CreateNameValueCollection must survive the
            // collection-to-dictionary step and be recognised again by FromDictionary.
            foreach (bool longKeys in new[] { true, false })
            {
                var dictionary = LaunchParameters.NameValueCollectionToDictionary(launch.CreateNameValueCollection(longKeys, true));
                var fromDictionary = Assert.IsType<UsernamePasswordLaunchParameters>(LaunchParameters.FromDictionary(dictionary));
                Assert.Equal("Bob", fromDictionary.CalleeName);
                Assert.Equal("https://opm.example.org", fromDictionary.ServerUri);
            }

            // An unknown host and a dictionary with no known keys both give null; malformed JSON
            // in m still yields parameters, only with null Metadata, whereas
            // NorsafenMetadataSetList.FromJson on its own throws JsonReaderException.
            Assert.Null(LaunchParameters.FromUrl(new Uri("norsafen://unknown/?u=x")));
            Assert.Null(LaunchParameters.FromDictionary(new Dictionary<string, object> { { "a", "other" } }));
            Assert.Null(LaunchParameters.FromUrl(new Uri("norsafen://launch/?m=%7Bbad")).Metadata);
            Assert.Throws<JsonReaderException>(() => NorsafenMetadataSetList.FromJson("{bad"));
        }

        [Fact]
        public void SingleSignOnParametersAndConfiguration()
        {
            // The session token goes in as "ABC" and comes back as "abc"; passing a metadata token
            // makes HasMetadataToken true after the query trip.
            var relay = new SsoRelayState(SsoRelayState.SSOSource.Client, "ABC", "en", "mtk", "Home_Page.aspx", "M1");
            var parameters = new SingleSignOnParameters("example.org", "saml", "login", "Corp SSO", relay);
            var back = SingleSignOnParameters.FromQuery(parameters.CreateQuery());
            Assert.Equal("example.org", back.Domain);
            Assert.Equal("Corp SSO", back.ConfigurationFriendlyName);
            Assert.Equal(SsoRelayState.SSOSource.Client, back.RelayState.SsoSource);
            Assert.Equal("abc", back.RelayState.SsoSessionToken);
            Assert.True(back.RelayState.HasMetadataToken);
            Assert.Equal("Home_Page.aspx", back.RelayState.OriginalUrl);
            Assert.Equal("M1", back.RelayState.MeetingId);
            // A relay string of only a source and a token has no metadata token, and an unknown
            // source name makes FromString return null.
            Assert.False(SsoRelayState.FromString("client_abc").HasMetadataToken);
            Assert.Null(SsoRelayState.FromString("nosuchsource_abc"));

            var doc = new System.Xml.XmlDocument();
            // Load reads the enabled attribute and the domain and config_name children of the
            // element passed; a null element gives null rather than an exception.
            doc.LoadXml("<root><sso_config enabled='yes'><domain>example.org</domain><config_name>Corp</config_name></sso_config></root>");
            var config = SsoConfiguration.Load(doc.DocumentElement);
            Assert.True(config.Enabled);
            Assert.Equal("Corp", config.ConfigName);
            Assert.Null(SsoConfiguration.Load(null));
        }

        [Fact]
        public void OamConfigFileSavesAndLoads()
        {
            var config = new OamConfigFile { ServerName = "Main", ServerUri = "https://opm.example.org", Username = "ann", CallContactOnStartupUniqueId = "c1" };
            config.Contacts.Add(new ContactInfo("Bob", "sip:bob@example.org", "", RegistrationServiceContactType.UnknownContactType, false));
            config.SsoConfig = new SsoConfiguration { Enabled = true, Domain = "example.org", ConfigName = "Corp" };
            // Save leaves the stream at its end, so it is rewound before Load reads it back.
            var stream = new MemoryStream();
            config.Save(stream);
            stream.Seek(0, SeekOrigin.Begin);

            var loaded = OamConfigFile.Load(stream);
            Assert.Equal("https://opm.example.org", loaded.ServerUri);
            Assert.Equal("ann", loaded.Username);
            Assert.Equal("sip:bob@example.org", Assert.Single(loaded.Contacts).Address);
            Assert.Equal("Corp", loaded.SsoConfig.ConfigName);

            // A file that does not exist gives a config with an empty contact list and no SSO
            // settings rather than null or an exception.
            var missing = OamConfigFile.Load("/nonexistent/oam.xml");
            Assert.Empty(missing.Contacts);
            Assert.Null(missing.SsoConfig);
        }

        [Fact]
        public void RemoteAgentStatusSavesAndLoads()
        {
            // The status is saved to a file but Load takes XML text, so the file is read back with
            // File.ReadAllText.
            var status = new RemoteAgentStatus { DeviceName = "cam-1", WiredLinkConnected = true, WirelessSignalStrength = 70, LastRemoteUpdateAttempt = new DateTime(2024, 3, 7, 9, 5, 0) };
            // The URI entry carries its location type in the constructor, and that type is checked
            // after reloading.
            status.SnmpUpdateUriList.Add(new MRMUriStruct(EMRMUpdateLocationType.URITYPE_CONFIGURATION) { BaseUri = "https://u.example.org", FilePath = "/c", UserName = "", Password = "" });
            status.NetworkAdapterInfoList.Add(new NetworkAdapterInfo { Name = "eth0", MacAddress = "00:11:22:33:44:55", IpAddresses = new List<string> { "127.0.0.2" } });
            string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "ras.xml");
            Assert.True(status.Save(file));

            var loaded = new RemoteAgentStatus();
            Assert.True(loaded.Load(File.ReadAllText(file)));
            Assert.Equal("cam-1", loaded.DeviceName);
            Assert.True(loaded.WiredLinkConnected);
            Assert.Equal(70, loaded.WirelessSignalStrength);
            Assert.Equal(new DateTime(2024, 3, 7, 9, 5, 0), loaded.LastRemoteUpdateAttempt);
            var uri = Assert.Single(loaded.SnmpUpdateUriList);
            Assert.Equal(EMRMUpdateLocationType.URITYPE_CONFIGURATION, uri.Type);
            Assert.Equal("https://u.example.org", uri.BaseUri);
            var adapter = Assert.Single(loaded.NetworkAdapterInfoList);
            Assert.Equal("eth0", adapter.Name);
            Assert.Equal(new List<string> { "127.0.0.2" }, adapter.IpAddresses);

            // Load refuses a wrong root element and truncated XML, and the DeviceName set
            // beforehand must survive both failed loads.
            var untouched = new RemoteAgentStatus { DeviceName = "keep" };
            Assert.False(untouched.Load("<other/>"));
            Assert.False(untouched.Load("<RAS><HW>"));
            Assert.Equal("keep", untouched.DeviceName);

            // An entry made with the parameterless MRMUriStruct constructor, which sets no
            // location type, makes Save to a stream return false.
            untouched.SnmpUpdateUriList.Add(new MRMUriStruct { BaseUri = "https://u.example.org" });
            Assert.False(untouched.Save(new MemoryStream()));
        }
    }
}
