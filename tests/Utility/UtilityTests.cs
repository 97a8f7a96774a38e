/*
 * Checks the Selrodex.Utility helpers by calling each one with fixed inputs and asserting on exact
 * expected outputs, so the expected strings and numbers here define the formatting and parsing
 * rules. Some tests touch shared outside state: the certificate test adds to and removes from the
 * current user's store, the file tests work in a fresh temporary directory, and the encryption
 * test sets static master keys on SecurityUtilities that stay set for later code in the same
 * process. xUnit runs tests of one class one after another, so the tests here do not race on those
 * static keys.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Transactions;
using System.Xml;
using Selrodex.Utility;
using Xunit;

namespace Tests.Utility
{
    /// <summary>
    /// The test expects Red, which carries the resource-key attribute, to display as "Scarlet",
    /// while Blue, which has none, displays its own identifier.
    /// </summary>
    public enum Colour
    {
        [LocalizedEnumResourceKey("ColourRed", typeof(EnumNames))]
        Red,
        Blue
    }

    /// <summary>
    /// Used only as the resource type argument of the attribute on Red; it has no members here.
    /// </summary>
    public class EnumNames
    {
    }

    public class UtilityTests
    {
        [Fact]
        public void AsyncHelperRunsSynchronously()
        {
            Assert.Equal(42, AsyncHelper.RunSync(async () => { await Task.Delay(1); return 42; }));
            bool ran = false;
            // The flag is set after the yield, so seeing it true proves RunSync waited for the
            // task to finish, not just to start.
            AsyncHelper.RunSync(async () => { await Task.Yield(); ran = true; });
            Assert.True(ran);
            // Assert.Throws needs the exact type, so the fault must come out unwrapped rather than
            // inside an AggregateException.
            Assert.Throws<InvalidOperationException>(() => AsyncHelper.RunSync(() => Task.FromException(new InvalidOperationException())));
        }

        [Fact]
        public void Base64AndBitRateAndVersions()
        {
            Assert.Equal("aGVsbG8=", Base64Utilities.Base64Encode("hello"));
            Assert.Equal("héllo", Base64Utilities.Base64Decode(Base64Utilities.Base64Encode("héllo", Encoding.UTF8), Encoding.UTF8));
            // Input that is not Base64 yields an empty string instead of an exception.
            Assert.Equal("", Base64Utilities.Base64Decode("not base64!"));

            // The expected text is not a plain division: 12345 shows as "10 Kbps" and 2,760,000 as
            // "2.5 Mbps", so these cases pin the rounding.
            Assert.Equal("10 Kbps", BitRateUtilities.BitRate(CultureInfo.InvariantCulture, 12345));
            Assert.Equal("2.5 Mbps", BitRateUtilities.BitRate(CultureInfo.InvariantCulture, 2760000));
            // With these two flags the same rate shows as a whole number and the unit text changes
            // to "Mps".
            Assert.Equal("2 Mps", BitRateUtilities.BitRate(CultureInfo.InvariantCulture, 2760000, true, false));

            // A negative third part cuts the version to major.minor, so the fourth part, 5, is
            // dropped.
            Assert.Equal(new Version(1, 2), VersionUtilities.CreateVersion(1, 2, -1, 5));
            // A negative major becomes 0 while the other three parts are kept.
            Assert.Equal(new Version(0, 2, 3, 4), VersionUtilities.CreateVersion(-1, 2, 3, 4));
        }

        [Fact]
        public void CertificateIsFoundByThumbprintAndExportedAsPem()
        {
            using var key = RSA.Create(2048);
            // The validity window runs from a day before to a day after now, so small clock
            // differences cannot make the certificate invalid.
            using var created = new CertificateRequest("CN=selrodex-test", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
            // The lookup searches a real store, so the certificate must be added there; the
            // finally block removes it even when an assertion fails.
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(created);
            try
            {
                var found = CertificateUtilities.GetCertificateByThumbprint(created.Thumbprint, StoreLocation.CurrentUser, StoreName.My, false);
                Assert.Equal(created.Thumbprint, found.Thumbprint);
                // An empty thumbprint finds nothing and returns null.
                Assert.Null(CertificateUtilities.GetCertificateByThumbprint("", StoreLocation.CurrentUser, StoreName.My, false));

                string pem = CertificateUtilities.ExportBase64Certificate(found);
                Assert.StartsWith("-----BEGIN CERTIFICATE-----", pem);
                // Reading the PEM back must give the same raw DER bytes as the original.
                Assert.Equal(created.RawData, X509Certificate2.CreateFromPem(pem).RawData);
            }
            finally
            {
                store.Remove(created);
            }
        }

        [Fact]
        public void EnumsParseWithDefaultAndShowLocalizedNames()
        {
            // Parsing ignores case; "green" matches no member, so the given default Red comes
            // back.
            Assert.Equal(Colour.Blue, EnumUtilities.ParseEnum("blue", Colour.Red));
            Assert.Equal(Colour.Red, EnumUtilities.ParseEnum("green", Colour.Red));
            Assert.Null(EnumUtilities.ParseNullableEnum<Colour>("green"));
            Assert.Equal("Scarlet", Colour.Red.GetDisplayName());
            Assert.Equal("Blue", Colour.Blue.GetDisplayName());
        }

        [Fact]
        public void FilesAreSanitizedClassifiedListedAndRead()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            // This file starts with the JPEG marker bytes; fake.JPG below has the extension but
            // not those bytes.
            File.WriteAllBytes(Path.Combine(dir, "a.jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2 });
            File.WriteAllBytes(Path.Combine(dir, "fake.JPG"), new byte[] { 1, 2, 3, 4 });
            File.WriteAllText(Path.Combine(dir, "b.lmc"), "x");
            File.WriteAllText(Path.Combine(dir, "c.txt"), "x");

            // A run of several spaces becomes a single underscore.
            Assert.Equal("Q1_report.doc", FileUtilities.MakeValidFileName("Q1   report.doc"));
            Assert.True(FileUtilities.IsImage("x.JPG"));
            // The extension check ignores case but does not count ".jpeg".
            Assert.False(FileUtilities.IsImage("x.jpeg"));
            Assert.True(FileUtilities.IsImageOrRecording(Path.Combine(dir, "a.jpg")));
            // This check reads the file content, so the fake JPG fails even though its name
            // matches.
            Assert.False(FileUtilities.IsImageOrRecording(Path.Combine(dir, "fake.JPG")));
            Assert.True(FileUtilities.IsRecording("b.lmc"));

            Assert.True(FileUtilities.GetImagesAndRecordings(dir, out var images, out var recordings));
            // Both .jpg files are counted, so this listing goes by extension, not by content.
            Assert.Equal(2, images.Length);
            Assert.Single(recordings);
            // The extension filter ignores case: ".TXT" matches c.txt.
            Assert.Single(FileUtilities.GetFiles(dir, ".TXT"));
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2 }, FileUtilities.ReadAllFileBytes(Path.Combine(dir, "a.jpg")));
            // A missing file gives null rather than an exception.
            Assert.Null(FileUtilities.ReadAllFileBytes(Path.Combine(dir, "missing")));

            // Access lists are a Windows feature: elsewhere the grant reports failure, never throws.
            Assert.Equal(OperatingSystem.IsWindows(), FileUtilities.EnableFileAccessForEveryone(Path.Combine(dir, "c.txt")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GpsCoordinatesConvertBothWays()
        {
            // 0.875 degrees is 52.5 minutes, which is 52 minutes 30 seconds; the negative sign
            // becomes the S direction.
            var latitude = new GpsCoordinate(-33.875, GpsCoordinateType.Latitude);
            Assert.Equal("33°52'30\" S", latitude.ToString());
            // Each part is a numerator/denominator pair, and 30 seconds appears as 3000/100.
            Assert.Equal("33/1 52/1 3000/100", latitude.ToRationalString());

            var parsed = GpsCoordinate.Parse(latitude.ToRationalString(), GpsCoordinateType.Latitude);
            // The rational text holds no sign, so the parsed value is the positive magnitude.
            Assert.Equal(33.875, parsed.Value, 6);
            // The setter trims and upper-cases " s" to "S" and makes Value negative.
            parsed.Direction = " s";
            Assert.Equal("S", parsed.Direction);
            Assert.Equal(-33.875, parsed.Value, 6);
            // "E" is not a latitude direction, so the setter ignores it and "S" stays.
            parsed.Direction = "E";
            Assert.Equal("S", parsed.Direction);

            // Plain decimal text is also accepted: 0.21 degrees is 12.6 minutes, which is 12
            // minutes 36 seconds.
            var longitude = GpsCoordinate.Parse("151.21", GpsCoordinateType.Longitude);
            // The altitude -25/2 gives -12.5 m; Replace maps the current culture's decimal
            // separator to "." so the check passes under any culture.
            Assert.Equal("33°52'30\" S 151°12'36\" E -12.5 m", GpsCoordinate.ToLocationString(latitude, longitude, new SRational(-25, 2)).Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "."));
            // "4.6" is rounded to a whole metre and prefixed with ±.
            Assert.Equal("±5 m", GpsCoordinate.HorizontalAccuracyToMeters("4.6"));
        }

        /// <summary>
        /// The cases are only two parts, no slashes, a zero denominator and a negative numerator.
        /// </summary>
        [Theory]
        [InlineData("33/1 52/1")]
        [InlineData("33 52 30")]
        [InlineData("33/0 52/1 30/1")]
        [InlineData("-33/1 52/1 30/1")]
        public void MalformedRationalsDoNotParse(string text)
        {
            Assert.Null(GpsCoordinate.Parse(text, GpsCoordinateType.Latitude));
            // When the text cannot be parsed, the conversion returns its input unchanged.
            Assert.Equal(text, GpsCoordinate.LatitudeToDegrees(text));
        }

        [Fact]
        public void AesRoundTripsWithGivenAndMasterKeys()
        {
            string cipher = SecurityUtilities.EncryptAes("secret text", "key-one");
            Assert.NotEqual("secret text", cipher);
            Assert.Equal("secret text", SecurityUtilities.DecryptAes(cipher, "key-one"));
            // Decrypting with the wrong passphrase returns some other text instead of throwing.
            Assert.NotEqual("secret text", SecurityUtilities.DecryptAes(cipher, "key-two"));

            // These static keys affect every later master call in the process, not just this test.
            SecurityUtilities.FileEncryptionKey1 = "master-old";
            SecurityUtilities.FileEncryptionKey2 = "master-new";
            Assert.Equal("x", SecurityUtilities.MasterDecryptAes(SecurityUtilities.MasterEncryptAes("x")));

            string dir = Directory.CreateTempSubdirectory().FullName;
            string clear = Path.Combine(dir, "clear.xml"), sealedFile = Path.Combine(dir, "sealed.xml");
            File.WriteAllText(clear, "<root><v>1</v></root>");
            // The returned flag records which master key was used and must be passed to the
            // matching decrypt call.
            bool oldKey = SecurityUtilities.MasterEncryptFileAes(clear, sealedFile);
            Assert.NotEqual(File.ReadAllBytes(clear), File.ReadAllBytes(sealedFile));
            var output = new MemoryStream();
            using (var input = File.OpenRead(sealedFile))
            {
                SecurityUtilities.MasterDecryptStreamAes(input, output, oldKey);
            }
            Assert.Equal("<root><v>1</v></root>", Encoding.UTF8.GetString(output.ToArray()));

            using (var input = File.OpenRead(sealedFile))
            {
                Assert.Equal("1", XmlUtility.LoadDocFromXmlStream(input, out var key).SelectSingleNode("root/v").InnerText);
                // This file was written under FileEncryptionKey2's value, and loading reports
                // VERSION_5.
                Assert.Equal(SecurityUtilities.EMasterEncryptionKey.VERSION_5, key);
            }
            // The file loader also reads XML that was never encrypted.
            Assert.Equal("1", XmlUtility.LoadDocFromXmlFile(clear).SelectSingleNode("root/v").InnerText);

            // The same value now sits in FileEncryptionKey1, and the same file loads as
            // PRE_VERSION_5, so the reported version follows which key slot succeeded.
            SecurityUtilities.FileEncryptionKey1 = "master-new";
            SecurityUtilities.FileEncryptionKey2 = "other";
            using (var input = File.OpenRead(sealedFile))
            {
                Assert.NotNull(XmlUtility.LoadDocFromXmlStream(input, out var key));
                Assert.Equal(SecurityUtilities.EMasterEncryptionKey.PRE_VERSION_5, key);
            }
            SecurityUtilities.FileEncryptionKey1 = "other";
            // With neither slot holding the key, loading returns null.
            Assert.Null(XmlUtility.LoadDocFromXmlFile(sealedFile));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void HashesPasswordPolicyAndSecureStrings()
        {
            Assert.Equal("LPJNul+wow4m6DsqxbninhsWHlwfp0JecwQzYpOLmCQ=", SecurityUtilities.CreateHashSha256("hello"));
            // The first hash is expected as Base64 and this one as lowercase hex.
            Assert.Equal("2cf64dd8a86a03f53d2b5b907b0a6d896b2f5529b7795578974bc7b8aa465683", SecurityUtilities.CreateHashPasswordSha256("hello"));
            // "abcdef1" has 7 characters, fewer than 8, and no capital, so those flags are false;
            // the digit meets the one non-letter rule. A true flag means that rule was met.
            Assert.False(SecurityUtilities.PasswordPolicyCheck("abcdef1", 8, 1, 1, out bool length, out bool caps, out bool nonAlpha));
            Assert.False(length);
            Assert.False(caps);
            Assert.True(nonAlpha);
            Assert.True(SecurityUtilities.PasswordPolicyCheck("Abcdefg1", 8, 1, 1, out _, out _, out _));

            var secure = new LSSecureString("pa55");
            Assert.Equal("pa55", secure.ExtractString());
            // One entry per character of "pa55".
            Assert.Equal(4, secure.SecureData.Length);
            // A secure string built from null counts as empty, just like a null reference.
            Assert.True(LSSecureString.IsNullOrEmpty(new LSSecureString(null)));
            Assert.True(LSSecureString.IsNullOrEmpty(null));
            Assert.False(LSSecureString.IsNullOrEmpty(secure));

            Assert.Equal("sip pass", LegacySecurityUtilities.DeobfuscateString(LegacySecurityUtilities.ObfuscateString("sip pass")));
            Assert.NotEqual("sip pass", LegacySecurityUtilities.ObfuscateString("sip pass"));
            // Empty input stays empty rather than producing scrambled output.
            Assert.Equal("", LegacySecurityUtilities.ObfuscateString(""));
        }

        [Fact]
        public void StringsUrlsSipUrisAndEmail()
        {
            // Values are sorted first, and the consecutive run 1, 2, 3 collapses to "1-3".
            Assert.Equal("1-3,5", StringUtilities.FormSeparatedString(new[] { 3, 1, 2, 5 }, ',', '-'));
            // The separators come in the reverse order of FormSeparatedString: range character
            // first, then list character.
            Assert.Equal(new List<int> { 1, 2, 3, 5 }, StringUtilities.ParseSeparatedString("1-3,5", out bool valid, '-', ','));
            Assert.True(valid);
            // Hex input may be lowercase; output is uppercase.
            Assert.Equal("0AFF", StringUtilities.ByteArrayToHexString(StringUtilities.HexStringToByteArray("0aff")));
            Assert.Equal("Hello World", StringUtilities.ToTitleCase("hello world"));

            Assert.True(UrlUtilities.VerifyURI("sip:user@host"));
            // The "sip:" scheme is optional, but exactly one @ and a non-empty user part are
            // required.
            Assert.True(UrlUtilities.VerifyURI("user@host"));
            Assert.False(UrlUtilities.VerifyURI("sip:@host"));
            Assert.False(UrlUtilities.VerifyURI("a@b@c"));
            Assert.False(UrlUtilities.VerifyURI("@host"));
            // Valid input comes back in the out value with the "sip:" prefix added.
            Assert.True(UrlUtilities.IsSipUriValid("ann@example.org", false, out string sip));
            Assert.Equal("sip:ann@example.org", sip);
            // The scheme is matched without regard to case, and the match works whether or not one
            // side has it.
            Assert.True(UrlUtilities.SipUriMatches("SIP:ann@example.org", "ann@example.org"));
            Assert.True(UrlUtilities.IsValidUrl("https://example.org/x"));
            Assert.False(UrlUtilities.IsValidUrl("ftp://example.org/x"));
            Assert.True(UrlUtilities.IsValidEmailAddress("ann@example.org"));
            Assert.False(UrlUtilities.IsValidEmailAddress("ann"));
            Assert.True(UrlUtilities.FormUri("https", "example.org", 8443, "api", out Uri uri));
            Assert.Equal("https://example.org:8443/api", uri.ToString());
            // The loopback address does not count as usable.
            Assert.False(UrlUtilities.IsUsableIpAddress("127.0.0.1"));
            Assert.Equal("ann", UrlUtilities.RemoveDomain("ann@example.org"));
        }

        [Fact]
        public void XmlReadersTakeDefaultsAndNodesAreCreated()
        {
            var doc = new XmlDocument();
            // One document supplies every case: good values, an empty element, unparseable "bad"
            // text and a value beyond int range.
            doc.LoadXml("<r a='7' flag='yes'><s>text</s><e></e><b1>1</b1><b2>no</b2><n>12</n><l>9000000000</l><t>03/07/2024 09:05:00</t><bad>x</bad></r>");
            XmlNode r = doc.DocumentElement;
            Assert.Equal("text", XmlUtility.ReadElement(r, "s", "d"));
            Assert.Equal("d", XmlUtility.ReadElement(r, "e", "d"));
            // The overload with true returns the empty text instead of the default.
            Assert.Equal("", XmlUtility.ReadElement(r, "e", true, "d"));
            Assert.Equal("d", XmlUtility.ReadElement(null, "s", "d"));
            Assert.True(XmlUtility.ReadBooleanElement(r, "b1", false));
            Assert.False(XmlUtility.ReadBooleanElement(r, "b2", true));
            // "x" is not a boolean, so the default true is kept.
            Assert.True(XmlUtility.ReadBooleanElement(r, "bad", true));
            Assert.Equal(12, XmlUtility.ReadIntegerElement(r, "n", 0));
            Assert.Equal(5, XmlUtility.ReadIntegerElement(r, "bad", 5));
            Assert.Equal(9000000000L, XmlUtility.ReadLongElement(r, "l", 0));
            Assert.Equal(3u, XmlUtility.ReadUnsignedIntegerElement(r, "missing", 3));
            // "03/07" is read month first, giving 7 March.
            Assert.Equal(new DateTime(2024, 3, 7, 9, 5, 0), XmlUtility.ReadDateTimeElement(r, "t", DateTime.MinValue));
            Assert.Equal(7, XmlUtility.ReadIntegerAttribute(r, "a", 0));
            Assert.True(XmlUtility.ReadBooleanAttribute(r, "flag", false));
            Assert.Equal("z", XmlUtility.ReadAttribute(r, "none", "z"));

            var policy = new XmlDocument();
            policy.LoadXml("<p><c/></p>");
            XmlNode c = policy.DocumentElement.FirstChild;
            // Missing steps are created, and each predicate becomes an attribute, including a
            // quoted value that contains spaces and "and".
            XmlUtility.CreateNodeFromXPath(c, "echo[@a=1]/bounce[@b='1 and 2']/delay").InnerText = "5";
            // The test expects the leading p/c to resolve to c itself, so "other" joins the
            // existing echo instead of a second echo being made.
            XmlUtility.CreateNodeFromXPath(c, "p/c/echo[@a=1]/other");
            Assert.Equal("5", c.SelectSingleNode("echo[@a=1]/bounce[@b='1 and 2']/delay").InnerText);
            Assert.Single(c.SelectNodes("echo"));
            Assert.NotNull(c.SelectSingleNode("echo/other"));
            Assert.Contains("<delay>5</delay>", XmlUtility.DocumentToString(policy));

            Assert.False(XmlUtility.IsXmlWellFormed(new MemoryStream(Encoding.UTF8.GetBytes("<a><b></a>"))));
            Assert.Null(XmlUtility.LoadDocFromXmlStream(new MemoryStream(Encoding.UTF8.GetBytes("<a><b></a>"))));
            // A missing file returns null instead of throwing.
            Assert.Null(XmlUtility.LoadObjectFromXmlFile("/nonexistent/file.xml", typeof(List<string>)));
            Assert.Equal(new List<string> { "a" }, XmlUtility.LoadObjectFromXmlString<List<string>>("<ArrayOfString><string>a</string></ArrayOfString>"));
            // A root element that does not match the target type gives null.
            Assert.Null(XmlUtility.LoadObjectFromXmlString<List<string>>("<Other/>"));
        }

        [Fact]
        public void TransactionsUseReadCommittedUnlessAsked()
        {
            using (var scope = DefaultTransactionScope.BeginTransaction())
            {
                // Without an argument, the scope uses ReadCommitted.
                Assert.Equal(IsolationLevel.ReadCommitted, Transaction.Current.IsolationLevel);
                // A nested scope that joins the ambient transaction must use the same isolation
                // level, so Serializable is rejected with ArgumentException.
                Assert.Throws<ArgumentException>(() => DefaultTransactionScope.BeginTransaction(IsolationLevel.Serializable));
                // Complete marks the scope to commit; the second scope never calls it, so
                // disposing that scope rolls it back.
                scope.Complete();
            }
            using (DefaultTransactionScope.BeginTransaction(IsolationLevel.Serializable))
            {
                Assert.Equal(IsolationLevel.Serializable, Transaction.Current.IsolationLevel);
            }
        }
    }
}
