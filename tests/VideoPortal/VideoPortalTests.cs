/*
 * Runs VideoPortalClient end to end against a NuxeoServer.Server started on a free loopback port,
 * one fresh server and temp directory per test instance. Each test builds clients through Client,
 * which points them at Root and records them so Dispose can disconnect them after the test. Static
 * settings on VideoPortalClient and SecurityUtilities are set in the constructor before any client
 * exists, so every client in a test shares the same key and directories. Upload tests poll job
 * state with WaitFor and compare the server's stored blobs byte for byte with the local files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using NuxeoClient;
using NuxeoClientTest.Models.Nuxeo;
using Selrodex.Utility;
using Selrodex.VideoPortalApi;
using Xunit;

namespace Tests.VideoPortal
{
    /// <summary>
    /// VideoPortalClient against the Nuxeo stand-in (stubs/NuxeoServer) on 127.0.0.1.
    /// </summary>
    public class VideoPortalTests : IDisposable
    {
        /// <summary>
        /// Shared by the server's Administrator account and the default for Client, so a client
        /// made without arguments authenticates.
        /// </summary>
        private const string Password = "secret";
        /// <summary>
        /// Every expected server path below is built on this root; EnsureServerFolderExists refuses
        /// paths outside it, as the last check of the folder test shows.
        /// </summary>
        private const string Root = "/acme/workspace/field/";
        private readonly NuxeoServer.Server server;
        /// <summary>
        /// One new temporary directory per test instance; it serves as ConfigPath and DataPath and
        /// also holds the local files to upload, so UploadCache.xml appears directly inside it.
        /// </summary>
        private readonly string dir = Directory.CreateTempSubdirectory().FullName;
        /// <summary>
        /// Filled only by Client, so every client made there is disconnected and disposed after the
        /// test; clients built directly with the constructor must be disposed by hand.
        /// </summary>
        private readonly List<VideoPortalClient> clients = new List<VideoPortalClient>();

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own server, port and
        /// directory.
        /// </summary>
        public VideoPortalTests()
        {
            server = new NuxeoServer.Server("http://127.0.0.1:" + FreePort() + "/", "Administrator", Password);
            server.Start();
            // These are static properties, so they apply to every client made later in this test.
            SecurityUtilities.FileEncryptionKey1 = "cache-key-1";
            SecurityUtilities.FileEncryptionKey2 = "cache-key-2";
            VideoPortalClient.ConfigPath = dir;
            VideoPortalClient.DataPath = dir;
        }

        public void Dispose()
        {
            // Disconnect runs before Dispose so that each upload client stops its work before it
            // is released.
            clients.ForEach(c => { c.Disconnect(); c.Dispose(); });
            server.Dispose();
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port; the listener is stopped at once, so
        /// the returned number is free but no longer held.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Defaults to the Administrator account; upload is passed through to the constructor and
        /// is set to true only by the upload tests.
        /// </summary>
        private VideoPortalClient Client(bool upload = false, string user = "Administrator", string password = Password)
        {
            var client = new VideoPortalClient(server.Url, user, new LSSecureString(password), upload)
            {
                RootServerDirectory = Root,
                ServerImagesRecordingsDirectory = "Images/",
                ServerCallsDirectory = "Calls/",
                WorkSpaceUser = true,
            };
            // Registered so Dispose cleans it up even when an assertion fails partway through the
            // test.
            clients.Add(client);
            return client;
        }

        /// <summary>
        /// Checks the condition about every 25 ms; each failed check also asserts that the deadline
        /// has not passed, so a condition still false after 20 seconds fails the test with "timed
        /// out".
        /// </summary>
        private static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < until, "timed out");
                Thread.Sleep(25);
            }
        }

        /// <summary>
        /// Random is seeded with the size, so the same size always gives the same bytes, and the
        /// 20000 and 30000 byte files differ from each other.
        /// </summary>
        private string Jpeg(string folder, string name, int size)
        {
            Directory.CreateDirectory(folder);
            var bytes = new byte[size];
            new Random(size).NextBytes(bytes);
            // Only the first four bytes are overwritten with a fixed prefix; the rest stays
            // random.
            bytes[0] = 0xFF; bytes[1] = 0xD8; bytes[2] = 0xFF; bytes[3] = 0xE0;
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public async Task ConnectsAndGetsAToken()
        {
            var client = Client();
            client.Connect();
            string token = await client.GetAuthenticationTokenAsync("app", "dev-1", "phone");
            // The static overload logs in on its own, so it must produce a second token that
            // differs from the connected client's token.
            string other = await VideoPortalClient.GetAuthenticationTokenAsync(server.Url, "Administrator", new LSSecureString(Password), "app", "dev-1", "phone");
            Assert.NotEqual(token, other);
            using var http = new HttpClient();
            // Each token alone must be enough to read the Administrator user through the
            // X-Authentication-Token header.
            foreach (string t in new[] { token, other })
            {
                var request = new HttpRequestMessage(HttpMethod.Get, server.Url + "api/v1/user/Administrator");
                request.Headers.Add("X-Authentication-Token", t);
                Assert.Contains("\"Administrator\"", await (await http.SendAsync(request)).EnsureSuccessStatusCode().Content.ReadAsStringAsync());
            }
        }

        [Fact]
        public async Task TenantsAreAddedRenamedStaffedAndRemoved()
        {
            var client = Client();
            // AddTenant returns the tenant id, which stays "acme" after renaming; only dc:title
            // changes.
            Assert.Equal("acme", client.AddTenant("acme"));
            Assert.Contains("acme", client.GetTenants());
            Assert.Equal(VideoPortalClient.Result.Success, client.RenameTenant("acme", "Acme Ltd"));
            Assert.Equal("Acme Ltd", (string)client.GetTenant("acme").Properties["dc:title"]);
            Assert.Equal(VideoPortalClient.Result.EntityDoesNotExist, client.RenameTenant("nobody", "x"));

            // Adding an administrator fails with EntityDoesNotExist while the user "ann" does not
            // exist yet.
            Assert.Equal(VideoPortalClient.Result.EntityDoesNotExist, client.AddTenantAdministrator("acme", "ann"));
            client.CreateUser("ann", new LSSecureString("pw"), "ann@example.org", "Ann", "Lee", "Acme", "acme", null);
            Assert.Equal(VideoPortalClient.Result.Success, client.AddTenantAdministrator("acme", "ann"));
            Assert.Equal(VideoPortalClient.Result.Success, client.AddTenantContributor("acme", "ann"));
            var tenant = await client.GetTenantAsync("acme");
            Assert.Equal(new[] { "ann" }, tenant.Properties["tenantconfig:administrators"].ToObject<string[]>());
            Assert.Equal(new[] { "ann" }, tenant.Properties["tenantconfig:contributors"].ToObject<string[]>());
            // After both removals the two property lists are still there but empty.
            client.RemoveTenantAdministrator("acme", "ann");
            client.RemoveTenantContributor("acme", "ann");
            tenant = await client.GetTenantAsync("acme");
            Assert.Empty(tenant.Properties["tenantconfig:administrators"]);
            Assert.Empty(tenant.Properties["tenantconfig:contributors"]);

            client.RemoveTenant("acme");
            // Once the tenant is removed GetTenant returns null instead of throwing.
            Assert.Null(client.GetTenant("acme"));
            Assert.DoesNotContain("acme", client.GetTenants());
        }

        [Fact]
        public async Task UsersAreQueriedCreatedUpdatedAndDeleted()
        {
            var client = Client();
            Assert.Equal(VideoPortalClient.Result.Success, client.CreateUser("bob", new LSSecureString("pw1"), "bob@example.org", "Bob", "Ray", null, "acme", new[] { "crew" }));
            // The query is scoped to a tenant: the same user name in "other" returns nothing.
            var found = Assert.Single(await client.QueryUsersAsync("acme", "bob"));
            Assert.Equal("Ray", (string)found["properties"]["lastName"]);
            Assert.Empty(await client.QueryUsersAsync("other", "bob"));

            // Null arguments are passed for the fields that are not being changed; only the
            // password and last name change here.
            Assert.Equal(VideoPortalClient.Result.Success, client.UpdateUser("bob", new LSSecureString("pw2"), null, null, "Roy", null, null, null));
            found = Assert.Single(await client.QueryUsersAsync("acme", "bob"));
            Assert.Equal("Roy", (string)found["properties"]["lastName"]);
            Assert.Empty(found["properties"]["groups"]);
            // A token issued for "bob" with "pw2" shows that UpdateUser also changed the password.
            Assert.False(string.IsNullOrEmpty(await VideoPortalClient.GetAuthenticationTokenAsync(server.Url, "bob", new LSSecureString("pw2"), "app", "d", "d")));

            Assert.Equal(VideoPortalClient.Result.EntityDoesNotExist, client.UpdateUser("nobody", null, null, "X", null, null, null, null));
            Assert.Equal(VideoPortalClient.Result.Success, client.DeleteUser("bob"));
            // Deleting twice gives EntityDoesNotExist the second time, so deletion can be retried
            // without a crash.
            Assert.Equal(VideoPortalClient.Result.EntityDoesNotExist, client.DeleteUser("bob"));
        }

        [Fact]
        public void GroupsBelongToTheirTenant()
        {
            var client = Client();
            Assert.Equal(VideoPortalClient.Result.Success, client.CreateGroup("crew", "Crew", "acme", new[] { "ann" }));
            Assert.True(client.GroupExists("crew", "acme"));
            // Group existence is checked within a tenant, so the same group name under "other" is
            // not found.
            Assert.False(client.GroupExists("crew", "other"));
            Assert.Equal(VideoPortalClient.Result.Success, client.AddMembersToGroup("crew", "acme", new[] { "bob" }));
            // QueryGroup takes the full server-side name, which is "tenant_" + tenant + "_" +
            // group name, e.g. "crew" in "acme" becomes "tenant_acme_crew".
            Assert.Equal(new[] { "ann", "bob" }, client.QueryGroup("tenant_acme_crew")["memberUsers"].ToObject<string[]>());
            Assert.Equal(VideoPortalClient.Result.Success, client.RemoveMembersFromGroup("crew", "acme", new[] { "ann" }));
            Assert.Equal(VideoPortalClient.Result.Success, client.UpdateGroup("crew", "Field crew", "acme"));
            var group = client.QueryGroup("tenant_acme_crew").ToObject<NuxeoGroup>();
            Assert.Equal("Field crew", group.GroupLabel);
            Assert.Empty(group.Members);

            Assert.Equal(VideoPortalClient.Result.EntityDoesNotExist, client.AddMembersToGroup("none", "acme", new[] { "x" }));
            Assert.Equal(VideoPortalClient.Result.EntityDoesNotExist, client.UpdateGroup("none", "x", "acme"));
            Assert.Equal(VideoPortalClient.Result.Success, client.DeleteGroup("crew", "acme"));
            Assert.Equal(VideoPortalClient.Result.EntityDoesNotExist, client.DeleteGroup("crew", "acme"));
        }

        [Fact]
        public void WebhooksAreKeptTestedAndDeleted()
        {
            var consumer = new HttpListener();
            string consumerUrl = "http://127.0.0.1:" + FreePort() + "/hook/";
            consumer.Prefixes.Add(consumerUrl);
            consumer.Start();
            // Answers only the first request, with 202, and yields its HTTP method;
            // received.Result below blocks until that request arrives.
            var received = consumer.GetContextAsync().ContinueWith(t => { t.Result.Response.StatusCode = 202; t.Result.Response.Close(); return t.Result.Request.HttpMethod; });
            try
            {
                var client = Client();
                var config = new WorkspaceWebhooksConfiguration { name = "n1", consumerUri = consumerUrl, active = true, eventTypes = new[] { WorkspaceWebhooksEventType.Created } };
                Assert.Equal(VideoPortalClient.WebhookResult.Success, client.CreateOrUpdateWebhooksConfiguration(config));
                // The out list holds what the server stored, including the id it assigned, which
                // later lets the same entry be updated and deleted.
                Assert.Equal(VideoPortalClient.WebhookResult.Success, client.GetAllWebhooksConfigurations(out var stored));
                var saved = Assert.Single(stored);
                Assert.Equal(new[] { WorkspaceWebhooksEventType.Created }, saved.eventTypes);

                saved.name = "renamed";
                // Saving the stored entry again, with its id, updates it in place, so there is
                // still a single configuration afterwards.
                Assert.Equal(VideoPortalClient.WebhookResult.Success, client.CreateOrUpdateWebhooksConfiguration(saved));
                client.GetAllWebhooksConfigurations(out stored);
                Assert.Equal("renamed", Assert.Single(stored).name);

                // The test call reaches the listener above, and its 202 reply comes back as
                // TestStatusCode.
                var result = client.TestWebhooksConfiguration(saved);
                Assert.Equal(202, result.TestStatusCode);
                Assert.Equal("POST", received.Result);

                // A configuration with no event types is rejected as BadRequest.
                Assert.Equal(VideoPortalClient.WebhookResult.BadRequest, client.CreateOrUpdateWebhooksConfiguration(new WorkspaceWebhooksConfiguration { name = "bad", eventTypes = new WorkspaceWebhooksEventType[0] }));
                Assert.Equal(VideoPortalClient.WebhookResult.Success, client.DeleteWebhooksConfiguration(new List<string> { saved.id }));
                // A second delete of the same id reports NotFound.
                Assert.Equal(VideoPortalClient.WebhookResult.NotFound, client.DeleteWebhooksConfiguration(new List<string> { saved.id }));
            }
            finally
            {
                // Closed in finally so the port is released even when an assertion fails.
                consumer.Close();
            }
        }

        [Fact]
        public async Task FoldersAreCreatedAndPermissionsGrantedAndPurged()
        {
            var admin = Client();
            admin.AddTenant("acme");
            admin.CreateUser("ann", new LSSecureString("pw"), null, null, null, null, "acme", null);
            var job = new VpUploadJob(Root);
            // Creates the nested path inbox/today under Root and returns true.
            Assert.True(await admin.EnsureServerFolderExists(job, Root + "inbox/today"));
            // Creates "shared" and grants write access to "ann"; CheckDocWritePermissions on the
            // returned document then reads true.
            var folder = await admin.CreateFolder(job, Root, true, false, Root + "shared", true, "ann");
            Assert.True(VideoPortalClient.CheckDocWritePermissions(folder));

            var ann = Client(user: "ann", password: "pw");
            ann.Connect();
            // "ann" can see inbox/today but cannot write to it, because only "shared" was granted
            // to her.
            Assert.NotNull(await ann.CheckCallFolderExists(Root + "inbox/today", job));
            Assert.False(VideoPortalClient.CheckDocWritePermissions(await ann.CheckCallFolderExists(Root + "inbox/today", job)));
            Assert.True(VideoPortalClient.CheckDocWritePermissions(await ann.CheckCallFolderExists(Root + "shared", job)));
            // PurgePermissions works by path, while GrantReadWritePermissions below takes the
            // document Uid; both act on the same "shared" folder.
            admin.PurgePermissions("ann", Root + "shared");
            Assert.False(VideoPortalClient.CheckDocWritePermissions(await ann.CheckCallFolderExists(Root + "shared", job)));
            admin.GrantReadWritePermissions("ann", folder.Uid);
            Assert.True(VideoPortalClient.CheckDocWritePermissions(await ann.CheckCallFolderExists(Root + "shared", job)));

            // A path outside Root fails without throwing, and the reason is left in the job's
            // ErrorMessage.
            Assert.False(await admin.EnsureServerFolderExists(job, "/acme/elsewhere"));
            Assert.Equal("Invalid server path.", job.ErrorMessage);
        }

        [Fact]
        public void OfflineFilesAreUploadedInChunksAndImported()
        {
            // The tenant is created through a separate non-upload client before the upload client
            // connects.
            Client().AddTenant("acme");
            var client = Client(upload: true);
            var events = new List<VideoPortalClient.EUploadEventType>();
            // The handler locks the list because the test thread reads it while events arrive.
            client.UploadEvent += (sender, e) => { lock (events) events.Add(e.EventType); };
            Assert.True(client.Connect());
            string folder = Path.Combine(dir, "Offline");
            var files = new List<string> { Jpeg(folder, "a.jpg", 20000), Jpeg(folder, "b.jpg", 30000) };
            Assert.True(client.UploadOfflineFiles(files));
            // A list whose only file does not exist is refused with false.
            Assert.False(client.UploadOfflineFiles(new List<string> { Path.Combine(dir, "missing", "c.jpg") }));

            foreach (var file in files)
            {
                WaitFor(() => client.FindOfflineUpload(file)?.IsComplete == true);
                // The local folder name "Offline" becomes a subfolder under Root + "Images/", e.g.
                // a.jpg is stored at Root + "Images/Offline/a.jpg".
                Assert.Equal(File.ReadAllBytes(file), server.Blob(Root + "Images/Offline/" + Path.GetFileName(file)));
            }
            Assert.Equal(2, client.GetCompleteUploadJobsForCurrentUser().Count);
            lock (events) Assert.Contains(VideoPortalClient.EUploadEventType.ProgressUpdate, events);
            // StateChange is waited for rather than asserted at once, so an event raised slightly
            // after completion still counts.
            WaitFor(() => { lock (events) return events.Contains(VideoPortalClient.EUploadEventType.StateChange); });
        }

        [Fact]
        public async Task CallFoldersAreUploadedWithTheirMetadata()
        {
            Client().AddTenant("acme");
            var client = Client(upload: true);
            client.Connect();
            string call = Path.Combine(dir, "Call-0307");
            string image = Jpeg(call, "shot.jpg", 9000);
            // Every file in the call folder is uploaded; this one is 5000 zero bytes, which is
            // checked on the server at the end.
            File.WriteAllBytes(Path.Combine(call, "clip.lmc"), new byte[5000]);
            var parameters = new List<UploadKeyValuePair<string, string>>
            {
                new UploadKeyValuePair<string, string>("dc:title", "Pump inspection"),
                new UploadKeyValuePair<string, string>("ls-common:description", "North site"),
                new UploadKeyValuePair<string, string>("ls-call:start_time", "2024-03-07T09:05:00Z"),
                new UploadKeyValuePair<string, string>("ls-call:end_time", "2024-03-07T09:06:00Z"),
                new UploadKeyValuePair<string, string>("ls-call:duration", "60"),
                new UploadKeyValuePair<string, string>("ls-common:keywords", "pump"),
                new UploadKeyValuePair<string, string>("ls-call:incoming", "true"),
                new UploadKeyValuePair<string, string>("ls-call:encrypted", "false"),
            };
            var participant = new List<UploadKeyValuePair<string, string>>
            {
                new UploadKeyValuePair<string, string>("name", "Ann"),
                new UploadKeyValuePair<string, string>("address", "sip:ann@example.org"),
                new UploadKeyValuePair<string, string>("endpoint_type", "2"),
                new UploadKeyValuePair<string, string>("start_time", "2024-03-07T09:05:00Z"),
                new UploadKeyValuePair<string, string>("end_time", "2024-03-07T09:06:00Z"),
                new UploadKeyValuePair<string, string>("duration", "60"),
                new UploadKeyValuePair<string, string>("terminate_reason", "1"),
            };
            var addedJobTimes = new List<string>();
            // Records CallDateTime joined with CallFirstParticipantName for each JobAdded event;
            // the assertion below expects exactly one job and an empty result.
            client.UploadEvent += (sender, e) => { if (e.EventType == VideoPortalClient.EUploadEventType.JobAdded) addedJobTimes.Add(e.UploadJob.CallDateTime + e.UploadJob.CallFirstParticipantName); };
            // The path ends with a directory separator; the folder name "Call-0307" becomes the
            // call document under Root + "Calls/".
            Assert.True(client.UploadCallFolder(call + Path.DirectorySeparatorChar, parameters, new List<List<UploadKeyValuePair<string, string>>> { participant }, true));
            Assert.Equal("", Assert.Single(addedJobTimes));
            WaitFor(() => client.FindCallUpload(image)?.IsComplete == true);
            // Once that folder has been uploaded, uploading it again returns false.
            Assert.False(client.UploadCallFolder(call + Path.DirectorySeparatorChar, parameters, new List<List<UploadKeyValuePair<string, string>>> { participant }, true));

            var callDoc = await client.CheckCallFolderExists(Root + "Calls/Call-0307", new VpUploadJob());
            Assert.Equal("NorsafenCall", callDoc.Type);
            // Properties are converted through JObject so the string values, such as "60" and
            // "true", can be read as the typed Duration and Incoming.
            var properties = JObject.FromObject(callDoc.Properties).ToObject<NuxeoCallProperties>();
            Assert.True(properties.Incoming);
            Assert.Equal(60, properties.Duration);
            Assert.Equal("sip:ann@example.org", Assert.Single(properties.Participants).Address);
            Assert.Equal("Pump inspection", (string)callDoc.Properties["dc:title"]);
            Assert.Equal(new byte[5000], server.Blob(Root + "Calls/Call-0307/clip.lmc"));
        }

        [Fact]
        public void UploadsPauseResumeCancelRestartAndDelete()
        {
            Client().AddTenant("acme");
            var client = Client(upload: true);
            // At 64000 the 40000-byte file takes long enough that the uploading, paused and
            // cancelled states can be seen before it finishes.
            client.MaxUploadBitrate = 64000;
            client.Connect();
            string folder = Path.Combine(dir, "Slow");
            string slow = Jpeg(folder, "slow.jpg", 40000);
            client.UploadOfflineFiles(new List<string> { slow });
            WaitFor(() => client.FindOfflineUpload(slow).IsUploading && client.FindOfflineUpload(slow).TotalPercentComplete > 0);
            Assert.True(client.PauseOfflineUpload(slow));
            WaitFor(() => client.FindOfflineUpload(slow).IsPaused);
            // The percentage captured when paused must still be the same after 800 ms, which shows
            // no data moves while paused.
            int paused = client.FindOfflineUpload(slow).TotalPercentComplete;
            Thread.Sleep(800);
            Assert.Equal(paused, client.FindOfflineUpload(slow).TotalPercentComplete);
            Assert.True(client.ResumeOfflineUpload(slow));
            // Removing the limit after resuming lets the rest of the file finish quickly.
            client.MaxUploadBitrate = 0;
            WaitFor(() => client.FindOfflineUpload(slow).IsComplete);
            Assert.Equal(File.ReadAllBytes(slow), server.Blob(Root + "Images/Slow/slow.jpg"));

            client.MaxUploadBitrate = 64000;
            string cancelled = Jpeg(folder, "cancel.jpg", 40000);
            client.UploadOfflineFiles(new List<string> { cancelled });
            WaitFor(() => client.FindOfflineUpload(cancelled).IsUploading);
            // Cancelling with true leaves no blob on the server, while the job stays listed as
            // cancelled so it can be restarted.
            Assert.True(client.CancelOfflineUpload(cancelled, true));
            var job = client.FindOfflineUpload(cancelled);
            Assert.True(job.IsCancelled);
            Assert.Null(server.Blob(Root + "Images/Slow/cancel.jpg"));

            client.MaxUploadBitrate = 0;
            Assert.True(client.RestartUpload(job));
            WaitFor(() => client.FindOfflineUpload(cancelled).IsComplete);
            Assert.Equal(File.ReadAllBytes(cancelled), server.Blob(Root + "Images/Slow/cancel.jpg"));
            // Deleting a completed upload removes the job, so lookups by that path then return
            // null.
            Assert.True(client.DeleteCompletedUpload(cancelled));
            Assert.Null(client.FindOfflineUpload(cancelled));

            client.MaxUploadBitrate = 64000;
            string all = Jpeg(folder, "all.jpg", 40000);
            client.UploadOfflineFiles(new List<string> { all });
            WaitFor(() => client.FindOfflineUpload(all).IsUploading);
            // Run on a separate task with a 10-second wait so that a call that never returns fails
            // the test instead of hanging it.
            Assert.True(Task.Run(() => client.CancelAllUploads(true)).Wait(TimeSpan.FromSeconds(10)), "CancelAllUploads(true) did not return");
            Assert.True(client.FindOfflineUpload(all).IsCancelled);

            client.Disconnect();
            client.MaxUploadBitrate = 0;
            // A job restarted while disconnected only completes after Connect.
            Assert.True(client.RestartUpload(client.FindOfflineUpload(all)));
            Assert.True(client.Connect());
            WaitFor(() => client.FindOfflineUpload(all).IsComplete);
            Assert.Equal(File.ReadAllBytes(all), server.Blob(Root + "Images/Slow/all.jpg"));
        }

        [Fact]
        public void TheQueueIsSavedReloadedAndResumed()
        {
            Client().AddTenant("acme");
            var first = Client(upload: true);
            first.MaxUploadBitrate = 64000;
            first.Connect();
            string file = Jpeg(Path.Combine(dir, "Queue"), "q.jpg", 40000);
            first.UploadOfflineFiles(new List<string> { file });
            // Waits for at least 20% so the job has a batch and progress worth resuming.
            WaitFor(() => first.FindOfflineUpload(file).TotalPercentComplete >= 20);
            first.Disconnect();
            string batch = first.FindOfflineUpload(file).BatchId;
            int reached = first.FindOfflineUpload(file).TotalPercentComplete;
            Assert.NotNull(batch);
            string cache = Path.Combine(dir, "UploadCache.xml");
            // The cache file exists after Disconnect, but its text does not contain the plain XML
            // root of a serialized VpUploadJob list.
            Assert.DoesNotContain("<ArrayOfVpUploadJob", File.ReadAllText(cache));

            // Another client can read that cache back from dir, which gives the same single job
            // and BatchId.
            var jobs = Client().LoadUploadJobCache(cache, dir);
            Assert.Equal(batch, Assert.Single(jobs).BatchId);

            var second = Client(upload: true);
            (string Batch, int Percent) resumed = (null, -1);
            second.UploadEvent += (sender, e) =>
            {
                // Only the first progress event is recorded, giving the batch and percentage at
                // which the second client went on.
                if (e.EventType == VideoPortalClient.EUploadEventType.ProgressUpdate && resumed.Batch == null) resumed = (e.UploadJob.BatchId, e.UploadJob.TotalPercentComplete);
            };
            second.Connect();
            WaitFor(() => second.FindOfflineUpload(file)?.IsComplete == true);
            Assert.Equal(batch, resumed.Batch);
            // A first percentage above the one reached before disconnecting shows the upload went
            // on from where it stopped and did not start again from zero.
            Assert.True(resumed.Percent > reached, $"went on at {resumed.Percent}% after {reached}%");
            Assert.Equal(File.ReadAllBytes(file), server.Blob(Root + "Images/Queue/q.jpg"));
        }

        [Fact]
        public async Task FailuresAreReported()
        {
            var wrongPassword = Client(password: "wrong");
            // A wrong password surfaces as ClientErrorException carrying 401 Unauthorized.
            var denied = await Assert.ThrowsAsync<ClientErrorException>(() => wrongPassword.GetTenantsAsync());
            Assert.Equal(HttpStatusCode.Unauthorized, denied.StatusCode);
            // A job sorts its LastException: a 401 counts as an authorization failure and not as a
            // network error.
            var job = new VpUploadJob { LastException = denied };
            Assert.True(job.AuthorizationFailure);
            Assert.False(job.NetworkError);

            Assert.Null(Client().QueryGroup("missing"));

            Client().AddTenant("acme");
            var outside = Client(upload: true);
            // Root is moved outside the path the tenant uses, so the upload below ends in the
            // errored state and stores no blob.
            outside.RootServerDirectory = "/acme/elsewhere/";
            outside.Connect();
            Assert.NotNull(await outside.CreateFolder(new VpUploadJob(), "/acme/", false, false, "/acme/elsewhere", false, ""));
            string lost = Jpeg(Path.Combine(dir, "Lost"), "lost.jpg", 5000);
            Assert.True(outside.UploadOfflineFiles(new List<string> { lost }));
            WaitFor(() => outside.FindOfflineUpload(lost).IsErrored);
            Assert.Null(server.Blob("/acme/elsewhere/Images/Lost/lost.jpg"));

            // Built directly instead of through Client, so it is not in clients and is disposed by
            // hand at the end; nothing listens on its port.
            var stopped = new VideoPortalClient("http://127.0.0.1:" + FreePort() + "/", "Administrator", new LSSecureString(Password), false);
            var offline = await Assert.ThrowsAsync<HttpRequestException>(() => stopped.GetTenantsAsync());
            job.LastException = offline;
            Assert.True(job.NetworkError);
            // With no server, the webhook call returns InternalServerError instead of throwing.
            Assert.Equal(VideoPortalClient.WebhookResult.InternalServerError, stopped.GetAllWebhooksConfigurations(out _));
            stopped.Dispose();
        }
    }
}
