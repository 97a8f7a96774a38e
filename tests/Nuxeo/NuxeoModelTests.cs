/*
 * Checks that the client's JSON models map the server's prefixed property names onto C# members,
 * both when reading and when writing. It also checks that Authorization builds a Basic header from
 * a user and a password. Newtonsoft.Json does all the parsing and writing.
 */
using System;
using System.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NuxeoClient;
using NuxeoClientTest.Models.Nuxeo;
using Xunit;

namespace Tests.Nuxeo
{
    public class NuxeoModelTests
    {
        [Fact]
        public void ModelsReadAndWriteServerJson()
        {
            // Keys such as ls-call:guid and the participants' endpoint_type map onto differently
            // named members, and the guid string becomes a Guid.
            var call = JsonConvert.DeserializeObject<NuxeoCallProperties>(@"{""ls-call:guid"":""6f1c2d4e-0000-4000-8000-000000000001"",
                ""ls-call:duration"":42,""ls-call:incoming"":true,
                ""ls-call:participant"":[{""name"":""Ann"",""address"":""sip:ann@example.org"",""endpoint_type"":2,""duration"":40}]}");
            Assert.Equal(Guid.Parse("6f1c2d4e-0000-4000-8000-000000000001"), call.CallGuid);
            Assert.True(call.Incoming);
            Assert.Equal("sip:ann@example.org", call.Participants[0].Address);
            Assert.Equal(2, call.Participants[0].EndpointType);
            // Writing the model back must keep the prefixed key, so reading duration from the
            // output gives 42 again.
            Assert.Equal(42, (int)JObject.Parse(JsonConvert.SerializeObject(call))["ls-call:duration"]);

            var picture = JsonConvert.DeserializeObject<NuxeoPictureProperties>(@"{""picture:info"":{""width"":640,""height"":480},
                ""picture:views"":[{""title"":""Small"",""width"":320,""content"":{""name"":""s.jpg"",""mime-type"":""image/jpeg""}}]}");
            Assert.Equal(640, picture.Info.Width);
            Assert.Equal("Small", picture.View[0].Title);
            Assert.Equal("image/jpeg", picture.View[0].Content.MimeType);

            // The message is the class's own constant, so the parsed Message must equal it
            // exactly.
            var error = JsonConvert.DeserializeObject<NuxeoException>(@"{""entity-type"":""exception"",""status"":401,""message"":""" + NuxeoException.NotAuthenticatedMessage + @"""}");
            Assert.Equal(401, error.Status);
            Assert.Equal(NuxeoException.NotAuthenticatedMessage, error.Message);

            var group = JsonConvert.DeserializeObject<NuxeoGroup>(@"{""groupname"":""t1_admins"",""memberUsers"":[""ann"",""bob""]}");
            // memberUsers fills Members in the order given.
            Assert.Equal(new[] { "ann", "bob" }, group.Members);
        }

        [Fact]
        public void GroupPropertiesBelongToEachGroup()
        {
            // Two objects are parsed one after the other, and each must keep its own values, so
            // the second parse leaves first with a and t1.
            var first = JsonConvert.DeserializeObject<NuxeoGroupProperties>(@"{""groupname"":""a"",""grouplabel"":""A"",""tenantId"":""t1""}");
            var second = JsonConvert.DeserializeObject<NuxeoGroupProperties>(@"{""groupname"":""b"",""grouplabel"":""B"",""tenantId"":""t2""}");
            Assert.Equal("a", first.GroupName);
            Assert.Equal("t1", first.TenantId);
            Assert.Equal("b", second.GroupName);
            Assert.Equal("b", (string)JObject.Parse(JsonConvert.SerializeObject(second))["groupname"]);
        }

        [Fact]
        public void AuthorizationBuildsBasicHeader()
        {
            // The header is Basic plus Base64 of the user, a colon and the password. It is the
            // same whether the password comes as a string or a SecureString, and an empty password
            // leaves just the user and the colon.
            Assert.Equal("Basic YTpi", new Authorization("a", "b").GenerateAuthorizationParameter());
            var secure = new SecureString();
            secure.AppendChar('b');
            Assert.Equal("Basic YTpi", new Authorization("a", secure).GenerateAuthorizationParameter());
            Assert.Equal("Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("a:")), new Authorization("a", "").GenerateAuthorizationParameter());
        }
    }
}
