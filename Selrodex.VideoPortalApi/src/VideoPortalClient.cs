/*
 * Wraps a NuxeoClient connection to manage tenant domains, users, groups and webhooks on the
 * server, and runs a background queue that uploads local call folders and offline images or
 * recordings into server folders. Most synchronous public methods block on their async twins
 * through AsyncHelper.RunSync, and the async ones call Connect first; Connect lazily builds the
 * client and, when uploads are enabled, loads the job cache and starts UploadThread. Upload state
 * lives in two lists, pending jobs and complete jobs, which are guarded by uploadJobLock and
 * written to two files by SaveUploadJobCache. Callers queue work with UploadCallFolder or
 * UploadOfflineFiles, which set uploadEvent. UploadThread then picks a job, makes sure its server
 * folders exist and are writable, and hands it to UploadJob, which sends chunked batches and asks
 * the server to import them. Pause, suspend and cancel flags are pushed into each job's live
 * Batch, and changes are reported through UploadEvent.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using System.Xml.Serialization;
using Selrodex.Utility;

using Newtonsoft.Json.Linq;

using System.Net;
using NuxeoClient;
using NuxeoClient.Adapters;
using NuxeoClient.Wrappers;
using NuxeoClient.Uploader;
using System.Text;

namespace Selrodex.VideoPortalApi
{
    /// <summary>
    /// Dispose releases the client and credentials but does not stop the upload loop; Disconnect is
    /// what suspends uploads, ends the loop and saves the cache.
    /// </summary>
    public class VideoPortalClient : IDisposable
    {
        #region Constants
        /// <summary>
        /// Upload timing and chunk limits, cache file naming, and the operation names and property
        /// keys sent when documents are created on the server.
        /// </summary>
        public static class UploadConstants
        {
            /// <summary>
            /// GetUploadTransactionTimeout uses this as a per-file floor for the import call, so a
            /// job with three files gets at least 90 seconds however small it is.
            /// </summary>
            public const int UPLOAD_MIN_TRANSACTION_TIMEOUT_SEC = 30;        // 30 seconds
            public const int UPLOAD_TRANSACTION_TIMEOUT_SEC_PER_MB = 1;      // 1 second per MB

            /// <summary>
            /// Upper bound in GetOptimalChunkSize, which is 10485760 bytes; because the result is
            /// capped here and then raised to at least MIN_UPLOAD_CHUNK_SIZE, the value always fits
            /// the int it is cast to.
            /// </summary>
            public const int MAX_UPLOAD_CHUNK_SIZE = 10 * 1024 * 1024;       // 10 MB
            /// <summary>
            /// Lower bound in GetOptimalChunkSize; it is applied last, so it wins over both the
            /// size-based and the bit-rate-based limits.
            /// </summary>
            public const int MIN_UPLOAD_CHUNK_SIZE = 4096;                    // Jetty Response header length is limited

            /// <summary>
            /// Passed to each job's uploader as its concurrency; this is separate from
            /// concurrentSemaphore, which lets only one job upload at a time across the whole
            /// client.
            /// </summary>
            public const int UPLOAD_NUM_CONCURRENT = 1;  // Number of simultaneous uploads allowed

            public const string UPLOAD_JOBS_XML_ROOT = "uploadjobs";
            /// <summary>
            /// Joined to ConfigPath in RestartUploads to find the pending-jobs cache;
            /// LoadUploadJobCache derives the complete-jobs file from it by inserting "Complete"
            /// before the extension, giving UploadCacheComplete.xml.
            /// </summary>
            public const string UPLOAD_FILE_NAME = "UploadCache.xml";
            /// <summary>
            /// Split character used by EscapePath and IsValidServerFolderFormat; server paths
            /// always use '/' whatever the local directory separator is.
            /// </summary>
            public const char UPLOAD_SERVER_PATH_SEPARATOR = '/';
            /// <summary>
            /// FixupDocumentName writes this in place of characters that cannot appear in server
            /// document names or paths.
            /// </summary>
            public const char UPLOAD_INVALID_PATH_CHAR_SUB = '_';
            /// <summary>
            /// In a custom .NET format string, 'T' and 'Z' are not specifiers and are copied as
            /// literal text, so the output always ends in Z; the DateTime is never converted to
            /// UTC, so callers must pass a value that is already UTC.
            /// </summary>
            public const string UPLOAD_DATE_FORMAT = "yyyy-MM-ddTHH:mm:ssZ";

            /// <summary>
            /// The invariant culture keeps the separators and digits fixed on any system locale, so
            /// the server always receives the same layout.
            /// </summary>
            public static string ConvertDateTimeToString(DateTime dt)
            {
                return dt.ToString(UploadConstants.UPLOAD_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Prefix put before a server path or a document uid to build an operation input
            /// reference, as in SetInput(DOCUMENT_INPUT + Uid) in CreateFolder.
            /// </summary>
            public static string DOCUMENT_INPUT = "doc:";
            /// <summary>
            /// Parameter names for the Document.Create operation, which CreateFolder,
            /// CreateCallFolder and EnsureServerFolderExists all use; the properties value is sent
            /// as the string form of a ParamProperties.
            /// </summary>
            public static string DOCUMENT_TYPE_KEY = "type";
            public static string DOCUMENT_NAME_KEY = "name";
            public static string DOCUMENT_TITLE_KEY = "title";
            public static string DOCUMENT_PROPERTIES_KEY = "properties";
            public static string DOCUMENT_INPUT_KEY = "input";
            /// <summary>
            /// Automation operation names: Create makes folders and call documents, AddToFavorites
            /// is run on first-level folders under the root, and FileManager.Import turns an
            /// uploaded batch into documents.
            /// </summary>
            public static string DOCUMENT_COMMAND_CREATE = "Document.Create";
            public static string DOCUMENT_COMMAND_FETCH = "Document.Fetch";
            public static string DOCUMENT_COMMAND_FAVORITE = "Document.AddToFavorites";
            /// <summary>
            /// Document types created by CreateFolder (Folder) and by EnsureServerFolderExists
            /// (Workspace).
            /// </summary>
            public static string FOLDER_TYPE = "Folder";
            public static string WORKSPACE_TYPE = "Workspace";
            /// <summary>
            /// Dublin Core title key; CreateCallFolder takes its value from the call parameters and
            /// falls back to the local folder name when that value is an empty string.
            /// </summary>
            public static string DUBLIN_CORE_TITLE_KEY = "dc:title";   //DC Title
            public static string DUBLIN_CORE_DESCRIPTION = "dc:description";   //DC Description
            public static string FILEMANAGER_COMMAND_IMPORT = "FileManager.Import";
            /// <summary>
            /// Keys of the prefixed schema written as properties of call documents in
            /// CreateCallFolder; each value is looked up by the same key in the job's
            /// CallParameters list.
            /// </summary>
            public static string NORSAFEN_COMMON_TITLE_KEY = "ls-common:title";   //Norsafen Common Title
            public static string NORSAFEN_COMMON_DESCRIPTION_KEY = "ls-common:description";   //Norsafen Common Description
            public static string NORSAFEN_COMMON_KEYWORDS_KEY = "ls-common:keywords";   //Norsafen Common Keywords
            public static string NORSAFEN_COMMON_DEVICE_KEY = "ls-common:device_name";   //Norsafen Common Device name
            /// <summary>
            /// CreateFolder sets this to true only on a folder created directly under the root
            /// directory, and only when inheritance blocking is on.
            /// </summary>
            public static string NORSAFEN_FOLDER_BLOCK_INHERITANCE_KEY = "ls-folder:block_inheritance";  //Norsafen Folder block permissions inheritance
            public static string NORSAFEN_CALL_GUID_KEY = "ls-call:guid"; // Norsafen Call GUID
            public static string NORSAFEN_CALL_SOFTWARE_KEY = "ls-call:software"; // Norsafen Call Software
            public static string NORSAFEN_CALL_START_TIME_KEY = "ls-call:start_time"; // Norsafen Call Start Time
            public static string NORSAFEN_CALL_END_TIME_KEY = "ls-call:end_time"; // Norsafen Call End Time
            public static string NORSAFEN_CALL_DURATION_KEY = "ls-call:duration"; // Norsafen Call Duration
            public static string NORSAFEN_CALL_INCOMING_KEY = "ls-call:incoming"; // Norsafen Call Incoming
            public static string NORSAFEN_CALL_ENCRYPTED_KEY = "ls-call:encrypted"; // Norsafen Call Encrypted
            /// <summary>
            /// CreateCallFolder adds this key only when the call parameters contain a value for it.
            /// </summary>
            public static string NORSAFEN_CALL_METADATA = "ls-common:ls-metadata";
            /// <summary>
            /// Holds the participants as one JSON-style array string that CreateCallFolder builds
            /// with ConcatenateProperty, for example [{"name":"A",...},{"name":"B",...}].
            /// </summary>
            public static string NORSAFEN_CALL_PARTICIPANT_LIST_KEY = "ls-call:participant"; // Norsafen Call Participant List
            /// <summary>
            /// Field names inside each participant object; their values are read from the
            /// participant's own key/value list.
            /// </summary>
            public static string NORSAFEN_CALL_PARTICIPANT_NAME_KEY = "name"; // Norsafen Call Participant Name
            public static string NORSAFEN_CALL_PARTICIPANT_ADDRESS_KEY = "address"; // Norsafen Call Participant Address
            public static string NORSAFEN_CALL_PARTICIPANT_ENDPOINT_TYPE_KEY = "endpoint_type"; // Norsafen Call Participant Endpoint Type
            public static string NORSAFEN_CALL_PARTICIPANT_START_TIME_KEY = "start_time"; // Norsafen Call Participant Start Time
            public static string NORSAFEN_CALL_PARTICIPANT_END_TIME_KEY = "end_time"; // Norsafen Call Participant End Time
            public static string NORSAFEN_CALL_PARTICIPANT_DURATION_KEY = "duration"; // Norsafen Call Participant Duration
            public static string NORSAFEN_CALL_PARTICIPANT_TERMINATE_REASON_KEY = "terminate_reason"; // Norsafen Call Participant Terminate Reason
            /// <summary>
            /// Document type given to call folders created in CreateCallFolder, as opposed to
            /// FOLDER_TYPE for plain path folders.
            /// </summary>
            public static string NORSAFEN_CALL_DOCUMENT_TYPE = "NorsafenCall";

        }

        /// <summary>
        /// Field names for the user and group JSON payloads sent to the REST API, and names of the
        /// tenant configuration schema and its properties.
        /// </summary>
        public static class Constants
        {
            public const string OPM_GROUP_SUFFIX = " [OPM]";
            public const string OPM_SERVICE_USER_FIRSTNAME = "OPM";
            public const string OPM_SERVICE_USER_LASTNAME = "Service User";
            public const string OPM_SERVICE_USER_EMAIL = "opm_service_user@noreply.com";
            public const string DUBLINCORE_SCHEMA = "dublincore";
            public const string DUBLINCORE_TITLE = "dc:title";
            /// <summary>
            /// Property key that CreateUserAsync and UpdateUserAsync use to store a user's tenant
            /// id.
            /// </summary>
            public const string TENANT_ID = "tenantId";
            public const string TENANT_CONFIG_SCHEMA = "tenantconfig";
            /// <summary>
            /// The tenant methods use these same values as literal strings when reading and writing
            /// the domain document's configuration.
            /// </summary>
            public const string TENANT_ID_PROPERTY = "tenantconfig:tenantId";
            public const string TENANT_ADMINISTRATORS_PROPERTY = "tenantconfig:administrators";
            public const string TENANT_CONTRIBUTORS_PROPERTY = "tenantconfig:contributors";
            public const string TENANT_MEMBERS_PROPERTY = "tenantconfig:members";
            public const string TENANTS_DIRECTORY = "tenants";
            /// <summary>
            /// ComputeTenantPrefix builds "tenant_" + id + "_" from this, so group "admins" in
            /// tenant "42" becomes "tenant_42_admins".
            /// </summary>
            public const string TENANT_PREFIX = "tenant_";

            /// <summary>
            /// Top-level JSON fields of a REST entity; a user payload puts its fields under
            /// "properties", while a group payload keeps them at the top level.
            /// </summary>
            public const string JSON_FIELD_ENTITY_TYPE = "entity-type";
            public const string JSON_FIELD_PROPERTIES = "properties";
            public const string JSON_FIELD_ID = "id";

            /// <summary>
            /// Entity type and property names for user payloads in CreateUserAsync and
            /// UpdateUserAsync.
            /// </summary>
            public const string JSON_ENTITY_TYPE_USER = "user";
            public const string JSON_FIELD_USERS = "users";
            public const string JSON_FIELD_USERNAME = "username";
            public const string JSON_FIELD_PASSWORD = "password";
            public const string JSON_FIELD_EMAIL = "email";
            public const string JSON_FIELD_FIRSTNAME = "firstName";
            public const string JSON_FIELD_LASTNAME = "lastName";
            public const string JSON_FIELD_COMPANY = "company";
            public const string JSON_FIELD_GROUPS = "groups";


            /// <summary>
            /// Group payload fields; groupname always holds the tenant-prefixed name from
            /// ComputeTenantGroupOrUserName.
            /// </summary>
            public const string JSON_ENTITY_TYPE_GROUP = "group";
            public const string JSON_FIELD_GROUPNAME = "groupname";
            public const string JSON_FIELD_GROUPLABEL = "grouplabel";
            /// <summary>
            /// The array of member usernames, and also the value passed as fetch.group in
            /// QueryGroupAsync so the server includes that array in its reply.
            /// </summary>
            public const string JSON_FIELD_MEMBERUSERS = "memberUsers";

            /// <summary>
            /// IsValidServerFolderFormat checks for these same two values as literals in the second
            /// segment of a server path.
            /// </summary>
            public const string WORKSPACES_ROOT = "workspaces";
            public const string WORKSPACE_ROOT = "workspace";
        }
        #endregion Constants

        #region Properties
        /// <summary>
        /// Static, so it is shared by every instance; RestartUploads joins it with UPLOAD_FILE_NAME
        /// to find the cache, so it must be set before the first Connect that has uploads enabled.
        /// </summary>
        public static string ConfigPath { get { return configPath; } set { configPath = value; } }
        /// <summary>
        /// Static local data folder; FixUploadPath and FixUploadJobPaths read this field directly
        /// to rebase file paths saved in the cache onto the current data folder.
        /// </summary>
        public static string DataPath { get { return dataPath; } set { dataPath = value; } }
        #endregion Properties

        #region Constructors / Initialization
        /// <summary>
        /// Does not contact the server; the client is created on the first Connect. Pass
        /// enableUpload false for instances used only for admin or token calls, so that Connect
        /// never loads the cache or starts the loop.
        /// </summary>
        public VideoPortalClient(string url, string user, LSSecureString password, bool enableUpload = true)
        {
            mbEnableUpload = enableUpload;
            // The trailing '/' lets fixed relative paths such as "api/v1/webhooks" and
            // "authentication/token" be appended directly; a URL already ending in '/' is left
            // unchanged.
            mServerUrl = EnsureDirectoryEndsWithSlash(url);

            // Credentials are kept for the life of the instance: the client uses them, raw
            // HttpWebRequest calls use them through GenerateAuthorizationParameter, and their
            // Username tags and filters upload jobs.
            mCredentials = new NuxeoClient.Authorization(user, password.SecureData);
        }

        /// <summary>
        /// Builds a new client against the same URL and credentials, disposing any previous client
        /// first so its connections are released.
        /// </summary>
        private void ReconnectClient()
        {
            // Create new client
            if(mClient != null)
            {
                mClient.Dispose();
            }
            // Automation operations go to "api/v1/automation/" and REST requests to "api/v1/". The
            // two default schemas make fetched documents carry dc:title and tenantconfig
            // properties, which GetTenantAsync and the tenant role methods read.
            mClient = new Client(mServerUrl, mCredentials, "api/v1/automation/", "api/v1/")
                .AddDefaultSchema("dublincore")
                .AddDefaultSchema("tenantconfig");
        }

        /// <summary>
        /// Idempotent: once connected with the upload loop running, or after Dispose, it returns
        /// at once. The upload loop is therefore started on the first successful call, and again
        /// after Disconnect, and only when uploads are enabled.
        /// </summary>
        public bool Connect()
        {
            // After Dispose mClient is null, so this returns false without reconnecting. With a
            // live client it returns true when the loop is already running or uploads are
            // disabled; otherwise it falls through and starts the loop.
            if (disposedValue || (mClient != null && (keepRunning || !mbEnableUpload))) return mClient != null;

            // The client is created only once and is reused after Disconnect; only Dispose or
            // ReconnectClient replaces it.
            if (mClient == null) ReconnectClient();

            if(mbEnableUpload)
            {
                // A loop stopped by Disconnect ends its pass first, so only one loop runs.
                uploadThread?.Wait();
                // keepRunning is set before Task.Run, so a second Connect arriving now sees a
                // running loop and returns early. UploadThread sets the flag again when it starts.
                keepRunning = true;
                // Runs before the loop starts: it clears masterSuspend, loads the cache when the
                // list is empty and turns stranded jobs back to Initialized, so the first pass
                // already sees the restored queue.
                RestartUploads();
                // The loop runs on a thread-pool task, and its exceptions are logged here instead
                // of being lost. If it dies, keepRunning is left true, so Connect returns early
                // until Disconnect clears the flag.
                uploadThread = Task.Run(async () => 
                {
                    try
                    {
                        await UploadThread();
                    }
                    catch (Exception e)
                    {
                        logger.Error(e, "VideoPortalApi::UploadThread died - with exception");
                    }
                });
            }

            // True whenever a client exists; it does not mean the server has been reached, because
            // no request has been made yet.
            return mClient != null;
        }

        /// <summary>
        /// Returns immediately and does not wait for the loop to end; the next Connect waits on
        /// uploadThread instead. The client is kept, and nothing is done when uploads are disabled.
        /// </summary>
        public bool Disconnect()
        {
            if (mbEnableUpload)
            {
                // Suspends active transfers before the cache is saved, so jobs are written in the
                // Suspended state with their BatchId kept for a later resume.
                ShutdownUploadThread();
                SaveUploadJobCache();
            }

            return true;
        }

        /// <summary>
        /// When disposing is false, managed objects are not disposed and only the references are
        /// cleared; disposedValue makes every later call a no-op and makes Connect return at once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (mClient != null)
                    {
                        mClient.Dispose();
                    }

                    if(mCredentials != null)
                    {
                        mCredentials.Dispose();
                    }
                }

                mClient = null;
                mCredentials = null;

                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion Constructors / Initialization

        #region Server Actions

        /// <summary>
        /// This is an admin type call for creating a new domain
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="title">The title.</param>
        private async Task<string> CreateDomainAsync(string path, string title)
        {
            // Reads the document at path, then creates a Domain child under it. The name is the
            // title with every run of characters outside letters, digits, '_' and '.' removed, so
            // "My Tenant-1" becomes "MyTenant1" while dc:title keeps "My Tenant-1".
            Document root = (Document) await mClient.DocumentFromPath(EscapePath(path)).Get();

            // Clearing the adapter makes Post target the root document itself, which creates the
            // new document as its child.
            Document doc_ = (Document) await ((Document) root.SetAdapter(null)).Post(new Document { 
                Name = System.Text.RegularExpressions.Regex.Replace(title, @"[^a-zA-Z0-9_.]+", string.Empty, System.Text.RegularExpressions.RegexOptions.Compiled), 
                Type = "Domain",
                Properties = new Properties() { { "dc:title", title } }
            });

            // The tenant id is read back from the created domain's tenantconfig properties; this
            // code never sets it, so it is whatever the server returns.
            var tenantId = doc_.Properties["tenantconfig:tenantId"].ToObject<string>();

            // When the server gives no tenant id, no permissions are changed and the empty or null
            // value is returned to the caller.
            if (!string.IsNullOrEmpty(tenantId))
            {
                // On the domain, the administrators group's entry named by this id is replaced
                // with ReadWrite. These group names are built with "tenant-" and a hyphen, unlike
                // ComputeTenantPrefix, which uses "tenant_".
                await mClient.Operation("Document.ReplacePermission")
                    .SetInput("doc:/" + tenantId)
                    .SetParameter("id", (JToken)("tenant-" + tenantId + "_tenantAdministrators:Everything:true:::"))
                    .SetParameter("username", (JToken)("tenant-" + tenantId + "_tenantAdministrators"))
                    .SetParameter("permission", (JToken)"ReadWrite")
                    .Execute();

                // On the domain's "workspace" child, administrators are granted Everything;
                // overwrite false adds the entry next to the existing ones instead of replacing
                // them.
                await mClient.Operation("Document.AddACE")
                    .SetInput("doc:/" + tenantId + "/workspace")
                    .SetParameter("user", (JToken)("tenant-" + tenantId + "_tenantAdministrators"))
                    .SetParameter("permission", (JToken)"Everything")
                    .SetParameter("grant", (JToken)true)
                    .SetParameter("overwrite", (JToken)false)
                    .Execute();

                // Members get ReadWrite on the same workspace; after the domain-level replace
                // above, administrators get full rights only inside the workspace.
                await mClient.Operation("Document.AddACE")
                    .SetInput("doc:/" + tenantId + "/workspace")
                    .SetParameter("user", (JToken)("tenant-" + tenantId + "_tenantMembers"))
                    .SetParameter("permission", (JToken)"ReadWrite")
                    .SetParameter("grant", (JToken)true)
                    .SetParameter("overwrite", (JToken)false)
                    .Execute();
            }

            return tenantId;
        }
        /// <summary>
                /// Gets the children async.
                /// </summary>
                /// <param name="doc">The document.</param>
                /// <param name="pageSize">Size of the page.</param>
                /// <param name="page">The page.</param>
                /// <returns></returns>
        private async Task<Documents> GetChildrenAsync(Document doc, int pageSize = 50, int page = 0)
                {
                    // Fetches one page of a document's children; page is zero-based and both
                    // values go to the adapter as strings. GetTenantAsync calls this repeatedly
                    // with page 0, 1, 2 and so on.
                    return (Documents) await doc.SetAdapter(new ChildrenAdapter().SetPageSize(pageSize.ToString()).SetPage(page.ToString())).Get();
                }
        /// <summary>
        /// Used by the raw HttpWebRequest webhook calls, which bypass mClient and so need the
        /// Authorization header added by hand.
        /// </summary>
        private void AddBasicAuthentication(WebHeaderCollection headers)
        {
            headers.Add(HttpRequestHeader.Authorization, mCredentials.GenerateAuthorizationParameter());
        }
        /// <summary>
        /// Returned by the webhook methods; GetResultFromException maps failures onto it, and
        /// Success means the request completed without a WebException.
        /// </summary>
        public enum WebhookResult
        {
            Success,
            BadRequest,
            NotFound,
            InternalServerError,
            Unknown
        }
        /// <summary>
        /// Sends a GET to api/v1/webhooks and deserializes the body as WorkspaceWebhooksPayload,
        /// returning its entries. Only WebException is caught: on that, configurations is null and
        /// the status is mapped; JSON or other errors still propagate.
        /// </summary>
        public WebhookResult GetAllWebhooksConfigurations(out List<WorkspaceWebhooksConfiguration> configurations)
        {
            // EscapeUriString escapes characters such as spaces across the whole URL but leaves
            // reserved characters like '/' and '?' as they are.
            var fullUrl = System.Uri.EscapeUriString(mServerUrl + "api/v1/webhooks");

            var httpWebRequest = (HttpWebRequest)WebRequest.Create(fullUrl);
            // Lets the server send a gzip or deflate body; the response stream is decompressed
            // before the JSON reader sees it.
            httpWebRequest.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            AddBasicAuthentication(httpWebRequest.Headers);

            try
            {
                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (var stream = httpResponse.GetResponseStream())
                    {
                        using (var streamReader = new StreamReader(stream))
                        {
                            using (Newtonsoft.Json.JsonReader jsonReader = new Newtonsoft.Json.JsonTextReader(streamReader))
                            {
                                Newtonsoft.Json.JsonSerializer jsonSerializer = Newtonsoft.Json.JsonSerializer.Create(new Newtonsoft.Json.JsonSerializerSettings { });
                                var responseMessage = jsonSerializer.Deserialize<WorkspaceWebhooksPayload>(jsonReader);
                                configurations = responseMessage.entries;
                                return WebhookResult.Success;
                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                logger.Error(ex, string.Format("VideoPortalApi::GetAllWebhooksConfigurations died - with exception: {0}", ex));
                configurations = null;
                return GetResultFromException(ex);
            }
        }
        /// <summary>
        /// Sends one DELETE per id, in list order. The first failing id stops the loop with its
        /// mapped result, and deletions already done stay done; an empty list returns Success
        /// without any request.
        /// </summary>
        public WebhookResult DeleteWebhooksConfiguration(List<string> ids)
        {
            try
            {
                ids.ForEach(id =>
                {           
                    var fullUrl = mServerUrl + "api/v1/webhooks/" + id;
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(System.Uri.EscapeUriString(fullUrl));
                    httpWebRequest.ContentType = "application/json";
                    httpWebRequest.Method = "DELETE";
                    AddBasicAuthentication(httpWebRequest.Headers);

                    // Reading the response to the end drains the connection; the text itself is
                    // not used.
                    using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                    {
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var responseMessage = streamReader.ReadToEnd();
                        }
                    }
                });

                return WebhookResult.Success;
            }
            catch (WebException ex)
            {
                logger.Error(ex, string.Format("VideoPortalApi::DeleteWebhooksConfiguration died - with exception: {0}", ex));
                return GetResultFromException(ex);
            }
        }

        /// <summary>
        /// An empty or null id means create: POST to "api/v1/webhooks/" with nothing after the
        /// slash. Any other id means update: PUT to api/v1/webhooks/&lt;id&gt;. Either way the
        /// whole config is sent as JSON.
        /// </summary>
        public WebhookResult CreateOrUpdateWebhooksConfiguration(WorkspaceWebhooksConfiguration config)
        {
            try
            {
                var fullUrl = mServerUrl + "api/v1/webhooks/" + config.id;
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(System.Uri.EscapeUriString(fullUrl));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = string.IsNullOrEmpty(config.id) ? "POST" : "PUT";
                AddBasicAuthentication(httpWebRequest.Headers);

                // The body must be written and its stream closed before GetResponse, because
                // HttpWebRequest sends the request when the response is requested.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(config, new Newtonsoft.Json.JsonSerializerSettings());
                    streamWriter.Write(json);
                }

                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        var responseMessage = streamReader.ReadToEnd();
                    }
                }

                return WebhookResult.Success;
            }
            catch (WebException ex)
            {
                logger.Error(ex, string.Format("VideoPortalApi::CreateOrUpdateWebhooksConfiguration died - with exception: {0}", ex));
                return GetResultFromException(ex);
            }
        }

        /// <summary>
        /// Sends the config as a POST to api/v1/webhooks/Test. On success the result, including its
        /// status, message and duration, is deserialized from the server's JSON; on a WebException
        /// it is built locally here.
        /// </summary>
        public WebhookTestResult TestWebhooksConfiguration(WorkspaceWebhooksConfiguration config)
        {
            var testResult = new WebhookTestResult();
            DateTime startTime = DateTime.Now;
            try
            {
                var fullUrl = mServerUrl + "api/v1/webhooks/Test";
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(System.Uri.EscapeUriString(fullUrl));
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                AddBasicAuthentication(httpWebRequest.Headers);              

                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(config, new Newtonsoft.Json.JsonSerializerSettings());
                    streamWriter.Write(json);
                }

                using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        // Parsing into a JObject first makes a body that is not a JSON object fail
                        // before deserialization; the object is then turned back into text for
                        // DeserializeObject.
                        var result = Newtonsoft.Json.Linq.JObject.Parse(streamReader.ReadToEnd());                     
                        testResult = Newtonsoft.Json.JsonConvert.DeserializeObject<WebhookTestResult>(result.ToString());
                    }
                }
            }
            catch (WebException e)
            {
                DateTime endTime = DateTime.Now;               
                logger.Error(e, string.Format("VideoPortalApi::TestWebhooksConfiguration died - with exception: {0}", e));

                var response = (HttpWebResponse)e.Response;
                // A failure with no HTTP response, such as a DNS or connection error, has no
                // status code, so it is reported as 500. A server error reply keeps its real code,
                // for example 404.
                testResult.TestStatusCode = (response !=null) ? (int)response.StatusCode : 500;
                testResult.TestMessage = e.Message;
                // Duration is the time from the start of the request to the failure, in
                // milliseconds; for example, a timeout after 100 s reports about 100000.
                testResult.TestDuration = (int)(endTime - startTime).TotalMilliseconds;     
            }

            return testResult;
        }
        /// <summary>
        /// Only ProtocolError means the server actually replied with a status code, which is then
        /// mapped: 400 becomes BadRequest, 404 becomes NotFound and anything else Unknown. Every
        /// other status, such as a timeout or a failed connect, becomes InternalServerError.
        /// </summary>
        public WebhookResult GetResultFromException(WebException ex)
        {
            if (ex.Status == WebExceptionStatus.ProtocolError)
            {
                var response = (HttpWebResponse)ex.Response;
                Console.WriteLine(response.StatusCode);
                switch (response.StatusCode)
                {
                    case HttpStatusCode.BadRequest:
                        return WebhookResult.BadRequest;
                    case HttpStatusCode.NotFound:
                        return WebhookResult.NotFound;
                    default:
                        return WebhookResult.Unknown;
                }
            }

            return WebhookResult.InternalServerError;
        }
        /// <summary>
        /// Blocks the calling thread until the async call finishes; exceptions from the async
        /// method surface here.
        /// </summary>
        public List<string> GetTenants()
        {
            return AsyncHelper.RunSync<List<string>>(() => GetTenantsAsync());
        }
        /// <summary>
        /// Returns list of tenant ids
        /// </summary>
        /// <returns></returns>
        public async Task<List<string>> GetTenantsAsync()
        {
            Connect();

            List<string> tentants = new List<string>();

            // Lists entries of the "tenants" directory through the Directory.Entries operation;
            // each entry is read as raw JSON and its "id" field is collected, in the order the
            // server returns them.
            EntityList<Entity> entity = (EntityList<Entity>) await mClient.Operation("Directory.Entries").SetParameter("directoryName", (JToken)"tenants").Execute();

            foreach(var e in entity)
            {
                var id = ((UnknowEntity)e).Json["id"].ToObject<string>();
                tentants.Add(id);
            }

            return tentants;
        }
        /// <summary>
        /// Returns the tenant by specified tenant id.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <returns></returns>
        public Document GetTenant(string tenantId)
        {
            return AsyncHelper.RunSync<Document>(() => GetTenantAsync(tenantId));
        }
        /// <summary>
        /// Returns the tenant by specified tenant id.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <returns></returns>
        public async Task<Document> GetTenantAsync(string tenantId)
        {
            // Scans the root's children 50 at a time, looking for a Domain whose
            // tenantconfig:tenantId equals tenantId. A match on page 2 costs three child requests
            // (pages 0, 1 and 2); returns null when no page matches.
            Connect();

            // The tenantconfig default schema added in ReconnectClient is what makes the
            // children's tenantconfig properties available for the comparison below.
            Document root = (Document) await mClient.DocumentFromPath("/").Get();

            Pageable pageable = null;
            int currentPage = 0;

            do
            {
                // currentPage++ passes the current page and then advances, so the requests go for
                // pages 0, 1, 2 and so on.
                pageable = (await GetChildrenAsync(root, 50, currentPage++)) as Pageable;
                foreach (var doc in (EntityList<Document>) pageable)
                {
                    if (doc.Type.Equals("Domain") && doc.Properties["tenantconfig:tenantId"].ToObject<string>().Equals(tenantId))
                    {
                        return doc;
                    }
                }
            } while (((EntityList<Document>) pageable).Count > 0 && pageable.IsNextPageAvailable);

            return null;
        }
        /// <summary>
        /// The argument is used only as the new domain's title; the returned id is the
        /// server-assigned tenantconfig value, which may differ from tenantId.
        /// </summary>
        public string AddTenant(string tenantId)
        {
            return AsyncHelper.RunSync<string>(() => AddTenantAsync(tenantId));
        }
        public async Task<string> AddTenantAsync(string tenantId)
        {
            Connect();

            string id = await CreateDomainAsync("/", tenantId);

            return id;
        }

        public void RemoveTenant(string tenantId)
        {
            AsyncHelper.RunSync(() => RemoveTenantAsync(tenantId));
        }
        /// <summary>
        /// Looks up the domain by tenant id and deletes it; an unknown tenant is a silent no-op.
        /// </summary>
        public async Task RemoveTenantAsync(string tenantId)
        {
            Connect();

            Document doc = await GetTenantAsync(tenantId);
            if (doc != null)
            {
                await doc.Delete();
            }
        }

        /// <summary>
        /// Outcome of the tenant, user and group methods; failures other than not-found are thrown
        /// as exceptions.
        /// </summary>
        public enum Result
        {
            Success,
            EntityDoesNotExist
        }
        /// <summary>
        /// Only dc:title changes; the document name, and with it the server path of the domain,
        /// stays as it was when created.
        /// </summary>
        public Result RenameTenant(string tenantId, string name)
        {
            return AsyncHelper.RunSync<Result>(() => RenameTenantAsync(tenantId, name));
        }
        /// <summary>
        /// Renames the tenant to specified name.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public async Task<Result> RenameTenantAsync(string tenantId, string name)
        {
            Connect();

            Document doc = await GetTenantAsync(tenantId);
            if (doc != null)
            {
                doc.Set("dc:title", (JToken)name);

                await doc.Save();

                return Result.Success;
            } 

            return Result.EntityDoesNotExist;
        }
        /// <summary>
        /// Returns the matching token instance itself, not a copy, so JArray.Remove in the remove
        /// method can delete that exact element. The comparison is ordinal and case-sensitive.
        /// </summary>
        private static JToken FindTenantAdministrator(JArray tenantAdministrators, string username)
        {
            foreach (JToken jtoken in tenantAdministrators)
            {
                var administratorUserName = jtoken.ToObject<string>();
                if (jtoken.ToObject<string>().Equals(username))
                {
                    return jtoken;
                }
            }
            return null;
        }
        public Result AddTenantAdministrator(string tenantId, string username)
        {
            return AsyncHelper.RunSync(() => AddTenantAdministratorAsync(tenantId, username));
        }
        /// <summary>
        /// Adds the tenant administrator.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="username">The username.</param>
        /// <returns></returns>
        public async Task<Result> AddTenantAdministratorAsync(string tenantId, string username)
        {
            // Confirms the user through Services.QueryUsers, then adds the name to
            // tenantconfig:administrators if it is absent. An existing administrator returns
            // Success without saving; a user the query does not return gives EntityDoesNotExist.
            Connect();

            var users = await QueryUsersAsync(tenantId, username);
            if (users.Length > 0)
            {
                Document doc = await GetTenantAsync(tenantId);
                // Editing the JArray in place and then calling Set and Save is what writes the
                // change to the server; editing the array alone is not persisted.
                JArray tenantAdministrators = (JArray)doc.Properties["tenantconfig:administrators"];
                var tenantAdministrator = FindTenantAdministrator(tenantAdministrators, username);
                if (tenantAdministrator == null)
                {
                    tenantAdministrators.Add(username);
                    doc.Set("tenantconfig:administrators", tenantAdministrators);
                    await doc.Save();
                }
                return Result.Success;
            }
            return Result.EntityDoesNotExist;
        }

        public void RemoveTenantAdministrator(string tenantId, string username)
        {
            AsyncHelper.RunSync(() => RemoveTenantAdministratorAsync(tenantId, username));
        }
        /// <summary>
        /// Removes the tenant administrator.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="username">The username.</param>
        /// <returns></returns>
        public async Task RemoveTenantAdministratorAsync(string tenantId, string username)
        {
            // Unlike the add method, this does not check that the user exists. It saves only when
            // the name is present, so removing someone who is not an administrator makes no
            // request after the lookup.
            Connect();

            Document doc = await GetTenantAsync(tenantId);
            JArray tenantAdministrators = (JArray)doc.Properties["tenantconfig:administrators"];
            var tenantAdministrator = FindTenantAdministrator(tenantAdministrators, username);
            if (tenantAdministrator != null)
            {
                tenantAdministrators.Remove(tenantAdministrator);
                doc.Set("tenantconfig:administrators", tenantAdministrators);
                await doc.Save();
            }
        }
        /// <summary>
        /// Same search as FindTenantAdministrator, applied to the contributors array, and likewise
        /// returns the token instance.
        /// </summary>
        private static JToken FindTenantContributor(JArray tenantContributors, string username)
        {
            foreach (JToken jtoken in tenantContributors)
            {
                var contributorUsername = jtoken.ToObject<string>();
                if (jtoken.ToObject<string>().Equals(username))
                {
                    return jtoken;
                }
            }
            return null;
        }

        public Result AddTenantContributor(string tenantId, string username)
        {
            return AsyncHelper.RunSync(() => AddTenantContributorAsync(tenantId, username));
        }
        /// <summary>
        /// Adds the tenant contributor.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="username">The username.</param>
        /// <returns></returns>
        public async Task<Result> AddTenantContributorAsync(string tenantId, string username)
        {
            // Same flow as AddTenantAdministratorAsync, on tenantconfig:contributors: the user is
            // checked, the name is appended once, and a duplicate add returns Success without a
            // save.
            Connect();

            var users = await QueryUsersAsync(tenantId, username);
            if (users.Length > 0)
            {
                Document doc = await GetTenantAsync(tenantId);
                JArray tenantContributors = (JArray)doc.Properties["tenantconfig:contributors"];
                var tenantContributor = FindTenantContributor(tenantContributors, username);
                if (tenantContributor == null)
                {
                    tenantContributors.Add(username);
                    doc.Set("tenantconfig:contributors", tenantContributors);
                    await doc.Save();
                }
                return Result.Success;
            }
            return Result.EntityDoesNotExist;
        }
        public void RemoveTenantContributor(string tenantId, string username)
        {
            AsyncHelper.RunSync(() => RemoveTenantContributorAsync(tenantId, username));
        }
        /// <summary>
        /// Removes the tenant contributor.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="username">The username.</param>
        /// <returns></returns>
        public async Task RemoveTenantContributorAsync(string tenantId, string username)
        {
            // Same flow as RemoveTenantAdministratorAsync, on tenantconfig:contributors.
            Connect();

            Document doc = await GetTenantAsync(tenantId);
            JArray tenantContributors = (JArray)doc.Properties["tenantconfig:contributors"];
            var tenantContributor = FindTenantContributor(tenantContributors, username);
            if (tenantContributor != null)
            {
                tenantContributors.Remove(tenantContributor);
                doc.Set("tenantconfig:contributors", tenantContributors);
                await doc.Save();
            }
        }
        /// <summary>
        /// Queries the users.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="pattern">The pattern.</param>
        /// <returns></returns>
        public async Task<JToken[]> QueryUsersAsync(string tenantId, string pattern = "")
        {
            // Runs the Services.QueryUsers operation with the tenant id and pattern and returns
            // the elements of its "users" array. DeleteUserAsync passes an empty tenant id; the
            // default pattern is an empty string.
            Connect();
              
            var userQueryResult = (UnknowEntity) await mClient.Operation("Services.QueryUsers")
               .SetParameter("tenantId", (JToken)tenantId)
               .SetParameter("pattern", (JToken)pattern)
               .Execute();

            return userQueryResult.Json["users"].ToArray();
        }
        public Result CreateUser(string username, LSSecureString password, string email, string firstName, string lastName, string company, string tenantId, string[] groups)
        {
            return AsyncHelper.RunSync<Result>(() => CreateUserAsync(username, password, email, firstName, lastName, company, tenantId, groups));
        }
        /// <summary>
        /// Creates a user in the nuxeo  user.
        /// </summary>
        /// <param name="username">The username of the user &gt;= 4 chars.</param>
        /// <param name="password">The password.</param>
        /// <param name="email">The email.</param>
        /// <param name="firstName">Firstname of the user.</param>
        /// <param name="lastName">Lastname of the user.</param>
        /// <param name="company">The company.</param>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="groups">The groups.</param>
        public async Task<Result> CreateUserAsync(string username, LSSecureString password, string email, string firstName, string lastName, string company, string tenantId, string[] groups)
        {
            // Builds a user entity whose id and username are both username, then POSTs it to
            // user/. It always returns Success; failures arrive as exceptions from the client.
            Connect();

            var user = new JObject
            {
                [Constants.JSON_FIELD_ENTITY_TYPE] = Constants.JSON_ENTITY_TYPE_USER,
                [Constants.JSON_FIELD_ID] = username,
                [Constants.JSON_FIELD_PROPERTIES] = new JObject(),
            };
            user[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_USERNAME] = username;
            // The password is taken out of the secure string into the payload only when it is
            // non-empty, so a user created without one has no password field in the request.
            if(password != null && !LSSecureString.IsNullOrEmpty(password))
            {
                user[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_PASSWORD] = password.ExtractString();
            }
            if (email != null && !string.IsNullOrEmpty(email))
            {
                user[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_EMAIL] = email;
            }
            if (firstName != null && !string.IsNullOrEmpty(firstName))
            {
                user[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_FIRSTNAME] = firstName;
            }
            if (lastName != null && !string.IsNullOrEmpty(lastName))
            {
                user[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_LASTNAME] = lastName;
            }
            // Unlike email and the names, company and tenantId are skipped only when null, so an
            // empty string is sent and stored as empty.
            if (company != null)
            {
                user[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_COMPANY] = company;
            }
            // Groups are sent only when the array has entries; an empty array leaves the property
            // out.
            if (groups != null && groups.Length > 0)
            {
                user[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_GROUPS] = new JArray(groups);
            }
            if (tenantId != null)
            {
                user[Constants.JSON_FIELD_PROPERTIES][Constants.TENANT_ID] = tenantId;
            }
            await mClient.Request(Client.RequestType.POST, "user/", null, user, null, "application/json");

            // Reads the new user back right after creating it; the response is discarded.
            await mClient.Request(Client.RequestType.GET, "user/" + username, null, null, null, "application/json");

            return Result.Success;
        }
        public Result DeleteUser(string username)
        {
            return AsyncHelper.RunSync<Result>(() => DeleteUserAsync(username));
        }
        /// <summary>
        /// Deletes the user.
        /// </summary>
        /// <param name="username">Name of the user.</param>
        public async Task<Result> DeleteUserAsync(string username)
        {
            // Checks existence with QueryUsersAsync across all tenants (empty tenant id) before
            // sending the DELETE, so an unknown user returns EntityDoesNotExist without a delete
            // request.
            Connect();

            var users = await QueryUsersAsync("", username);
            if (users.Length > 0)
            {
                await mClient.Request(Client.RequestType.DELETE, "user/" + username, null, null, null, "application/json");
                return Result.Success;
            }
            return Result.EntityDoesNotExist;
        }
        public Result UpdateUser(string username, LSSecureString password, string email, string firstName, string lastName, string company, string tenantId, string[] groups)
        {
            return AsyncHelper.RunSync<Result>(() => UpdateUserAsync(username, password, email, firstName, lastName, company, tenantId, groups));
        }
        /// <summary>
        /// Updates the user in nuxeo  user.
        /// </summary>
        /// <param name="username">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="email">The email.</param>
        /// <param name="firstName">Firstname of the user.</param>
        /// <param name="lastName">Lastname of the user.</param>
        /// <param name="company">The company.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="groups">The groups.</param>
        public async Task<Result> UpdateUserAsync(string username, LSSecureString password, string email, string firstName, string lastName, string company, string tenantId, string[] groups)
        {
            // Reads the user's full JSON, overwrites the supplied fields in place and PUTs the
            // whole object back, so properties not touched here keep their server values.
            Connect();

            try
            {
                // The client throws for a missing user; the 404 is mapped to EntityDoesNotExist in
                // the catch below, and other client errors are rethrown.
                var userResponse = (UnknowEntity) await mClient.Request(Client.RequestType.GET, "user/" + username, null, null, null, "application/json");
                if(userResponse != null)
                {
                    if (username != null && !string.IsNullOrEmpty(username))
                    {
                        userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_USERNAME] = username;
                    }
                    if (password != null && !LSSecureString.IsNullOrEmpty(password))
                    {
                        userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_PASSWORD] = password.ExtractString();
                    }
                    if (email != null && !string.IsNullOrEmpty(email))
                    {
                        userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_EMAIL] = email;
                    }
                    if (firstName != null && !string.IsNullOrEmpty(firstName))
                    {
                        userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_FIRSTNAME] = firstName;
                    }
                    if (lastName != null && !string.IsNullOrEmpty(lastName))
                    {
                        userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_LASTNAME] = lastName;
                    }
                    if (company != null)
                    {
                        userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_COMPANY] = company;
                    }
                    // Unlike the other fields, groups are always written: a null or empty array
                    // replaces the user's groups with an empty list.
                    if (groups != null && groups.Length > 0)
                    {
                    userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_GROUPS] = new JArray(groups);
                }
                    else
        {
                        // Need to get rid of existing groups
                        userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.JSON_FIELD_GROUPS] = new JArray();
                    }
                    if (tenantId != null)
                    {
                    userResponse.Json[Constants.JSON_FIELD_PROPERTIES][Constants.TENANT_ID] = tenantId;
                    }

                    await mClient.Request(Client.RequestType.PUT, "user/" + username, null, userResponse.Json, null, "application/json");
            
                    return Result.Success;
                }
                return Result.EntityDoesNotExist;
            }
            catch (ClientErrorException ex)
            {
                if (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    return Result.EntityDoesNotExist;
                }
                throw;
            }
        }
        /// <summary>
        /// Calls Connect, but the request itself uses HttpWebRequest with a basic Authorization
        /// header rather than mClient. It asks for a read-write token tied to the application and
        /// device, and returns the response body as text.
        /// </summary>
        public async Task<string> GetAuthenticationTokenAsync(string applicationName, string deviceId, string deviceDescription)
    {
        Connect();

            // The parameters are joined into the query as given and only the whole URL is passed
            // through EscapeUriString.
            var fullUrl = System.Uri.EscapeUriString(mServerUrl + "authentication/token?applicationName=" + applicationName +
                                                    "&deviceId=" + deviceId +
                                                    "&deviceDescription=" + deviceDescription +
                                                    "&permission=rw");

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(fullUrl);
            request.Headers.Add("Authorization", mCredentials.GenerateAuthorizationParameter());
            using(WebResponse response = await request.GetResponseAsync())
            {
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Gets the authentication token for a given url, username, password, application name, device id, and device description.
        /// </summary>
        /// <param name="url">The url.</param>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="deviceDescription">The device description.</param>
        /// <returns></returns>
        public static async Task<string> GetAuthenticationTokenAsync(string url, string username, LSSecureString password, string applicationName, string deviceId, string deviceDescription)
        {
            // Uses a temporary client with uploads disabled, so Connect only creates the
            // connection. The using block disposes it after the awaited token has arrived.
            using (VideoPortalClient vp = new VideoPortalClient(url, username, password, false))
            {
                return await vp.GetAuthenticationTokenAsync(applicationName, deviceId, deviceDescription);
            }
        }
        /// <summary>
        /// "tenant_" + id + "_" when a tenant is given, otherwise an empty string, so group names
        /// without a tenant are used unchanged.
        /// </summary>
        public static string ComputeTenantPrefix(string tenantId)
        {
            return !string.IsNullOrEmpty(tenantId) ? Constants.TENANT_PREFIX + tenantId + "_" : "";
        }
        /// <summary>
        /// Example: id "admins" with tenant "42" gives "tenant_42_admins"; with a null tenant it
        /// gives "admins".
        /// </summary>
        public static string ComputeTenantGroupOrUserName(string id, string tenantId)
        {
            return ComputeTenantPrefix(tenantId) + id;
        }
        public JToken QueryGroup(string id)
        {
            return AsyncHelper.RunSync<JToken>(() => QueryGroupAsync(id));
        }
        /// <summary>
        /// Queries the group.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<JToken> QueryGroupAsync(string id)
        {
            // Expects the full, already prefixed group name. Any exception, including a network
            // failure, gives null, so callers cannot tell a missing group from an unreachable
            // server.
            Connect();

            try
            {
                var qp = new QueryParams();
                // Asks the server to include the memberUsers array; AddMembersToGroupAsync and
                // RemoveMembersFromGroupAsync edit that array and PUT it back.
                qp.Add("fetch.group", "memberUsers");
                var userResponse = (UnknowEntity) await mClient.Request(Client.RequestType.GET, "group/" + id, qp, null, null, "application/json");

                return userResponse.Json;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Group exists.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <returns></returns>
        public bool GroupExists(string groupId, string tenantId)
        {
            // Applies the tenant prefix here because QueryGroup takes the full name; returns false
            // both when the group is missing and when the query fails.
            return QueryGroup(ComputeTenantGroupOrUserName(groupId, tenantId)) != null;
        }
        public Result CreateGroup(string groupId, string groupLabel, string tenantId, string[] members = null)
        {
            return AsyncHelper.RunSync<Result>(() => CreateGroupAsync(groupId, groupLabel, tenantId, members));
        }
        /// <summary>
        /// Creates the group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="groupLabel">The group label.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="members">The members.</param>
        public async Task<Result> CreateGroupAsync(string groupId, string groupLabel, string tenantId, string[] members = null)
        {
            // POSTs a new group named with the tenant prefix. Members and label are optional, and
            // an empty label is left out; it always returns Success, and errors are thrown.
            Connect();

            var group = new JObject
            {
                [Constants.JSON_FIELD_ENTITY_TYPE] = Constants.JSON_ENTITY_TYPE_GROUP,
                [Constants.JSON_FIELD_GROUPNAME] = ComputeTenantGroupOrUserName(groupId, tenantId),
            };
            if (members != null && members.Length > 0)
            {
                group[Constants.JSON_FIELD_MEMBERUSERS] = new JArray(members);
            }
            if (!string.IsNullOrEmpty(groupLabel))
            {
                group[Constants.JSON_FIELD_GROUPLABEL] = groupLabel;
            }
            await mClient.Request(Client.RequestType.POST, "group/", null, group, null, "application/json");

            return Result.Success;
        }
        public Result DeleteGroup(string groupId, string tenantId)
        {
            return AsyncHelper.RunSync<Result>(() => DeleteGroupAsync(groupId, tenantId));
        }
        /// <summary>
        /// Deletes the group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        public async Task<Result> DeleteGroupAsync(string groupId, string tenantId)
        {
            // Deletes group/<prefixed name>; a 404 becomes EntityDoesNotExist and any other client
            // error is rethrown.
            Connect();
            try
            {
                await mClient.Request(Client.RequestType.DELETE, "group/" + ComputeTenantGroupOrUserName(groupId, tenantId), null, null, null, "application/json");
                return Result.Success;
            }
            catch (ClientErrorException ex)
            {
                if (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    return Result.EntityDoesNotExist;
                }
                throw;
            }
        }
        public Result UpdateGroup(string groupId, string groupLabel, string tenantId, string[] members = null)
        {
            return AsyncHelper.RunSync<Result>(() => UpdateGroupAsync(groupId, groupLabel, tenantId, members));
        }
        /// <summary>
        /// Updates the group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="groupLabel">The group label.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="members">The members.</param>
        public async Task<Result> UpdateGroupAsync(string groupId, string groupLabel, string tenantId, string[] members = null)
        {
            Connect();
            try
            {
                // Builds a new payload instead of reading the group first, so only the groupname
                // and the fields given here are sent in the PUT.
                var group = new JObject
                {
                    [Constants.JSON_FIELD_ENTITY_TYPE] = Constants.JSON_ENTITY_TYPE_GROUP,
                    [Constants.JSON_FIELD_GROUPNAME] = ComputeTenantGroupOrUserName(groupId, tenantId),
                };
            if (members != null && members.Length > 0)
            {
                group[Constants.JSON_FIELD_MEMBERUSERS] = new JArray(members);
            }
            // Unlike CreateGroupAsync, an empty label is sent here; only null leaves the label out
            // of the payload.
            if (groupLabel != null)
            {
                group[Constants.JSON_FIELD_GROUPLABEL] = groupLabel;
            }


                await mClient.Request(Client.RequestType.PUT, "group/" + group[Constants.JSON_FIELD_GROUPNAME]?.ToString(), null, group, null, "application/json");

                return Result.Success;
            }
            catch (ClientErrorException ex)
            {
                if (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    return Result.EntityDoesNotExist;
                }
                throw;
            }
        }
        public Result AddMembersToGroup(string groupId, string tenantId, string[] members)
        {
            return AsyncHelper.RunSync<Result>(() => AddMembersToGroupAsync(groupId, tenantId, members));
        }
        /// <summary>
        /// Adds the members to group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="members">The members.</param>
        public async Task<Result> AddMembersToGroupAsync(string groupId, string tenantId, string[] members)
        {
            // With no members given this returns Success without any request. Otherwise it reads
            // the group with its members, appends each name and PUTs the whole group back.
            Connect();

            try
            {
                if (members != null && members.Length > 0)
                {
                    var group = await QueryGroupAsync(ComputeTenantGroupOrUserName(groupId, tenantId));
                    if (group == null)
                    {
                        return Result.EntityDoesNotExist;
                    }
                    // The names are appended as given, without checking whether they are already
                    // present, so adding an existing member lists it twice.
                    JArray memberUsers = group[Constants.JSON_FIELD_MEMBERUSERS] as JArray;
                    if (memberUsers == null)
                    {
                        // A group that came back without a memberUsers array gets a new array
                        // holding just the new members.
                        memberUsers = new JArray(members);
                    }
                    else
                    {
                        foreach (var member in members)
                        {
                            memberUsers.Add(member);
                        }
                    }
                    group[Constants.JSON_FIELD_MEMBERUSERS] = memberUsers;
                    // The URL uses the groupname from the fetched JSON, which is the same prefixed
                    // name that was queried.
                    await mClient.Request(Client.RequestType.PUT, "group/" + group[Constants.JSON_FIELD_GROUPNAME]?.ToString(), null, group, null, "application/json");
                }
                return Result.Success;
            }
            catch (ClientErrorException ex)
            {
                if (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    return Result.EntityDoesNotExist;
                }
                throw;
            }
        }
        public Result RemoveMembersFromGroup(string groupId, string tenantId, string[] members)
        {
            return AsyncHelper.RunSync<Result>(() => RemoveMembersFromGroupAsync(groupId, tenantId, members));
        }
        /// <summary>
        /// Removes the members from group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="members">The members.</param>
        public async Task<Result> RemoveMembersFromGroupAsync(string groupId, string tenantId, string[] members)
        {
            // Reads the group, removes each listed member and PUTs it back. When the group has no
            // memberUsers array, nothing is sent and Success is still returned.
            Connect();

            try
            {
                if (members != null && members.Length > 0)
                {
                    var group = await QueryGroupAsync(ComputeTenantGroupOrUserName(groupId, tenantId));
                    if (group == null)
                    {
                        return Result.EntityDoesNotExist;
                    }
                    JArray memberUsers = group[Constants.JSON_FIELD_MEMBERUSERS] as JArray;
                    if (memberUsers != null)
                    {
                        foreach (var member in members)
                        {
                            // Removes only the first token whose text equals the name; a name
                            // listed twice in members removes two matching entries, one per
                            // occurrence.
                            var memberToken = memberUsers.FirstOrDefault(t => t.ToString() == member);
                            if (memberToken != null)
                            {
                                memberUsers.Remove(memberToken);
                            }
                    }
                        group[Constants.JSON_FIELD_MEMBERUSERS] = memberUsers;
                        await mClient.Request(Client.RequestType.PUT, "group/" + group[Constants.JSON_FIELD_GROUPNAME]?.ToString(), null, group, null, "application/json");
                }
                }
                return Result.Success;
            }
            catch (ClientErrorException ex)
            {
                if (ex.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    return Result.EntityDoesNotExist;
                }
                throw;
            }
        }
        #endregion Server Actions
        #region Uploading Code
        /// <summary>
        /// Handlers can run on the upload loop's task, on thread-pool tasks started by
        /// SetUploadJobState, or on whichever thread called a queue, cancel or delete method, so
        /// they must be safe on any thread.
        /// </summary>
        public event VideoPortalUploadEventHandler UploadEvent;

        // Upload cache saved in xml
        public List<VpUploadJob> LoadUploadJobCache(string xmlFilePath, string dataPath)
        {
            // Both cache file names are set here and used by every later SaveUploadJobCache; until
            // this runs they are null and saving fails quietly inside SaveUploadJobCache's catch.
            uploadJobCacheFilename = xmlFilePath;
            // The complete-jobs file sits beside the pending file, with "Complete" inserted before
            // the extension: UploadCache.xml becomes UploadCacheComplete.xml.
            completeUploadJobCacheFilename = Path.GetDirectoryName(xmlFilePath) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(xmlFilePath) + "Complete" + Path.GetExtension(xmlFilePath);

            lock (uploadJobLock)
            {
                logger.Info("Loading upload cache.");

                bool changed = false;
                // Replaces the in-memory pending list with the file's contents; a missing or
                // unreadable file returns null, which becomes an empty list below.
                uploadJobs = XmlUtility.LoadObjectFromXmlFile(uploadJobCacheFilename, typeof(List<VpUploadJob>)) as List<VpUploadJob>;
                if (uploadJobs == null)
                {
                    uploadJobs = new List<VpUploadJob>();
                }

                // Cached file paths may point under an older data folder and are rebased onto the
                // current DataPath before any job uses them.
                changed = FixUploadJobPaths(uploadJobs);

                foreach (var job in uploadJobs)
                {
                    job.IsReadyToUpload = true; // When we app loads, all previously queued jobs are back in immediate upload mode
                }

                completeUploadJobs = XmlUtility.LoadObjectFromXmlFile(completeUploadJobCacheFilename, typeof(List<VpUploadJob>)) as List<VpUploadJob>;
                if (completeUploadJobs == null)
                {
                    completeUploadJobs = new List<VpUploadJob>();
                }

                // |= makes a change in either list enough to trigger the save below.
                changed |= FixUploadJobPaths(completeUploadJobs);

                // Since we are changing the saved upload path, save the new paths
                if (changed)
                {
                    // SaveUploadJobCache takes uploadJobLock again; C# locks are re-entrant for
                    // the same thread, so calling it while the lock is held here does not
                    // deadlock.
                    SaveUploadJobCache();
                }

                logger.Info("Load of upload cache complete.");
            }

            // Returns the live list held in uploadJobs, not a copy, so later additions and
            // removals are visible to the caller.
            return uploadJobs;
        }

        /// <summary>
        /// Rebases a path that is not under dataPath: it keeps what follows the first occurrence of
        /// dataPath's last segment plus one separator character. With dataPath D:\New\AppData,
        /// C:\Old\AppData\Calls\c1\a.jpg becomes D:\New\AppData\Calls\c1\a.jpg.
        /// </summary>
        string FixUploadPath(string path, string lastSegment, ref bool somethingChanged)
        {
            // Null or empty paths, and paths already under dataPath (checked by ordinal prefix),
            // are returned unchanged.
            if (!string.IsNullOrEmpty(path) && !path.StartsWith(dataPath, StringComparison.Ordinal))
            {
                var index = path.IndexOf(lastSegment, StringComparison.Ordinal);
                if (index != -1)
                {
                    // The + 1 skips the separator after the segment; when nothing follows it, the
                    // path is left alone and somethingChanged stays false.
                    var newEnd = index + lastSegment.Length + 1;
                    if (newEnd < path.Length)
                    {
                        path = Path.Combine(dataPath, path.Substring(newEnd));
                        somethingChanged = true;
                    }
                }
            }

            return path;
        }

        // Returns new jobs
        bool FixUploadJobPaths(List<VpUploadJob> ujobs)
        {
            // Returns true when any path in any job was rebased; with an empty DataPath it changes
            // nothing and returns false.
            bool somethingChanged = false;
            if (!string.IsNullOrEmpty(dataPath))
            {
                var lastSegment = Path.GetFileName(dataPath);

                foreach (var ujob in ujobs)
                {
                    foreach (var ufi in ujob.FileInfo)
                    {
                        ufi.Name = FixUploadPath(ufi.Name, lastSegment, ref somethingChanged);
                    }

                    // The local call folder is rebased as well, because FindCallFolderUploads and
                    // MarkCallFinished match jobs by exact CallFolderName.
                    ujob.CallFolderName = FixUploadPath(ujob.CallFolderName, lastSegment, ref somethingChanged);
                }
            }

            return somethingChanged;
        }
        /// <summary>
        /// Serializes the list to XML in memory, then passes it to
        /// SecurityUtilities.MasterEncryptStreamAes, which writes into persistentStream. Returns
        /// false and logs if any step throws.
        /// </summary>
        bool Save(List<VpUploadJob> jobs, Stream persistentStream)
        {
            XmlSerializer xmlUJSerializer = null;
            var success = false;
            var memoryStream = new MemoryStream();

            logger.Info("Saving upload cache.");

            try
            {
                xmlUJSerializer = new XmlSerializer(typeof(List<VpUploadJob>));
                xmlUJSerializer.Serialize(memoryStream, jobs);
                SecurityUtilities.MasterEncryptStreamAes(memoryStream, persistentStream, false);
                success = true;
            }
            catch (Exception e)
            {
                logger.Error(e, "Save() - EXCEPTION");
                logger.Error(e.InnerException);
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Close();
                    memoryStream.Dispose();
                }

                // This method owns the caller's stream: it is closed and disposed here whether the
                // save succeeded or not, so callers must not use it afterwards.
                if (persistentStream != null)
                {
                    persistentStream.Close();
                    persistentStream.Dispose();
                }
            }

            logger.Info("Save of upload cache complete.");

            return success;
        }

        /// <summary>
        /// Has an empty body, so the calls made after each cache file is written do nothing.
        /// </summary>
        void SetFullAccessControl(string filename)
        {
        }

        // Upload cache saved in xml
        public bool SaveUploadJobCache(bool transferCompleteJobs = false)
        {
            // With transferCompleteJobs false the lists are only written; with true, finished jobs
            // move from the pending list to the complete list first.
            var success = false;
            var newCompleteJobs = new List<VpUploadJob>();
            var deletedJobs = new List<VpUploadJob>();

            lock (uploadJobLock)
            {
                // Only the path taken after a successful import passes true; every other caller
                // just writes the lists as they are.
                if (transferCompleteJobs)
                {
                    // Move complete jobs to CompleteUploadJobs
                    foreach (var job in uploadJobs)
                    {
                        if (job.IsComplete)
                        {
                            // Remove memory only items
                            job.CallParameters?.Clear();
                            job.CallParticipants?.Clear();
                            // Parameters, participants and the BatchId matter only while uploading
                            // and are cleared before a job goes into the long-lived complete list
                            // and file.
                            job.BatchId = null;

                            completeUploadJobs.Add(job);
                            newCompleteJobs.Add(job);
                        }
                    }

                    // Delete the call folders that have no active uploads and all files are uploaded.
                    foreach (var job in newCompleteJobs)
                    {
                        // When a finished call-folder job leaves every .jpg, .lmc and .wav in its
                        // local folder uploaded, cancelled jobs for that folder are no longer
                        // needed and are dropped.
                        if (job.IsCallFolderUpload && AllFilesUploaded(job.CallFolderName))
                        {
                            // Walking backwards keeps RemoveAt from shifting elements that have
                            // not been visited yet.
                            for (var i = uploadJobs.Count - 1; i >= 0; --i)
                            {
                                if (uploadJobs[i].IsCancelled && !string.IsNullOrEmpty(uploadJobs[i].CallFolderName) &&
                                    uploadJobs[i].CallFolderName == job.CallFolderName)
                                {
                                    deletedJobs.Add(uploadJobs[i]); // Hold onto the cancelled jobs
                                    uploadJobs.RemoveAt(i);
                                }
                            }
                        }
                    }

                    // Delete individual complete jobs
                    for (var i = uploadJobs.Count - 1; i >= 0; --i)
                    {
                        // Every complete job is removed from the pending list, including those
                        // just copied into completeUploadJobs above.
                        if (uploadJobs[i].IsComplete)
                        {
                            deletedJobs.Add(uploadJobs[i]);
                            uploadJobs.RemoveAt(i);
                        }
                    }
                }

                // Save incomplete uploads to one file for speedier debugging
                Stream persistentStream = null;
                try
                {
                    // File.Create truncates or creates the file. An exception here or on the
                    // second file is swallowed, leaving success false or holding the result of the
                    // first save.
                    persistentStream = File.Create(uploadJobCacheFilename);
                    success = Save(uploadJobs, persistentStream);
                    SetFullAccessControl(uploadJobCacheFilename);

                    persistentStream = File.Create(completeUploadJobCacheFilename);
                    // success is overwritten here, so the returned value is the result of the
                    // complete-jobs save.
                    success = Save(completeUploadJobs, persistentStream);
                    SetFullAccessControl(completeUploadJobCacheFilename);
                }
                catch
                {
                    // Fail silently
                }
            }

            // Alert listeners of removed and added complete jobs
            foreach (var job in deletedJobs)
            {
                // Events are raised after the lock is released, so handlers that call back into
                // this class do not run while uploadJobLock is held.
                UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.JobRemoved, job));
            }

            foreach (var job in newCompleteJobs)
            {
                UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.CompleteJobAdded, job));
            }

            return success;
        }

        static NLog.Logger logger = LogManager.GetLogger("VideoPortalClient");
        /// <summary>
        /// Called once for every file of a job, with the job's display name and file path,
        /// synchronously on the upload loop before the uploader is built.
        /// </summary>
        public delegate void CVTagImageDelegate(string username, string fileName);
        public CVTagImageDelegate CVAutoTagImageDelegate { get; set; }
        /// <summary>
        /// Static backing fields for ConfigPath and DataPath, shared by all instances.
        /// </summary>
        static string configPath = "";
        static string dataPath = "";

        /// <summary>
        /// Event kinds raised through UploadEvent; StateChange events are raised by
        /// SetUploadJobState from a separate task.
        /// </summary>
        public enum EUploadEventType
        {
            StateChange,
            ProgressUpdate,
            JobAdded,
            JobRemoved,
            CompleteJobAdded,
            CompleteJobRemoved,
        };

        /// <summary>
        /// Carries the event kind and the job object itself; handlers see the live job, which the
        /// upload loop may keep changing.
        /// </summary>
        public class VideoPortalUploadEventArgs : EventArgs
        {
            public EUploadEventType EventType;
            public VpUploadJob UploadJob;
            public VideoPortalUploadEventArgs(EUploadEventType uet, VpUploadJob uj)
            {
                EventType = uet;
                UploadJob = uj;
            }
        };
        /// <summary>
        /// Signature of UploadEvent handlers; sender is the client that raised the event.
        /// </summary>
        public delegate void VideoPortalUploadEventHandler(object sender, VideoPortalUploadEventArgs e);

        // Set max upload bit-rate for uploads.  Setting 0 removes the limit.
        public ulong MaxUploadBitrate
        {
            // Returns ulong.MaxValue rather than 0 when no limit is set, because the setter stores
            // 0 as MaxValue.
            get { return maxUploadBitrate; }

            set
            {
                // The value is in bits per second, as GetOptimalChunkSize divides it by 8 for
                // bytes. For example 8000000 allows about 1 MB per second, and 0 removes the
                // limit.
                maxUploadBitrate = value == 0 ? ulong.MaxValue : value;

                // Applied at once to the live batch of every unfinished job; batches created later
                // take the value in UploadJob and in the Starting event.
                lock (uploadJobLock)
                {
                    foreach (var j in uploadJobs)
                    {
                        if (!j.IsComplete && j.Batch != null)
                        {
                            j.Batch.MaxUploadBitrate = maxUploadBitrate;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passed to folder creation, where it sets the block-inheritance property on folders
        /// created directly under the root directory.
        /// </summary>
        public bool BlockUploadFolderPermissionsInheritance
        {
            get { return blockUploadFolderPermissionsInheritance; }

            set { blockUploadFolderPermissionsInheritance = value; }
        }
        /// <summary>
        /// Chooses how UploadThread prepares the root: true calls EnsureServerFolderExists, false
        /// calls CreateFolderWsContributor through User.
        /// </summary>
        public bool WorkSpaceUser
        {
            get { return isWorkspaceUser; }

            set { isWorkspaceUser = value; }
        }
        /// <summary>
        /// Must be set when WorkSpaceUser is false, since UploadThread then calls
        /// User.CreateWorkspaceContributorFolder for every job.
        /// </summary>
        public IWorkspaceContributer User
        {
            get { return user; }

            set { user = value; }
        }        
        /// <summary>
        /// Copied into each new job and passed to CVAutoTagImageDelegate.
        /// </summary>
        public string UserDisplayName { get; set; }
        /// <summary>
        /// True when every .jpg, .lmc and .wav file in the local folder belongs to at least one
        /// complete job. Files with other extensions are not checked, and a null path or a deleted
        /// folder counts as fully uploaded.
        /// </summary>
        bool AllFilesUploaded(string callPath)
        {
            var allComplete = true;
            if (callPath != null)
            {
                try
                {
                    // Includes complete jobs, so a file whose earlier job finished counts as
                    // uploaded even if a later job for the same folder was cancelled.
                    var jobs = FindCallFolderUploads(callPath);

                    // Check all jpg is uploaded
                    var jpgs = Directory.GetFiles(callPath, "*.jpg");

                    // Check all lmc is uploaded
                    var lmcs = Directory.GetFiles(callPath, "*.lmc");

                    // See if all wav is uploaded
                    var wavs = Directory.GetFiles(callPath, "*.wav");

                    // Directory.GetFiles returns paths that already include callPath; when
                    // callPath is rooted, Path.Combine in the helper returns those paths
                    // unchanged.
                    allComplete = AllFilesUploadedInArray(callPath, jpgs, jobs);
                    allComplete &= AllFilesUploadedInArray(callPath, lmcs, jobs);
                    allComplete &= AllFilesUploadedInArray(callPath, wavs, jobs);
                }
                catch (DirectoryNotFoundException) // Directory may have been deleted by user
                {
                    allComplete = true;
                }
            }

            return allComplete;
        }

        /// <summary>
        /// A file counts as done if any job that lists it is complete; an empty array returns true.
        /// The cost grows with files times jobs, since each file scans every job.
        /// </summary>
        bool AllFilesUploadedInArray(string path, string[] files, List<VpUploadJob> jobs)
        {
            var arrayComplete = true;
            foreach (var filename in files)
            {
                var currentFileComplete = false;
                var fullPath = Path.Combine(path, filename);
                foreach (var job in jobs)
                {
                    if (job.FindFileInfo(fullPath) != null)
                    {
                        // |= keeps true once any listing job is complete, so an incomplete or
                        // cancelled duplicate job cannot undo it.
                        currentFileComplete |= job.IsComplete;
                    }
                }

                arrayComplete &= currentFileComplete;
            }

            return arrayComplete;
        }

        public VpUploadJob FindOfflineUpload(string fn)
        {
            // The server path comes from the file's parent folder name under the images and
            // recordings directory, made absolute with the root directory.
            var path = GetServerOfflineFolder(fn);
            var sxp = GetFullServerXPath(path);
            VpUploadJob job = null;
            lock (uploadJobLock)
            {
                // The complete list is searched first, so an offline file that was already
                // uploaded returns its finished job before any pending copy.
                job = completeUploadJobs.Find(x => x.FileName == fn && x.ServerXPath == sxp);
                if (job == null)
                {
                    job = uploadJobs.Find(x => x.FileName == fn && x.ServerXPath == sxp);
                }
            }

            return job;
        }

        /// <summary>
        /// Matches by Batch reference, which only jobs with a live batch have, searching pending
        /// jobs first and then complete ones.
        /// </summary>
        VpUploadJob FindUpload(Batch b)
        {
            VpUploadJob job = null;

            lock (uploadJobLock)
            {
                job = uploadJobs.Find(x => x.Batch == b);
                if (job == null)
                {
                    job = completeUploadJobs.Find(x => x.Batch == b);
                }
            }

            return job;
        }

        /// <summary>
        /// Pending jobs only; the Starting event uses this to attach the new batch to the job whose
        /// path and file set match the uploader's.
        /// </summary>
        VpUploadJob FindUpload(string sxp, Queue<string> fns)
        {
            VpUploadJob vuj = null;
            lock (uploadJobLock)
            {
                vuj = uploadJobs.Find(x => x.ServerXPath == sxp && x.FileNamesEqual(fns));
            }

            return vuj;
        }
        /// <summary>
        /// Pending jobs are searched first, then complete ones; allowCancelledJobs false excludes
        /// cancelled jobs from the complete search only.
        /// </summary>
        VpUploadJob FindUploadFile(string sxp, string fn, bool allowCancelledJobs = true)
        {
            VpUploadJob vuj = null;

            lock (uploadJobLock)
            {
                vuj = uploadJobs.Find(x => x.ServerXPath == sxp && x.FileNames.Contains(fn));
            }

            if (vuj == null)
            {
                lock (uploadJobLock)
                {
                    vuj = completeUploadJobs.Find(x => x.ServerXPath == sxp && x.FileNames.Contains(fn) && (allowCancelledJobs || !x.IsCancelled));
                }
            }

            return vuj;
        }

        // This function locates a call upload non-complete job given a filename
        public VpUploadJob FindCallUpload(string fn)
        {
            // Search order: complete jobs of any state, then pending jobs that are not cancelled,
            // then any pending job. A null or empty name returns null.
            VpUploadJob job = null;

            // Get the call directory
            if (!string.IsNullOrEmpty(fn))
            {
                // The server path is built from the file's local directory, so fn must be a full
                // path inside a call folder.
                string cf = Path.GetDirectoryName(fn);
                string path = GetServerCallFolder(cf);
                string sxp = GetFullServerXPath(path);
                lock (uploadJobLock)
                {
                    // Verify that the complete job doesn't exist for a cancelled job
                    job = completeUploadJobs.Find(x => x.ServerXPath == sxp && x.FileNames.Contains(fn));

                    if (job == null)
                    {
                        job = uploadJobs.Find(x => x.ServerXPath == sxp && x.FileNames.Contains(fn) && !x.IsCancelled);
                        if (job == null)
                        {
                            job = uploadJobs.Find(x => x.ServerXPath == sxp && x.FileNames.Contains(fn));
                        }
                    }
                }
            }

            return job;
        }

        /// <summary>
        /// Requires a folder and a non-empty file list, and matches on server path, local folder
        /// and the whole file set.
        /// </summary>
        VpUploadJob FindCallFolderUpload(string cf, List<string> fns)
        {
            VpUploadJob vuj = null;
            if (!string.IsNullOrEmpty(cf) && fns != null && fns.Count > 0)
            {
                lock (uploadJobLock)
                {
                    var path = GetServerCallFolder(cf);
                    var sxp = GetFullServerXPath(path);

                    // Check for non-complete upload that exists
                    vuj = uploadJobs.Find(x => x.ServerXPath == sxp && x.CallFolderName == cf && x.FileNamesEqual(fns));
                    if (vuj == null)
                    {
                        // Check for a complete upload since we may have had one that did not completely upload and offline files were added
                        // which created a second job. We have otherwise allowed one job to be created per call.
                        vuj = completeUploadJobs.Find(x => x.ServerXPath == sxp && x.CallFolderName == cf && x.FileNamesEqual(fns));
                    }
                }
            }

            return vuj;
        }

        /// <summary>
        /// Returns a new list each time, but it holds the live job objects. Passing false limits it
        /// to pending jobs, as the pause, resume and cancel-per-call methods do.
        /// </summary>
        public List<VpUploadJob> FindCallFolderUploads(string cf, bool includeCompleteJobs = true)
        {
            var results = new List<VpUploadJob>();
            if (string.IsNullOrEmpty(cf))
            {
                return results;
            }

            // Computed once outside the lock; it depends only on the folder name and the
            // configured server directories.
            var sxp = GetFullServerXPath(GetServerCallFolder(cf));

            lock (uploadJobLock)
            {
                foreach (var job in uploadJobs)
                {
                    if (job.ServerXPath == sxp && job.CallFolderName == cf)
                    {
                        results.Add(job);
                    }
                }

                if (includeCompleteJobs)
                {
                    foreach (var job in completeUploadJobs)
                    {
                        if (job.ServerXPath == sxp && job.CallFolderName == cf)
                        {
                            results.Add(job);
                        }
                    }
                }
            }

            return results;
        }
        /// <summary>
        /// Pending jobs whose UserName equals the signed-in user, including cancelled or errored
        /// ones that are still in the pending list.
        /// </summary>
        public List<VpUploadJob> GetIncompleteUploadJobsForCurrentUser()
        {
            List<VpUploadJob> incompleteJobs = new List<VpUploadJob>();

            lock (uploadJobLock)
            {
                uploadJobs.ForEach(vuj =>
                {
                    if (vuj.UserName == mCredentials.Username)
                    {
                        incompleteJobs.Add(vuj);
                    }
                });
            }

            return incompleteJobs;
        }
        /// <summary>
        /// Same filter applied to the complete list; the returned list is new but holds the shared
        /// job objects.
        /// </summary>
        public List<VpUploadJob> GetCompleteUploadJobsForCurrentUser()
        {
            List<VpUploadJob> completeJobs = new List<VpUploadJob>();

            lock (uploadJobLock)
            {
                completeUploadJobs.ForEach(vuj =>
                {
                    if (vuj.UserName == mCredentials.Username)
                    {
                        completeJobs.Add(vuj);
                    }
                });
            }

            return completeJobs;
        }
        /// <summary>
        /// Skips cancelled jobs. Files are deduplicated by Name and added as clones, so callers can
        /// change the result without touching the jobs.
        /// </summary>
        void AddUploadFileInfoForCall(List<VpUploadJob> jobs, string cf, List<UploadFileInfo> uploadFileInfo)
        {
            foreach (var job in jobs)
            {
                if (!job.IsCancelled && job.CallFolderName == cf && job.ServerXPath == GetServerCallFolder(cf))
                {
                    // Add files to the map list
                    foreach (var ufi in job.FileInfo)
                    {
                        var ufiFinder = uploadFileInfo.Find(x => x.Name == ufi.Name);
                        if (ufiFinder == null)
                        {
                            uploadFileInfo.Add((UploadFileInfo) ufi.Clone());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pending jobs are added first, so when a file appears in both lists the pending entry is
        /// the one kept. UploadCallFolder uses this to skip files that are already queued or
        /// uploaded.
        /// </summary>
        public List<UploadFileInfo> GetUploadFileInfoForCall(string cf)
        {
            var jobList = new List<UploadFileInfo>();

            lock (uploadJobLock)
            {
                AddUploadFileInfoForCall(uploadJobs, cf, jobList);
                AddUploadFileInfoForCall(completeUploadJobs, cf, jobList);
            }

            return jobList;
        }
        /// <summary>
        /// Receives events from a job's uploader while it runs; the handler is attached and removed
        /// around UploadFiles in UploadJob.
        /// </summary>
        void UploaderEventHandler(object sender, UploaderEventArgs e)
        {
            switch (e.EventType)
            {
                case EUploaderEventType.Starting:
                    {
                        // At Starting the job has no Batch yet, so it is found by server path and
                        // file names. The new batch then gets the current bit-rate limit, pause
                        // and cancel state.
                        var vuj = FindUpload(e.ServerXPath, e.FileNames);
                        if (vuj != null)
                        {
                            vuj.Batch = e.Batch;
                            vuj.Batch.MaxUploadBitrate = maxUploadBitrate;
                            vuj.BatchId = e.Batch.BatchId;
                            vuj.Batch.MasterPaused = masterPause;
                            vuj.Batch.Cancelled = vuj.IsCancelled;
                        }
                        // Saving at this point persists the new BatchId, which lets UploadJob
                        // resume the batch after a restart.
                        SaveUploadJobCache();
                    }
                    break;

                case EUploaderEventType.UploadProgressUpdate:
                    {
                        var vuj = FindUpload(e.Batch);
                        // FileIndex is checked against the job's file count before the progress is
                        // stored.
                        if (vuj != null && e.FileIndex < vuj.FileInfo.Count)
                        {
                            var lastProgress = vuj.TotalPercentComplete;
                            vuj.SetPercentComplete(e.FileIndex, e.PercentComplete);
                            // An event is raised only when the job's total percentage changes,
                            // which limits how often handlers are called.
                            if (lastProgress != vuj.TotalPercentComplete)
                            {
                                UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.ProgressUpdate, vuj));
                            }
                        }
                    }
                    break;

                case EUploaderEventType.PauseResumed:
                    {
                        var vuj = FindUpload(e.Batch);
                        // Cancelled and suspended jobs keep their state; a pause or resume
                        // reported by the uploader becomes Paused or Uploading only for other
                        // jobs.
                        if (vuj != null && !vuj.IsCancelled && !vuj.IsSuspended)
                        {
                            SetUploadJobState(vuj, e.Paused ? VpUploadJob.EState.Paused : VpUploadJob.EState.Uploading);
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// The state changes and an event is raised only when the state differs, unless forceEvent
        /// is set, as the queue methods do to announce a re-queue.
        /// </summary>
        void SetUploadJobState(VpUploadJob vuj, VpUploadJob.EState s, bool forceEvent = false)
        {
            if (vuj.State != s || forceEvent)
            {
                vuj.State = s;
                // The event runs on a thread-pool task, so it can arrive after later events, and
                // the job's state may already have moved on when the handler reads it.
                Task.Run(() => UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.StateChange, vuj)));
            }
        }
        VpUploadJob FindOrCreateOfflineUploadJob(string filename)
        {
            VpUploadJob vuj = null;
            if (filename != null)
            {
                // Find-then-add happens under one lock, so two calls for the same file cannot
                // create two jobs. JobAdded is raised while the lock is still held.
                lock (uploadJobLock)
                {
                    vuj = FindOfflineUpload(filename);

                    if (vuj == null)
                    {
                        var sxp = GetServerOfflineFolder(filename);

                        vuj = new VpUploadJob(sxp);
                        // Offline jobs are ready at once; call-folder jobs instead wait for the
                        // call to end, as set by UploadCallFolder and MarkCallFinished.
                        vuj.IsReadyToUpload = true;
                        vuj.AddFile(filename);
                        vuj.UserName = mCredentials.Username;
                        vuj.UserDisplayName = UserDisplayName;
                        uploadJobs.Add(vuj);

                        UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.JobAdded, vuj));
                    }
                }
            }

            return vuj;
        }
        VpUploadJob FindOrCreateCallFolderUploadJob(string callFolder, List<string> fns)
        {
            // The job stores the full server path, which is how FindCallFolderUpload and
            // FindCallFolderUploads match it later.
            var sxp = GetFullServerXPath(GetServerCallFolder(callFolder));
            VpUploadJob vuj = null;
            if (callFolder != null && sxp != null && fns != null)
            {
                lock (uploadJobLock)
                {
                    // An existing pending or complete job with the same folder and file set is
                    // reused instead of adding a duplicate.
                    vuj = FindCallFolderUpload(callFolder, fns);
                    if (vuj == null)
                    {
                        vuj = new VpUploadJob(sxp);
                        vuj.CallFolderName = callFolder;
                        vuj.UserName = mCredentials.Username;
                        vuj.UserDisplayName = UserDisplayName;
                        uploadJobs.Add(vuj);

                        UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.JobAdded, vuj));
                    }
                }
            }

            return vuj;
        }

        /// <summary>
        /// Stores the looked-up document in the shared currentDirectory field as well as returning
        /// it. On failure it returns null and records the exception on the job when one is given.
        /// </summary>
        async Task<Document> GetCurrentDir(string path, VpUploadJob vuj = null)
        {
            try
            {
                currentDirectory = (Document)await mClient.DocumentFromPath(EscapePath(path)).Get();
            }
            catch (Exception e)
            {
                currentDirectory = null;
                if (vuj != null)
                {
                    vuj.LastException = e;
                }
                return null;
            }

            return currentDirectory;
        }
        static int GetOptimalChunkSize(ulong size, ulong maxbitrate)
        {
            // Example with no bit-rate limit: a 50 MB job gives 50 MB / 10 = 5242880 bytes, under
            // the 10 MB cap; a 500 KB (512000 byte) job gives 512000 / 3 = 170666 bytes.
            ulong chunkSize = UploadConstants.MAX_UPLOAD_CHUNK_SIZE;
            // Jobs over 1 MB are split into about ten chunks; smaller ones into about three, so
            // progress still moves in visible steps.
            if (size > 1024 * 1024)
            {
                chunkSize = Math.Min(size / 10, chunkSize);
            }
            else   // Small uploads of less than 1 MB
            {
                chunkSize = Math.Min(size / 3, chunkSize);
            }
            // maxbitrate / 8 / 4 is the number of bytes sent in 250 ms at that rate; at 1000000
            // bits per second this caps chunks at 31250 bytes.
            chunkSize = Math.Min(maxbitrate / 8 / 4, chunkSize);   // Update every 250 ms
            // A 6000-byte job would give 2000 bytes, which this raises to 4096.
            chunkSize = Math.Max(UploadConstants.MIN_UPLOAD_CHUNK_SIZE, chunkSize);
            return (int)chunkSize;
        }
        static int GetUploadTransactionTimeout(VpUploadJob job)
        {
            // One second per whole megabyte, with integer division, so 1.9 MB gives 1. The floor
            // is 30 s per file: 200 MB in 2 files gives 200 s, and 10 MB in 1 file gives 30 s.
            int timeoutSec = (int)(job.TotalSize / 1024 / 1024);
            return Math.Max(timeoutSec, UploadConstants.UPLOAD_MIN_TRANSACTION_TIMEOUT_SEC * job.FileInfo.Count);
        }

        

        // This function executes on the upload thread
        public async Task UploadJob(VpUploadJob vuj)
        {
            // Inactive or null jobs return without touching StoppedEvent; for active jobs the
            // event is reset below and set again at the end, so CancelUpload with waiting blocks
            // until this run is over.
            if (vuj == null || !vuj.IsActive) return;

            // Release block on upload progress
            vuj.StoppedEvent.Reset();
            // Errors from the previous attempt are cleared so the checks below only see failures
            // from this run.
            vuj.ErrorMessage = "";
            vuj.LastException = null;

            // Perform automatic tagging
            if (CVAutoTagImageDelegate != null)
            {
                foreach (var fn in vuj.FileNames)
                {
                    // The tagging delegate runs synchronously for each file, so a slow delegate
                    // delays the upload.
                    CVAutoTagImageDelegate(vuj.UserDisplayName, fn);
                }
            }

            // Setup the uploader
            vuj.Uploader = mClient.Uploader()
                .SetChunked(true)
                .SetChunkSize(GetOptimalChunkSize(vuj.TotalSize, maxUploadBitrate))
                .SetNumConcurrentUploads(UploadConstants.UPLOAD_NUM_CONCURRENT)
                .AddFiles(vuj.FileNames);
            // Setting ServerXPath on the uploader lets the Starting event find this job by path
            // and file names.
            vuj.Uploader.ServerXPath = vuj.ServerXPath;


            // A BatchId restored from the cache with no live Batch means an earlier run stopped
            // partway, so the server is asked what that batch already holds.
            if (vuj.BatchId != null && vuj.Batch == null)
            {
                Batch resumeBatch = new Batch();
                resumeBatch.BatchId = vuj.BatchId;
                resumeBatch.SetClient(mClient);
                try
                {
                    // Info returns one entry per file in the batch, in upload order.
                    var ei = await resumeBatch.Info();
                    if (ei != null && ei.Count > 0)
                    {
                        // The first batch should be a blob that contains information about
                        // what has completed in that batch.
                        var notFirst = false;
                        // The first file whose uploaded chunk count is below its total chunk count
                        // is where the upload resumes; files before it are marked 100 %.
                        for (int i = 0; i < ei.Count && !notFirst; ++i)
                        {
                            var bf = ei[i] as BatchFile;
                            if (bf != null)
                            {
                                // See if this index has completed upload
                                if (bf.UploadedChunkIds.Length < bf.ChunkCount)
                                {
                                    resumeBatch.ChunkCount = bf.ChunkCount;
                                    resumeBatch.EntityType = bf.EntityType;
                                    resumeBatch.FileIndex = i;
                                    resumeBatch.Repository = bf.Repository;
                                    // The resume point is the last chunk id the server reports for
                                    // that file.
                                    resumeBatch.UploadedChunkId = bf.UploadedChunkIds[bf.UploadedChunkIds.Length - 1];
                                    resumeBatch.UploadSize = int.Parse(bf.Size);
                                    resumeBatch.UploadType = bf.UploadType;
                                    notFirst = true;
                                }
                                else
                                {
                                    vuj.SetPercentComplete(i, 100);
                                }
                            }
                        }
                        if (!notFirst)
                        {
                            // When every file is fully uploaded, FileIndex is set past the last
                            // file.
                            resumeBatch.FileIndex = ei.Count;
                        }

                        vuj.Batch = resumeBatch;
                    }
                }
                catch
                {
                    // Any failure while reading batch info drops the resume, and the check below
                    // then decides whether to keep the BatchId.
                    vuj.Batch = null;
                }
                // With no usable batch, the server folder is checked: if it is reachable and there
                // is no network error, the BatchId is cleared so the job restarts from the
                // beginning; otherwise it is kept for a later attempt.
                if (vuj.Batch == null)
                {
                    // Check that the folder exists
                    var doc = await GetCurrentDir(vuj.ServerXPath, vuj);
                    if (doc != null && !vuj.NetworkError)
                    {
                        vuj.BatchId = null;
                    }
                }
            }
            if (vuj.Batch != null)
            {
                // The resumed or live batch gets the job's cancel flag, the current bit-rate limit
                // and the master pause before the uploader uses it.
                vuj.Batch.Cancelled = vuj.IsCancelled;
                vuj.Uploader.Batch = vuj.Batch;
                vuj.Batch.MaxUploadBitrate = maxUploadBitrate;
                vuj.Batch.MasterPaused = masterPause;
            }

            // A job whose last exception is a network error skips the upload; StoppedEvent is
            // still set at the end.
            if (vuj.LastException == null || !vuj.NetworkError)
            {
                // Only allow one upload at a time
                await concurrentSemaphore.WaitAsync();

                // Start uploading
                vuj.Uploader.UploaderEvent += UploaderEventHandler;
                // Between here and the finally block the job holds concurrentSemaphore, whose
                // count of 1 keeps a second job from uploading at the same time.
                try
                {
                    // masterSuspend is checked after the semaphore is acquired, so a suspend that
                    // arrives while this job waited stops it before any transfer starts.
                    if (!masterSuspend && !vuj.IsCancelled)
                    {
                        // The upload task is started before the state is set, so Uploading is
                        // reported only once the transfer has begun; it is awaited afterwards.
                        var uploadTask = vuj.Uploader.UploadFiles();

                        if (!vuj.IsCancelled)
                        {
                            SetUploadJobState(vuj, masterPause ? VpUploadJob.EState.Paused : VpUploadJob.EState.Uploading);
                        }
                        var ej = await uploadTask;

                        // A suspended job skips both the import and the server-side cancel, so its
                        // BatchId survives for a resume.
                        if (!vuj.IsCancelled && !vuj.IsSuspended)
                        {
                            // The timeout for the import call comes from the job's total size and
                            // file count.
                            int timeout = GetUploadTransactionTimeout(vuj);

                            // Tell the server to import
                            SetUploadJobState(vuj, VpUploadJob.EState.ServerImport);
                            // The server imports the uploaded batch into the job's folder, whose
                            // path goes through FixupDocumentName like the path used when the
                            // folder was created.
                            var docs = (Documents)await vuj.Uploader.Operation(UploadConstants.FILEMANAGER_COMMAND_IMPORT).SetContext("currentDocument", FixupDocumentName(vuj.ServerXPath)).SetParameter("overwite", true).SetTimeout(timeout).Execute();

                            SetUploadJobState(vuj, VpUploadJob.EState.Complete);
                            // Passing true moves this job into the complete list and file and
                            // raises JobRemoved and CompleteJobAdded.
                            SaveUploadJobCache(true);
                        }
                        // Either suspended or cancelled
                        else if (vuj.IsCancelled)
                        {
                            // A cancelled job also has its batch cancelled on the server; clearing
                            // BatchId and progress makes a later restart begin from scratch.
                            if (vuj.Uploader?.Batch != null)
                            {
                                await vuj.Uploader.Batch.Cancel();
                            }

                            vuj.BatchId = null;
                            vuj.ResetProgress();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure, including the import call, puts the job in Error with a
                    // message, which is the network message when NetworkError is set.
                    vuj.LastException = e;
                    SetUploadJobErrorMessage(vuj, e.Message, true);
                    SetUploadJobState(vuj, VpUploadJob.EState.Error);
                    // For a missing file, the exception message is passed to RemoveFile as the
                    // file name. The job keeps its other files and restarts from scratch; if none
                    // remain, it is cancelled and deleted.
                    if (e is FileNotFoundException)
                    {
                        vuj.RemoveFile(e.Message);
                        if (vuj.FileInfo.Count > 0)
                        {
                            vuj.ResetProgress();
                            vuj.BatchId = null;
                        }
                        else
                        {
                            SetUploadJobState(vuj, VpUploadJob.EState.Cancelled);
                            DeleteUpload(vuj);
                        }
                    }
                    // The error state and any file removal are saved to the cache.
                    SaveUploadJobCache();
                }
                finally
                {
                    // The finally block always unhooks the handler, drops the uploader and batch
                    // and releases the semaphore, so a failed job cannot block later jobs.
                    if (vuj.Uploader != null)
                    {
                        vuj.Uploader.UploaderEvent -= UploaderEventHandler;
                }
                    vuj.Uploader = null;
                    vuj.Batch = null;
                    // Release concurrent lock
                    concurrentSemaphore.Release();
            }
            }

            // Wakes any caller blocked in CancelUpload or CancelAllUploads.
            vuj.StoppedEvent.Set();
        }
        /// <summary>
        /// Cancelled jobs are reset and queued again; jobs that are complete, in progress or in
        /// error are left as they are. The loop is signalled once, and only if at least one job was
        /// queued.
        /// </summary>
        bool UploadOfflineFiles(List<string> filenames)
        {
            var ujQueued = false;
            foreach (var fn in filenames)
            {
                var job = FindOrCreateOfflineUploadJob(fn);
                if (job != null)
                {
                    if (job.IsCancelled)
                    {
                        job.Reset();
                    }
                    if (!job.IsComplete && !job.IsInprogress && !job.IsErrored)
                    {
                        SetUploadJobState(job, VpUploadJob.EState.Initialized, true);
                        ujQueued = true;
                    }
                }
            }

            if (ujQueued)
            {
                uploadEvent.Set();
            }

            return ujQueued;
        }
        /// <summary>
        /// The folder is taken from the first file and must exist; every file must begin with that
        /// folder (ordinal prefix, so subfolders pass too) and be an image or recording. A null or
        /// empty list is invalid.
        /// </summary>
        bool ValidateOfflineFiles(List<string> fns, out string folder)
        {
            bool bValid = fns != null && fns.Count > 0;
            folder = null;
            if (bValid)
            {
                // Get the folder from the first file and make sure rest of the files are in that folder
                folder = Path.GetDirectoryName(fns[0]);
                bValid = Directory.Exists(folder);
                if (bValid)
                {
                    for (int i = 0; i < fns.Count && bValid; ++i)
                    {
                        bValid = fns[i].StartsWith(folder, StringComparison.Ordinal) && FileUtilities.IsImageOrRecording(fns[i]);
                    }
                }
            }

            return bValid;
        }
        /// <summary>
        /// Example: root "/dom/workspaces/ws/", calls directory "Calls/" and local folder ending in
        /// "c123" give "/dom/workspaces/ws/Calls/c123".
        /// </summary>
        public string GetServerCallFolder(string fileSystemCallFolder)
        {
            return GetServerFolder(fileSystemCallFolder, serverCallsDirectory);
        }
        /// <summary>
        /// Uses the name of the file's parent folder under the images and recordings directory, so
        /// files from the same local folder share one server folder.
        /// </summary>
        public string GetServerOfflineFolder(string fileSystemFilename)
        {
            return GetServerFolder(Path.GetDirectoryName(fileSystemFilename), serverImagesRecordingsDirectory);
        }

        /// <summary>
        /// LastIndexOfAny returns -1 when there is no separator, and the + 1 then takes the whole
        /// string; a trailing separator would give an empty last segment, which UploadCallFolder
        /// strips before calling.
        /// </summary>
        string GetServerFolder(string fullFolder, string serverDir)
        {
            // Skip through the data folder to get the filename
            var lastFolder = fullFolder.Substring(fullFolder.LastIndexOfAny(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }) + 1);

            // Plain concatenation, which is why the directory setters make sure each directory
            // ends in '/'.
            return rootServerDirectory + serverDir + lastFolder;
        }
        // This call is from the UI thread, so don't do any lengthy file I/O
        public bool UploadOfflineFiles(List<string> fns, List<UploadKeyValuePair<string, string>> fileParms = null)
        {
            // The public overload takes fileParms, which does not reach the queued jobs; JobAdded
            // and StateChange events start from the caller's thread.
            var bValidFns = false;

            if (ValidateOfflineFiles(fns, out var folder))
            {
                bValidFns = UploadOfflineFiles(fns);
            }

            return bValidFns;
        }
        public bool PauseUpload(VpUploadJob vuj)
        {
            var bPauseMade = false;

            // A pause needs a live batch; a job that has not started uploading cannot be paused
            // here and this returns false.
            if (vuj != null && vuj.Uploader != null && vuj.Uploader.Batch != null)
            {
                // Allowed while uploading, or when the job is already in the Paused state but its
                // batch is not paused, for example after a master pause.
                if (vuj.IsUploading || (vuj.IsPaused && vuj.Batch != null && !vuj.Batch.Paused))
                {
                    // Only the uploader is told to pause; the job's state changes later, when the
                    // uploader reports PauseResumed.
                    vuj.Uploader.Paused = true;
                    bPauseMade = true;
                }
            }

            return bPauseMade;
        }
        public bool PauseOfflineUpload(string filename)
        {
            var vuj = FindOfflineUpload(filename);
            return PauseUpload(vuj);
        }
        public bool PauseCallUpload(string cf)
        {
            // Only pending jobs of the call are considered; returns true if any of them was
            // paused.
            var jobs = FindCallFolderUploads(cf, false);
            var pauseMade = false;

            foreach (var vuj in jobs)
            {
                pauseMade |= PauseUpload(vuj);
            }

            return pauseMade;
        }
        public bool ResumeUpload(VpUploadJob vuj)
        {
            // Needs a live batch and a job that reports itself resumable; the uploader then
            // resumes and reports the change back through PauseResumed.
            if (vuj?.Uploader?.Batch != null && vuj.IsResumable)
            {
                vuj.Uploader.Paused = false;
                return true;
            }
            return false;
        }
        public bool ResumeOfflineUpload(string filename)
        {
            var vuj = FindOfflineUpload(filename);
            return ResumeUpload(vuj);
        }
        public bool ResumeCallUpload(string cf)
        {
            var jobs = FindCallFolderUploads(cf, false);
            var resumeMade = false;

            foreach (var vuj in jobs)
            {
                resumeMade |= ResumeUpload(vuj);
            }

            return resumeMade;
        }
        /// <summary>
        /// Only a cancelled job still in the pending list can be restarted. It is re-queued with
        /// its remaining files, or removed when no files remain.
        /// </summary>
        public bool RestartUpload(VpUploadJob vuj)
        {
            var restarted = false;

            if (vuj.IsCancelled)
            {
                VpUploadJob deletedUploadJob = null;
                lock (uploadJobLock)
                {
                    if (uploadJobs.Contains(vuj))
                    {
                        // For call-folder jobs, any file that another job for the same folder is
                        // uploading or has finished is dropped from this job, so it is not sent
                        // twice; this job is cancelled and does not count itself.
                        if (vuj.IsCallFolderUpload)
                        {
                            // Remove any files that have been uploaded from a previous job or are currently uploading
                            for (var i = vuj.FileInfo.Count - 1; i >= 0; --i)
                            {
                                var ufi = vuj.FileInfo[i];
                                // The folder is taken from each file's own directory, matching the
                                // CallFolderName stored by UploadCallFolder.
                                var allVujsForCallFolder = FindCallFolderUploads(Path.GetDirectoryName(ufi.Name));
                                bool anyComplete = false;
                                allVujsForCallFolder.ForEach(x =>
                                {
                                    anyComplete |= (x.FindFileInfo(ufi.Name) != null && (x.IsActive || x.IsComplete));
                                });
                                if (anyComplete)
                                {
                                    vuj.FileInfo.RemoveAt(i);
                                }
                            }
                        }

                        // Reset puts the job back to its start, it is announced as Initialized and
                        // the loop is woken.
                        if (vuj.FileInfo.Count > 0)
                        {
                            vuj.Reset();
                            SetUploadJobState(vuj, VpUploadJob.EState.Initialized, true);
                            SaveUploadJobCache();
                            uploadEvent.Set();
                            restarted = true;
                        }
                        else
                        {
                            deletedUploadJob = vuj;
                            uploadJobs.Remove(vuj);
                            SaveUploadJobCache();
                        }
                    }
                }

                // JobRemoved is raised after the lock is released.
                if (deletedUploadJob != null)
                {
                    UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.JobRemoved, deletedUploadJob));
                }

            }

            return restarted;
        }
        /// <summary>
        /// Works only on cancellable jobs. The live batch, if any, is flagged cancelled and
        /// unpaused so a paused transfer wakes and notices; the job becomes Cancelled and is saved.
        /// </summary>
        public bool CancelUpload(VpUploadJob vuj, bool waitForCompletion)
        {
            var bCancelled = false;

            if (vuj != null && vuj.IsCancellable)
            {
                if (vuj.Uploader?.Batch != null)
                {
                    vuj.Uploader.Batch.Cancelled = true;
                    vuj.Uploader.Batch.MasterPaused = false;
                    vuj.Uploader.Batch.Paused = false;
                }
                // A job that is only Initialized has not started a batch, so any saved BatchId is
                // dropped and a restart begins fresh.
                if (vuj.IsInitialized)
                {
                    vuj.BatchId = null; // There has not been an uploader batch created yet
                    vuj.Batch = null;
            }

                vuj.ResetProgress();
                SetUploadJobState(vuj, VpUploadJob.EState.Cancelled);
                SaveUploadJobCache();
                bCancelled = true;

                // Waiting blocks until UploadJob sets StoppedEvent; a caller holding uploadJobLock
                // should not wait here, because a stopping job calls SaveUploadJobCache, which
                // needs that lock.
                if (waitForCompletion)
                {
                    // Wait for the job to halt
                    vuj.StoppedEvent.WaitOne();
                }
            }

            return bCancelled;
        }

        public bool CancelOfflineUpload(string filename, bool waitForCompletion)
        {
            VpUploadJob vuj = FindOfflineUpload(filename);
            return CancelUpload(vuj, waitForCompletion);
        }

        public bool CancelCallUpload(string cf, bool waitForCompletion)
        {
            var jobs = FindCallFolderUploads(cf, false);
            var cancelMade = false;

            foreach (var vuj in jobs)
            {
                cancelMade |= CancelUpload(vuj, waitForCompletion);
            }

            return cancelMade;
        }

        /// <summary>
        /// Cancels every cancellable pending job. Errored jobs are not cancellable, so they are
        /// moved to Cancelled directly; each CancelUpload saves, and the lists are saved once more
        /// at the end.
        /// </summary>
        public bool CancelAllUploads(bool waitForCompletion)
        {
            var bCancelled = false;
            var cancelledJobs = new List<VpUploadJob>();

            lock (uploadJobLock)
            {
                foreach (var vuj in uploadJobs)
                {
                    if (vuj.IsCancellable)
                    {
                        // The wait is done below, outside the lock that a stopping job needs
                        CancelUpload(vuj, false);
                        cancelledJobs.Add(vuj);
                        bCancelled = true;
                    }
                    else if (vuj.IsErrored) // This job has had an error, just set the state
                    {
                        // Progress is cleared so a later restart of an errored job starts at zero.
                        vuj.ResetProgress();
                        SetUploadJobState(vuj, VpUploadJob.EState.Cancelled);
                        bCancelled = true;
                    }
                }

                SaveUploadJobCache();
            }

            if (waitForCompletion)
            {
                cancelledJobs.ForEach(vuj => vuj.StoppedEvent.WaitOne());
            }

            // Intentionally don't update progress here since this job is being deleted
            return bCancelled;
        }
        /// <summary>
        /// Only cancelled jobs in the pending list are removed; complete jobs are untouched.
        /// Returns false for anything else and raises JobRemoved after the lock is released.
        /// </summary>
        public bool DeleteUpload(VpUploadJob vuj)
        {
            var bDeleted = false;

            if (vuj.IsCancelled)
            {
                VpUploadJob deletedJob = null;
                lock (uploadJobLock)
                {
                    var index = uploadJobs.IndexOf(vuj);
                    if (index >= 0)
                    {
                        deletedJob = uploadJobs[index];
                        uploadJobs.RemoveAt(index);
                        SaveUploadJobCache();
                        bDeleted = true;
                    }
                }

                if (deletedJob != null)
                {
                    UploadEvent?.Invoke(this, new VideoPortalUploadEventArgs(EUploadEventType.JobRemoved, deletedJob));
                }
            }

            return bDeleted;
        }
        /// <summary>
        /// For an offline file's finished job: a single-file job is removed from the complete list,
        /// while a job with several files only loses this file.
        /// </summary>
        public bool DeleteCompletedUpload(string fn)
        {
            var bDeleted = false;

            var path = GetServerOfflineFolder(fn);
            var sxp = GetFullServerXPath(path);
            lock (uploadJobLock)
            {
                var job = completeUploadJobs.Find(x => x.FileNames.Contains(fn) && x.ServerXPath == sxp);
                if (job != null)
                {
                    if (job.FileInfo.Count == 1)
                    {
                        bDeleted = completeUploadJobs.Remove(job);
                    }
                    else
                    {
                        job.RemoveFile(fn);
                        bDeleted = true;
                    }
                }
                if (bDeleted)
                {
                    SaveUploadJobCache();
                }
            }

            return bDeleted;
        }
        /// <summary>
        /// Sets masterSuspend so UploadJob starts no new transfers. Active or paused cancellable
        /// jobs get their batch flagged cancelled and are marked Suspended, which keeps the job and
        /// its BatchId.
        /// </summary>
        public bool SuspendUploads()
        {
            // prevent new uploads from starting
            masterSuspend = true;

            var canceledInProgress = false;
            lock (uploadJobLock)
            {
                // Walk the uploader list looking for active uploads and cancel.
                // Not going to use pause since we can cancel resumability
                foreach (var vuj in uploadJobs)
                {
                    if (vuj.IsUploading || vuj.IsPaused)
                    {
                        if (vuj.IsCancellable)
                        {
                            // A paused uploader is unpaused so the cancelled transfer can wake,
                            // notice the flag and return.
                            if (vuj.Uploader != null && vuj.Uploader.Batch != null)
                            {
                                // Don't delete the upload, just suspend
                                vuj.Uploader.Batch.Cancelled = true;
                                // Resume if this uploader is currently paused since we want to wake up the canceled thread
                                if (vuj.Uploader.Paused)
                                {
                                    vuj.Uploader.Paused = false;
                                }
                            }

                            // UploadJob checks IsSuspended after the transfer returns and skips
                            // both the import and the server-side cancel.
                            SetUploadJobState(vuj, VpUploadJob.EState.Suspended);
                            canceledInProgress = true;
                        }
                    }
                }
            }

            return canceledInProgress;
        }
        /// <summary>
        /// Clears masterSuspend and loads the cache when the list is empty. Jobs left Uploading or
        /// Paused without a live uploader or batch, as after the app was closed, become Suspended;
        /// then every Suspended or Initialized job is set to Initialized for the loop.
        /// </summary>
        public void RestartUploads()
        {
            // releases master suspend allowing uploading of new items to start again
            masterSuspend = false;
            // The cache path is ConfigPath joined with UploadCache.xml, so ConfigPath and DataPath
            // must be set before this first runs.
            if (uploadJobs == null || uploadJobs.Count == 0)
            {
                LoadUploadJobCache(ConfigPath + Path.DirectorySeparatorChar + UploadConstants.UPLOAD_FILE_NAME, DataPath);
            }

            lock (uploadJobLock)
            {
                foreach (var vuj in uploadJobs)
                {
                    // A previous uploader must have gone away because the app was closed while upload in progress.
                    // There is no good way to resume that upload job
                    if (vuj.IsUploading || vuj.IsPaused)
                    {
                        if (vuj.Uploader == null || vuj.Batch == null)
                        {
                            vuj.Uploader = null;
                            vuj.Batch = null;
                            vuj.State = VpUploadJob.EState.Suspended;
                        }
                    }
                    if (vuj.IsSuspended || vuj.IsInitialized)
                    {
                        SetUploadJobState(vuj, VpUploadJob.EState.Initialized);
                    }
                }
            }
        }
        /// <summary>
        /// Counts active pending jobs that belong to the signed-in user.
        /// </summary>
        public int NumberOfActiveUploads
        {
            get
            {
                var numActiveUploads = 0;
                lock (uploadJobLock)
                {
                    foreach (var vuj in uploadJobs)
                    {
                        // Only count jobs that the logged in user has initiated
                        if (vuj.IsActive && vuj.UserName == mCredentials.Username)
                        {
                            ++numActiveUploads;
                        }
                    }
                }

                return numActiveUploads;
            }
        }
        public bool PauseNoNetwork
        {
            get { return pauseNoNetwork; }
            set
            {
                // Setting either pause flag recomputes masterPause and pushes it into the batches
                // of running jobs.
                pauseNoNetwork = value;
                SetMasterPause();
            }
        }
        public bool PauseInCall
        {
            get { return pauseInCall; }
            set
            {
                pauseInCall = value;
                SetMasterPause();
            }
        }
        /// <summary>
        /// Sets both flags and then updates the batches once, rather than twice as two property
        /// sets would.
        /// </summary>
        public void SetPause(bool pauseNoNetwork, bool pauseInCall)
        {
            this.pauseNoNetwork = pauseNoNetwork;
            this.pauseInCall = pauseInCall;
            SetMasterPause();
        }
        /// <summary>
        /// masterPause is true when either flag is set. It goes only to jobs that are Uploading or
        /// Paused and have a live batch; batches created later take it in UploadJob and in the
        /// Starting event.
        /// </summary>
        void SetMasterPause()
        {
            masterPause = pauseNoNetwork || pauseInCall;
            lock (uploadJobLock)
            {
                foreach (var vuj in uploadJobs)
                {
                    if (vuj.Batch != null)
                    {
                        if (vuj.IsUploading || vuj.IsPaused)
                        {
                            vuj.Batch.MasterPaused = masterPause;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Read-only view of masterPause; set it through PauseNoNetwork, PauseInCall or SetPause.
        /// </summary>
        public bool PauseAllUploads
        {
            get { return masterPause; }
        }

        /// <summary>
        /// The calls directory made absolute with the root directory.
        /// </summary>
        public string GetFullServerPath()
        {
            return GetFullServerXPath(serverCallsDirectory);
        }

        /// <summary>
        /// Adds the root prefix unless the path already starts with it. With root "/dom/ws/",
        /// "Calls/c1" becomes "/dom/ws/Calls/c1", while "/dom/ws/Calls/c1" is returned unchanged.
        /// </summary>
        string GetFullServerXPath(string sxp)
        {
            var fullSxp = sxp;
            if (fullSxp.Length < rootServerDirectory.Length || fullSxp.Substring(0, rootServerDirectory.Length) != rootServerDirectory)
            {
                fullSxp = rootServerDirectory + fullSxp;
            }

            return fullSxp;
        }
        /// <summary>
        /// Appends the last segment of the local folder, after dropping one trailing separator,
        /// unless the server path already ends with it. For example, "Calls" and a local folder
        /// ending in "c1\" give "/dom/ws/Calls/c1".
        /// </summary>
        public string GetFullServerXPath(string sxp, string cf)
        {
            var fullSxp = GetFullServerXPath(sxp);
            if (cf != null)
            {
                var cfRemoveTrail = cf[cf.Length - 1] == Path.DirectorySeparatorChar || cf[cf.Length - 1] == Path.AltDirectorySeparatorChar ? cf.Substring(0, cf.Length - 1) : cf;
                var cfName = cfRemoveTrail.Substring(cfRemoveTrail.LastIndexOfAny(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }) + 1);
                if (!fullSxp.EndsWith(cfName))
                {
                    fullSxp = EnsureDirectoryEndsWithSlash(fullSxp);
                    fullSxp += cfName;
                }
            }

            return fullSxp;
        }

        /// <summary>
        /// Checks only for '/', since server paths always use that separator.
        /// </summary>
        string EnsureDirectoryEndsWithSlash(string dir)
        {
            if (dir[dir.Length - 1] != '/')
            {
                dir += "/";
            }

            return dir;
        }

        /// <summary>
        /// Removes every trailing '/', so "a//" becomes "a", and an empty string stays empty.
        /// </summary>
        string StripSlashFromEndOfDirectory(string dir)
        {
            var dirStripped = dir;
            while (dirStripped.Length > 0 && dirStripped[dirStripped.Length - 1] == '/')
            {
                dirStripped = dirStripped.Substring(0, dirStripped.Length - 1);
            }

            return dirStripped;
        }


        public string RootServerDirectory
        {
            get
            {
                return rootServerDirectory;
            }

            set
            {
                // Normalized to end in '/', because GetServerFolder, GetFullServerXPath and
                // CreateFolder concatenate or prefix-compare this value directly.
                rootServerDirectory = EnsureDirectoryEndsWithSlash(value);
            }
        }

        /// <summary>
        /// Normalized like the root; GetServerCallFolder places it between the root and the local
        /// folder name.
        /// </summary>
        public string ServerCallsDirectory
        {
            get
            {
                return serverCallsDirectory;
            }

            set
            {
                serverCallsDirectory = EnsureDirectoryEndsWithSlash(value);
            }
        }

        /// <summary>
        /// Normalized like the root; GetServerOfflineFolder places it between the root and the
        /// file's parent folder name.
        /// </summary>
        public string ServerImagesRecordingsDirectory
        {
            get
            {
                return serverImagesRecordingsDirectory;
            }

            set
            {
                serverImagesRecordingsDirectory = EnsureDirectoryEndsWithSlash(value);
            }
        }

        /// <summary>
        /// Written into each new call document's device property; an empty string is sent when it
        /// is null.
        /// </summary>
        public string DeviceName { get { return deviceName; } set { deviceName = value; } }

        // Returns true if an upload has been queued
        public bool UploadCallFolder(string folder, List<UploadKeyValuePair<string, string>> parameters, List<List<UploadKeyValuePair<string, string>>> participants,
                                    bool callComplete, List<string> fns = null)
        {
            // Returns false when the folder does not exist, when there are no new files, or when
            // the matching job is already complete.
            var bUploadQueued = false;

            // A trailing separator is stripped so that CallFolderName, and the server name built
            // from the last segment, are the same whichever form the caller passed.
            if (Directory.Exists(folder))
            {
                // Remove the trailing separator if it exists
                var f = folder[folder.Length - 1] == Path.DirectorySeparatorChar || folder[folder.Length - 1] == Path.AltDirectorySeparatorChar ? folder.Substring(0, folder.Length - 1) : folder;

                // First get a list of files that have already been uploaded from this folder
                var inf = GetUploadFileInfoForCall(f);

                // Files already listed in a non-cancelled job for this folder, pending or
                // complete, are left out of jobList.
                var jobList = new List<string>();
                // With no explicit list, every image, recording or transcript audio file in the
                // folder that is not already known is queued.
                if (fns == null)
                {
                    // Upload all files in the call folder that have not been uploaded
                    // Find all the image files in the call folder
                    var files = Directory.GetFiles(f);
                    if (files != null && files.Length > 0)
                    {
                        foreach (var fn in files)
                        {
                            var finder = inf.Find(x => x.Name == fn);

                            // If not, add them to the list of jobs to perform
                            if (finder == null)
                            {
                                if (FileUtilities.IsImageOrRecording(fn) || FileUtilities.IsTranscriptAudio(fn))
                                {
                                    if (!jobList.Contains(fn))
                                    {
                                        jobList.Add(fn);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The user has specified the file names
                    foreach (var fn in fns)
                    {
                        // An explicit list is filtered only by path prefix and by the known-files
                        // check; no file-type filter is applied.
                        if (fn.StartsWith(f))
                        {
                            var finder = inf.Find(x => x.Name == fn);

                            // If not, add it to the job list
                            if (finder == null)
                            {
                                jobList.Add(fn);
                            }
                        }
                    }
                }

                if (jobList.Count > 0)
                {
                    // Reuses a job with the same folder and file set, or creates one and raises
                    // JobAdded.
                    var vuj = FindOrCreateCallFolderUploadJob(f, jobList);
                    if (vuj != null && !vuj.IsComplete)
                    {
                        bUploadQueued = true;
                        // Reset and then AddFiles rebuild the job from jobList, and the call's
                        // parameters and participants are stored for CreateCallFolder.
                        vuj.Reset();
                        vuj.AddFiles(jobList);
                        vuj.CallParameters = parameters;
                        vuj.CallParticipants = participants;
                        // A call that is not finished stays not ready, so the loop skips it until
                        // MarkCallFinished sets the final parameters; the state is still forced to
                        // announce the queueing.
                        vuj.IsReadyToUpload = callComplete;
                        SetUploadJobState(vuj, VpUploadJob.EState.Initialized, true);
                        uploadEvent.Set();
                    }
                }
            }

            return bUploadQueued;
        }

        /// <summary>
        /// Produces one "key":"value" pair, with a comma unless it is the last; a null value
        /// becomes "". For example, ("name", "Ann", false) gives "name":"Ann",.
        /// </summary>
        string ConcatenateProperty(string k, string v, bool last)
        {
            var s = "\"" + k + "\":";
            s += "\"" + (string.IsNullOrEmpty(v) ? "" : v) + "\"";
            s += !last ? "," : "";
            return s;
        }

        /// <summary>
        /// Passes no job to GetCurrentDir, so a failed lookup returns null without recording an
        /// exception; the document is read back from the shared currentDirectory field.
        /// </summary>
        public async Task<Document> CheckCallFolderExists(string folderName, VpUploadJob vuj)
        {
            Document serverFolderDoc = null;

            if (!string.IsNullOrEmpty(folderName))
            {
                try
                {
                    await GetCurrentDir(folderName, null);
                    serverFolderDoc = currentDirectory;
                }
                catch (Exception e)
                {
                    serverFolderDoc = null;
                    vuj.LastException = e;
                }
            }

            return serverFolderDoc;
        }
        async Task<Document> CreateCallFolder(VpUploadJob vuj, string folderName, bool returnPermissions, bool blockUploadFolderPermissionsInheritance,
                                            List<UploadKeyValuePair<string, string>> parameters, List<List<UploadKeyValuePair<string, string>>> participants)
        {
            Document serverFolderDoc = null;
            if (!string.IsNullOrEmpty(folderName))
            {
                try
                {
                    // The parent is everything up to and including the last '/', so
                    // "/dom/ws/Calls/c1" gives "/dom/ws/Calls/".
                    var parentPath = folderName.Substring(0, folderName.LastIndexOf("/") + 1);

                    // Ensure the parent exists
                    if (await CreateFolder(vuj, rootServerDirectory, false, blockUploadFolderPermissionsInheritance, parentPath, false, "") != null)
                    {
                        // Remove all directory elements
                        var nextFolderName = Path.GetFileName(folderName);

                        var templateTitle = parameters.Find(kvp => kvp.Key == UploadConstants.DUBLIN_CORE_TITLE_KEY).Value;
                        // An empty dc:title parameter falls back to the local folder name.
                        templateTitle = templateTitle.Equals("") ? nextFolderName : templateTitle;

                        ParamProperties properties = new ParamProperties(){
                            {UploadConstants.DUBLIN_CORE_TITLE_KEY,templateTitle},
                            {UploadConstants.NORSAFEN_COMMON_DESCRIPTION_KEY,parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_COMMON_DESCRIPTION_KEY).Value},
                            {UploadConstants.NORSAFEN_COMMON_DEVICE_KEY,deviceName != null ? deviceName : ""},
                            {UploadConstants.NORSAFEN_CALL_START_TIME_KEY,parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_START_TIME_KEY).Value},
                            {UploadConstants.NORSAFEN_CALL_END_TIME_KEY,parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_END_TIME_KEY).Value},
                            {UploadConstants.NORSAFEN_CALL_DURATION_KEY,parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_DURATION_KEY).Value},
                            {UploadConstants.NORSAFEN_COMMON_KEYWORDS_KEY,parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_COMMON_KEYWORDS_KEY).Value},
                            {UploadConstants.NORSAFEN_CALL_INCOMING_KEY,parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_INCOMING_KEY).Value},
                            {UploadConstants.NORSAFEN_CALL_ENCRYPTED_KEY,parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_ENCRYPTED_KEY).Value},                                
                        };
                        // Metadata is optional; the other listed keys are always sent, with
                        // whatever value the lookup returns.
                        var metadataString = parameters.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_METADATA).Value;
                        if (metadataString != null)
                        {
                            properties.Add( UploadConstants.NORSAFEN_CALL_METADATA, metadataString);
                        }

                        // Builds "[" + one {...} per participant with "," between them + "]"; with
                        // no participants the string is "[]".
                        var participantList = "[";
                        for (var i = 0; i < participants.Count; ++i)
                        {
                            var participant = participants[i];
                            participantList += "{";
                            participantList += ConcatenateProperty(UploadConstants.NORSAFEN_CALL_PARTICIPANT_NAME_KEY, participant.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_PARTICIPANT_NAME_KEY).Value, false);
                            participantList += ConcatenateProperty(UploadConstants.NORSAFEN_CALL_PARTICIPANT_ADDRESS_KEY, participant.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_PARTICIPANT_ADDRESS_KEY).Value, false);
                            participantList += ConcatenateProperty(UploadConstants.NORSAFEN_CALL_PARTICIPANT_ENDPOINT_TYPE_KEY, participant.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_PARTICIPANT_ENDPOINT_TYPE_KEY).Value, false);
                            participantList += ConcatenateProperty(UploadConstants.NORSAFEN_CALL_PARTICIPANT_START_TIME_KEY, participant.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_PARTICIPANT_START_TIME_KEY).Value, false);
                            participantList += ConcatenateProperty(UploadConstants.NORSAFEN_CALL_PARTICIPANT_END_TIME_KEY, participant.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_PARTICIPANT_END_TIME_KEY).Value, false);
                            participantList += ConcatenateProperty(UploadConstants.NORSAFEN_CALL_PARTICIPANT_DURATION_KEY, participant.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_PARTICIPANT_DURATION_KEY).Value, false);
                            participantList += ConcatenateProperty(UploadConstants.NORSAFEN_CALL_PARTICIPANT_TERMINATE_REASON_KEY, participant.Find(kvp => kvp.Key == UploadConstants.NORSAFEN_CALL_PARTICIPANT_TERMINATE_REASON_KEY).Value, true);
                            participantList += i == participants.Count - 1 ? "}" : "},";
                        }
                        participantList += "]";
                        properties.Add(UploadConstants.NORSAFEN_CALL_PARTICIPANT_LIST_KEY, participantList);

                        // Creates the call document under the parent, with a fixed-up name and the
                        // raw folder name as title, and all call properties sent as one string.
                        serverFolderDoc = (Document)await mClient.Operation(UploadConstants.DOCUMENT_COMMAND_CREATE).SetInput(UploadConstants.DOCUMENT_INPUT + FixupDocumentName(parentPath)).SetParameter(UploadConstants.DOCUMENT_TYPE_KEY, UploadConstants.NORSAFEN_CALL_DOCUMENT_TYPE).SetParameter(UploadConstants.DOCUMENT_NAME_KEY, FixupDocumentName(nextFolderName)).SetParameter(UploadConstants.DOCUMENT_TITLE_KEY, nextFolderName).SetParameter(UploadConstants.DOCUMENT_PROPERTIES_KEY, properties.ToString())
            .Execute();
                    }
        }
                catch (Exception e)
                {
                    // Any failure, including a failure to create the parent, is recorded on the
                    // job, and null is returned.
                    vuj.LastException = e;
                    SetUploadJobErrorMessage(vuj, "Error creating call folder on the server.", true);
                }
            }

            if (serverFolderDoc != null && returnPermissions)
            {
                // When asked for permissions, the created document is fetched again by path so
                // CheckDocWritePermissions can read it; a failed fetch returns null.
                serverFolderDoc = await GetFolderDoc(serverFolderDoc.Path);
            }

            return serverFolderDoc;
        }
        /// <summary>
        /// Marks every not-yet-ready call-folder job for this local folder as ready with the final
        /// parameters. Matching is an exact string comparison, so pass the folder without a
        /// trailing separator, as UploadCallFolder stores it.
        /// </summary>
        public void MarkCallFinished(string callfolder, List<UploadKeyValuePair<string, string>> parms, List<List<UploadKeyValuePair<string, string>>> parts)
        {
            lock (uploadJobLock)
            {
                var changed = false;

                foreach (var job in uploadJobs)
                {
                    if (job.IsCallFolderUpload && job.CallFolderName == callfolder)
                    {
                        // Saving and signalling happen only when at least one job changed.
                        changed |= !job.IsReadyToUpload;
                        if (!job.IsReadyToUpload)
                        {
                            job.MarkCallReadToUpload(parms, parts);
                        }
                    }
                }

                if (changed)
                {
                    SaveUploadJobCache();
                    uploadEvent.Set();
                }
            }
        }

        public async Task<Document> CreateFolderWsContributor(VpUploadJob vuj, string rootDir, bool returnPermissions, bool blockUploadFolderPermissionsInheritance, string folderName)
        {
            // Folder creation is left to the contributor object, and its return value is not used;
            // the result depends only on the fetch below.
            User.CreateWorkspaceContributorFolder(rootDir, returnPermissions, blockUploadFolderPermissionsInheritance, folderName);
            // Returns null when the folder cannot be fetched, which UploadThread treats as a root
            // folder that is not ready.
            Document doc = await GetFolderDoc(folderName);
            return doc;
        }
        // Grant RW permission to specified user
        public async Task<Document> CreateFolder(VpUploadJob vuj, string rootDir, bool returnPermissions, bool blockUploadFolderPermissionsInheritance, string folderName,
                                                bool grantRW, string userName)
        {
            // Creates any missing folders between rootDir and folderName, one segment at a time,
            // and returns the document of the last segment. When folderName equals rootDir nothing
            // is walked and null is returned.
            Document serverFolderDoc = null;
            // folderName must begin with rootDir; otherwise nothing is created and the result is
            // null.
            if (!string.IsNullOrEmpty(folderName) && folderName.StartsWith(rootDir))
            {
                try
                {
                    // Recursive management
                    var baseFolder = rootDir;
                    var restOfFolder = folderName.Substring(baseFolder.Length);
                    // The walk stops early on a network error or an authorization failure recorded
                    // on the job, since further requests would fail the same way.
                    while (restOfFolder != "" && restOfFolder != "/" && !vuj.NetworkError && !vuj.AuthorizationFailure)
                    {
                        var slashIndex = restOfFolder.IndexOf("/");
                        // Example: rootDir "/dom/ws/" and folderName "/dom/ws/Calls/c1" first
                        // check "/dom/ws/Calls", then "/dom/ws/Calls/c1".
                        var nextFolderName = slashIndex == -1 ? restOfFolder.Substring(0) : restOfFolder.Substring(0, slashIndex);
                        var pathToFolder = baseFolder + nextFolderName;
                        // GetFolderDoc clears and records the job's exception, so the checks that
                        // follow refer to this lookup.
                        serverFolderDoc = await GetFolderDoc(pathToFolder, vuj);

                        if (serverFolderDoc == null && !vuj.NetworkError && !vuj.AuthorizationFailure)
                        {
                            ParamProperties properties = new ParamProperties {
                                { UploadConstants.DUBLIN_CORE_TITLE_KEY, 
                                nextFolderName } 
                            };

                            // Only a folder created directly under rootDir gets the
                            // block-inheritance property.
                            if (blockUploadFolderPermissionsInheritance && baseFolder == rootDir)
                            {
                                properties.Add(UploadConstants.NORSAFEN_FOLDER_BLOCK_INHERITANCE_KEY, true);
                            }

                            serverFolderDoc = (Document)await mClient.Operation(UploadConstants.DOCUMENT_COMMAND_CREATE)
                                                .SetInput(UploadConstants.DOCUMENT_INPUT + FixupDocumentName(baseFolder))
                                                .SetParameter(UploadConstants.DOCUMENT_TYPE_KEY, UploadConstants.FOLDER_TYPE)
                                                .SetParameter(UploadConstants.DOCUMENT_NAME_KEY, FixupDocumentName(nextFolderName))
                                                .SetParameter(UploadConstants.DOCUMENT_TITLE_KEY, nextFolderName)
                                                .SetParameter(UploadConstants.DOCUMENT_PROPERTIES_KEY, properties.ToString())
                                                .Execute();

                            // The grant runs synchronously through RunSync, and its own errors are
                            // swallowed.
                            if (grantRW && !string.IsNullOrEmpty(userName))
                            {
                                GrantReadWritePermissions(userName, serverFolderDoc.Uid);
                            }

                            // A new first-level folder is added to favorites, and serverFolderDoc
                            // becomes the result of that operation.
                            if (baseFolder == rootDir)
                            {
                                serverFolderDoc = (Document)await mClient.Operation(UploadConstants.DOCUMENT_COMMAND_FAVORITE).SetInput(UploadConstants.DOCUMENT_INPUT + serverFolderDoc.Uid).SetParameter("input", serverFolderDoc.Uid).Execute();
                            }
                        }
                        // The next pass starts one level deeper; a trailing '/' or the last
                        // segment leaves restOfFolder empty, which ends the loop.
                        baseFolder = baseFolder + nextFolderName + "/";
                        restOfFolder = slashIndex == -1 || slashIndex + 1 >= restOfFolder.Length ? "" : restOfFolder.Substring(slashIndex + 1);
                    }
                }
                catch (Exception e)
                {
                    vuj.LastException = e;
                    SetUploadJobErrorMessage(vuj, "Error creating folder on the server.", true);
                }
            }

            // Only the last segment's document is re-fetched, and only when permissions were asked
            // for.
            if (serverFolderDoc != null)
            {
                if (returnPermissions) // Fetch the properties so we can check the permissions
                {
                    // Make sure folder exists
                    try
                    {
                        serverFolderDoc = await GetFolderDoc(serverFolderDoc.Path);
                    }
                    catch (Exception e)
                    {
                        vuj.LastException = e;
                        SetUploadJobErrorMessage(vuj, "Error retrieving folder information.", true);
                        serverFolderDoc = null;
                    }
                }
            }

            return serverFolderDoc;
        }
        public void GrantReadWritePermissions(string userName, string Uid)
        {
            AsyncHelper.RunSync(() => GrantReadWritePermissionsAsync(userName, Uid));
        }
        /// <summary>
        /// Adds a ReadWrite entry for the user on the document with the given uid; overwrite true
        /// replaces the user's existing entry. Errors are swallowed.
        /// </summary>
        public async Task GrantReadWritePermissionsAsync(string userName, string Uid)
        {
            try
            {
                await mClient.Operation("Document.AddACE")
                    .SetInput(UploadConstants.DOCUMENT_INPUT + Uid)
                    .SetParameter("user", userName)
                    .SetParameter("permission", "ReadWrite")
                    .SetParameter("grant", true)
                    .SetParameter("overwrite", true)
                    .Execute();
            }
            catch (Exception)
            {
                // Fail silently
            }
        }
        public void PurgePermissions(string userName, string path)
        {
            AsyncHelper.RunSync(() => PurgePermissionsAsync(userName, path));
        }

        /// <summary>
        /// Purges the user's permissions with PermissionsPurge, then removes them with
        /// Document.RemovePermission; if the first call fails, the second is skipped and nothing is
        /// reported.
        /// </summary>
        public async Task PurgePermissionsAsync(string userName, string path)
        {
            // Remove the user's permissions from the folder
            try
            {
                await mClient.Operation("PermissionsPurge")
                    .SetInput(UploadConstants.DOCUMENT_INPUT + path)
                    .SetParameter("usernames", userName)
                    .Execute();

                await mClient.Operation("Document.RemovePermission")
                    .SetInput(UploadConstants.DOCUMENT_INPUT + path)
                    .SetParameter("user", userName)
                    .Execute();
            }
            catch (Exception)
            {
                // Fail silently
            }
        }
        /// <summary>
        /// Looks for Write, ReadWrite or Everything in the document's "permissions" context
        /// parameter; a document without that parameter, or any error, gives false.
        /// </summary>
        public static bool CheckDocWritePermissions(Document doc)
        {
            try
            {
                // Spot check for Write, ReadWrite or Everything permission on folder
                if (doc != null && doc.ContextParameters != null && doc.ContextParameters.ContainsKey("permissions"))
                {
                    var perms = (JArray)doc.ContextParameters["permissions"];
                    foreach (var perm in perms)
                    {
                        var p = perm.ToString();
                        if (p == "Write" || p == "ReadWrite" || p == "Everything")
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
                // Fail silently
            }

            return false;
        }
        /// <summary>
        /// Splits on '/', dropping empty parts; the path needs at least three segments and the
        /// second must be "workspace" or "workspaces". "/dom/workspaces/ws" is valid,
        /// "/dom/sections/x" is not.
        /// </summary>
        public static bool IsValidServerFolderFormat(string serverPath)
        {
            var segments = serverPath.Split(new[] { UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
            return segments.Length >= 3 && (segments[1] == "workspace" || segments[1] == "workspaces");
        }
        /// <summary>
        /// Same check, also returning the segments so EnsureServerFolderExists can rebuild the
        /// workspace path from the first three.
        /// </summary>
        static bool IsValidServerFolderFormat(string serverPath, out string[] segments)
        {
            segments = serverPath.Split(new[] { UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
            return segments.Length >= 3 && (segments[1] == "workspace" || segments[1] == "workspaces");
        }
        public static string EscapePath(string serverPath)
        {
            var escapedPath = "";

            // Characters are fixed up first, so any '%' in the result comes only from the escaping
            // below.
            serverPath = FixupDocumentName(serverPath);

            var segments = serverPath.Split(new[] { UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length > 0)
            {
                for (var i = 0; i < segments.Length; ++i)
                {
                    // Each segment is escaped on its own, and a leading or trailing '/' is kept.
                    // "/dom/My Folder/" becomes "/dom/My%20Folder/"; repeated slashes collapse
                    // into one.
                    escapedPath += (i == 0 && !serverPath.StartsWith(UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR.ToString()) ? "" : UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR.ToString()) + Uri.EscapeDataString(segments[i]) + (i == segments.Length - 1 && serverPath.EndsWith(UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR.ToString()) ? UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR.ToString() : "");
                }
            }
            else
            {
                // A path made only of '/' characters, or an empty one, is returned as it is.
                escapedPath = serverPath;
            }
            return escapedPath;
        }
        /// <summary>
        /// Replaces '+', '%' and '?' with '_'; "50% off?" becomes "50_ off_". It is applied both
        /// when naming documents and when looking paths up, so the two match.
        /// </summary>
        public static string FixupDocumentName(string name)
        {
            name = name.Replace('+', UploadConstants.UPLOAD_INVALID_PATH_CHAR_SUB);
            name = name.Replace('%', UploadConstants.UPLOAD_INVALID_PATH_CHAR_SUB);  // The server will not expand two character escape code
            name = name.Replace('?', UploadConstants.UPLOAD_INVALID_PATH_CHAR_SUB);  // A '?' will cause problems too
            return name;
        }
        public async Task<bool> EnsureServerFolderExists(VpUploadJob vuj, string serverPath)
        {
            // Remove any '/' characters at the end
            serverPath = serverPath.TrimEnd(UploadConstants.UPLOAD_SERVER_PATH_SEPARATOR);

            // First check that the server path is valid
            var bFolderExists = false;
            // Trailing '/' characters have already been trimmed, so a path equal to the workspace
            // compares equal to justWorkspace below.
            string[] segments;
            if (IsValidServerFolderFormat(serverPath, out segments))
            {
                // The full path is looked up first; the workspace and folder tree are created only
                // when it is missing and neither a network nor an authorization failure occurred.
                Document serverFolderDoc = await GetFolderDoc(serverPath, vuj);
                bFolderExists = serverFolderDoc != null;
                if (!bFolderExists && !vuj.NetworkError && !vuj.AuthorizationFailure)
                {
                    // Ensure the workspace exists
                    var justWorkspace = "/" + segments[0] + "/" + segments[1] + "/" + segments[2];
                    // The workspace is the first three segments, for example "/dom/workspaces/ws".
                    serverFolderDoc = await GetFolderDoc(justWorkspace, vuj);
                    if (serverFolderDoc == null && !vuj.NetworkError && !vuj.AuthorizationFailure)
                    {
                        try
                        {
                            ParamProperties properties = new ParamProperties {
                                { UploadConstants.DUBLIN_CORE_TITLE_KEY, 
                                segments[2] 
                                } 
                            };
                            serverFolderDoc = (Document)await mClient.Operation(UploadConstants.DOCUMENT_COMMAND_CREATE)
                                                        .SetInput(UploadConstants.DOCUMENT_INPUT + FixupDocumentName("/" + segments[0] + "/" + segments[1] + "/"))
                                                        .SetParameter(UploadConstants.DOCUMENT_TYPE_KEY, UploadConstants.WORKSPACE_TYPE)
                                                        .SetParameter(UploadConstants.DOCUMENT_NAME_KEY, FixupDocumentName(segments[2]))
                                                        .SetParameter(UploadConstants.DOCUMENT_TITLE_KEY, segments[2])
                                                        .SetParameter(UploadConstants.DOCUMENT_PROPERTIES_KEY, properties.ToString())
                                                        .Execute();
                        }
                        catch (Exception e)
                        {
                            // Creation failures are recorded on the job, and the method then
                            // returns false.
                            vuj.ErrorMessage = "Unable to create server folder.";
                            vuj.LastException = e;
                        }
                    }

                    if (serverFolderDoc != null)
                    {
                        // When the target is the workspace itself, the workspace existing is
                        // enough; deeper paths are created by CreateFolder with the workspace as
                        // root.
                        bFolderExists = serverPath == justWorkspace;
                        if (!bFolderExists)
                        {
                            // Create a full folder tree for the serverPath
                            serverFolderDoc = await CreateFolder(vuj, justWorkspace, false, false, serverPath, false, "");
                            bFolderExists = serverFolderDoc != null;
                        }
                    }
                }
            }
            else
            {
                // An invalid path sets a message but no exception, and returns false.
                vuj.ErrorMessage = "Invalid server path.";
            }

            return bFolderExists;
        }

        void SetUploadJobErrorMessage(VpUploadJob vuj, string nonNetworkErrorMessage, bool overwrite)
        {
            // A network error always gives the connection message; otherwise the new message
            // replaces the old one when overwrite is true or the old one is empty. With overwrite
            // false, an existing "Invalid server path." is kept.
            vuj.ErrorMessage = vuj.NetworkError ? "Unable to connect to the server." : overwrite || string.IsNullOrEmpty(vuj.ErrorMessage) ? nonNetworkErrorMessage : vuj.ErrorMessage;
        }


        /// <summary>
        /// Clears the job's LastException before the request, so after the call it holds only this
        /// lookup's failure; returns null on any exception.
        /// </summary>
        async Task<Document> GetFolderDoc(string path, VpUploadJob vuj = null)
        {
            Document doc = null;
            try
            {
                if (vuj != null)
                {
                    vuj.LastException = null;
                }
                doc = (Document)await mClient.DocumentFromPath(EscapePath(path)).Get();
            }
            catch (Exception e)
            {
                if (vuj != null)
                {
                    vuj.LastException = e;
                }
                doc = null;
            }
            return doc;
        }
       
        /// <summary>
        /// uploadEvent is an AutoResetEvent, so several Set calls before the loop waits wake it
        /// only once.
        /// </summary>
        public void StartPendingUploadsNow()
        {
            uploadEvent.Set();
        }

        /// <summary>
        /// Does not wait for the loop to finish. Suspending first stops running transfers while
        /// keeping their resume data, and the final Set ends the loop's wait at once instead of
        /// after its timeout.
        /// </summary>
        void ShutdownUploadThread()
        {
            // Stop all activity and end the loop
            SuspendUploads();
            keepRunning = false;

            // Trigger the loop exit
            uploadEvent.Set();
        }

        async Task UploadThread()
        {
            // The first wait is 2 s; later waits are 500 ms when more Initialized work is pending
            // and there is no network error, 5 s otherwise or while network-paused, and 60 s when
            // nothing was found.
            int uploadEventWait = 2000;

            keepRunning = true;
            while (keepRunning)
            {
                // False means the wait timed out, so the newest-job preference below applies only
                // after an explicit signal.
                var wasSignaled = uploadEvent.WaitOne(uploadEventWait);

                // Don't start anything if the app is going background
                if (keepRunning && !pauseNoNetwork)
                {
                    VpUploadJob vuj = null;
                    if (wasSignaled)
                    {
                        // Find the newest enabled upload, traversing from the end of the list
                        lock (uploadJobLock)
                        {
                            // FindLast takes the job queued most recently, so a job just added by
                            // the user runs ahead of older ones.
                            vuj = uploadJobs.FindLast(x => x.IsReadyToUpload && x.State == VpUploadJob.EState.Initialized && x.UserName == mCredentials.Username);
                        }
                    }

                    // If no new job arrived, continue uploading
                    if (vuj == null)
                    {
                        // Without a signal, the order is: a partly uploaded Initialized job first,
                        // then any Initialized job, then a round-robin scan.
                        lock (uploadJobLock)
                        {
                            // First choice is partially uploaded
                            vuj = uploadJobs.Find(x => x.IsReadyToUpload && x.State == VpUploadJob.EState.Initialized && x.TotalPercentComplete > 0 && x.UserName == mCredentials.Username);

                            // Second choice is any other initialized
                            if (vuj == null)
                            {
                                vuj = uploadJobs.Find(x => x.IsReadyToUpload && x.State == VpUploadJob.EState.Initialized && x.UserName == mCredentials.Username);
                            }

                            // Third choice, any job that was checked last
                            if (vuj == null)
                            {
                                // uploadJobIndex keeps its position between passes, so each scan
                                // continues after the job checked last; it wraps to 0 when the
                                // list has shrunk.
                                uploadJobIndex = uploadJobIndex >= uploadJobs.Count ? 0 : uploadJobIndex;
                                // Continually check all pending jobs even if they are not supposed to be uploaded until now
                                if (uploadJobs.Count > 0)
                                {
                                    var startingIndex = uploadJobIndex;
                                    do
                                    {
                                        var vujForChecking = uploadJobs[uploadJobIndex];
                                        // This scan accepts jobs in states other than Initialized,
                                        // as long as they are not complete or cancelled, belong to
                                        // the user and are ready.
                                        if (!vujForChecking.IsComplete && !vujForChecking.IsCancelled && vujForChecking.IsReadyToUpload && vujForChecking.UserName == mCredentials.Username)
                                        {
                                            vuj = vujForChecking;
                                        }
                                        uploadJobIndex = (uploadJobIndex + 1) % uploadJobs.Count;
                                    } while (vuj == null && uploadJobIndex != startingIndex);
                                }
                            }
                        }
                    }

                    // The chosen job goes through three steps: prepare the root, then its own
                    // folder, then check write permission, before UploadJob runs.
                    if (vuj != null)
                    {
                        vuj.ErrorMessage = "";
                        vuj.LastException = null;

                        bool rootFolderReady;
                        // The two branches pass different paths: the contributor route uses the
                        // job's own server path, and the workspace route uses the root directory.
                        if (!isWorkspaceUser)
                        {
                            rootFolderReady = await CreateFolderWsContributor(vuj, rootServerDirectory, true, blockUploadFolderPermissionsInheritance, vuj.ServerXPath) != null;
                        }
                        else
                        {
                            rootFolderReady = await EnsureServerFolderExists(vuj, rootServerDirectory);
                        }

                        if (rootFolderReady && !vuj.IsCancelled)
                        {
                            Document serverFolderDoc = null;

                            // If the upload job contains the call folder name, then let's make sure the folder exists
                            if (vuj.CallFolderName != null)
                            {
                                //If call has ended, first check to see if the folder exists
                                serverFolderDoc = await CheckCallFolderExists(vuj.ServerXPath, vuj);

                                //If the folder does not exist, create the folder and assign permissions
                                if (serverFolderDoc == null && !vuj.NetworkError)
                                {
                                    // A call job's ServerXPath is the call folder itself; it is
                                    // created as a call document, with its parameters, only when
                                    // the lookup finds nothing and there is no network error.
                                    serverFolderDoc = await CreateCallFolder(vuj, vuj.ServerXPath, true, blockUploadFolderPermissionsInheritance, vuj.CallParameters, vuj.CallParticipants);
                                }
                            }
                            else
                            {
                                // Offline jobs get their whole folder chain under the root created
                                // by CreateFolder.
                                serverFolderDoc = await CreateFolder(vuj, rootServerDirectory, true, blockUploadFolderPermissionsInheritance, vuj.ServerXPath, false, "");
                            }

                            // serverFolderDoc was fetched with permissions, so the write check
                            // below reads that fetched document.
                            if (!vuj.IsCancelled && serverFolderDoc != null)
                            {
                                // Check if we have write permissions to the folder
                                if (CheckDocWritePermissions(serverFolderDoc))
                                {
                                    await UploadJob(vuj);
                                }
                                else
                                {
                                    // A missing write permission is recorded as an Unauthorized
                                    // client error, and the message is set only if none exists
                                    // yet.
                                    vuj.LastException = new NuxeoClient.ClientErrorException(HttpStatusCode.Unauthorized);
                                    SetUploadJobErrorMessage(vuj, "No write permissions to folder.", false);
                                    SetUploadJobState(vuj, VpUploadJob.EState.Error, true);
                                }
                            }
                            else
                            {
                                // Keeps any more specific message already set while creating the
                                // folder.
                                SetUploadJobErrorMessage(vuj, "Error creating folder on the server.", false);
                                SetUploadJobState(vuj, VpUploadJob.EState.Error, true);
                            }
                        }
                        else if (!vuj.IsCancelled)
                        {
                            SetUploadJobErrorMessage(vuj, "Error creating root folder on the server", false);
                            SetUploadJobState(vuj, VpUploadJob.EState.Error, true);
                        }

                        // Only iterate quickly if the network is up and we have another job to perform
                        uploadEventWait = !vuj.NetworkError && uploadJobs.Find(x => x.IsInitialized) != null ? WAIT_TIMEOUT_IMMEDIATE : WAIT_TIMEOUT_CHECK_NEXT_JOB;
                    }
                    else
                    {
                        // Nothing to do, so the loop idles for a minute unless a new signal
                        // arrives.
                        uploadEventWait = WAIT_TIMEOUT_NOTHING_IMMEDIATE;
                    }

                    vuj = null;
                }
                else
                {
                    // While network-paused, the loop checks again every 5 s.
                    uploadEventWait = WAIT_TIMEOUT_CHECK_NEXT_JOB;
                }
            }

            // Clears a pending signal left after the loop ended, so a restarted loop does not run
            // a pass straight away.
            uploadEvent.Reset();
        }

        public void EnteringForeground()
        {
            // Only the first job found in the Uploading state has its batch throttle reset.
            var vuj = uploadJobs.Find(x => x.IsUploading);
            vuj?.Uploader?.Batch?.ResetThrottle();
        }

        #endregion Uploading Code

        #region Private Members
        /// <summary>
        /// Shared by every server call and by each job's uploader; it is created in Connect and
        /// replaced only through ReconnectClient or Dispose.
        /// </summary>
        private NuxeoClient.Client mClient = null;
        /// <summary>
        /// Set once by the constructor; when false, Connect and Disconnect never touch the cache or
        /// the loop.
        /// </summary>
        private bool mbEnableUpload = true;
        private string mServerUrl;                  // URL of videoportal server and the Nuxeo root
        /// <summary>
        /// Its Username tags new jobs and is the filter the loop and the per-user lists use, so
        /// jobs from another user stay in the cache but are never uploaded here.
        /// </summary>
        private NuxeoClient.Authorization mCredentials = null;
        private bool disposedValue = false; // To detect redundant calls
        /// <summary>
        /// Written by GetCurrentDir and read back by CheckCallFolderExists.
        /// </summary>
        private Document currentDirectory = null;
        #region Upload Data
        /// <summary>
        /// Guards both job lists and the round-robin index; it is re-entrant, so nested calls on
        /// the same thread do not block.
        /// </summary>
        private object uploadJobLock = new object();             // Critical region for master list
        private List<VpUploadJob> uploadJobs = new List<VpUploadJob>();     // Contains the uploads including in-progress and queued uploads
        private List<VpUploadJob> completeUploadJobs = new List<VpUploadJob>();     // Contains the completed uploads


        /// <summary>
        /// Cleared by RestartUploads and set by SuspendUploads; UploadJob checks it just before
        /// starting a transfer.
        /// </summary>
        private bool masterSuspend = true;  // Master suspend starts out as suspended

        /// <summary>
        /// With a count of 1, only one job is in its transfer-and-import step at any time; it is
        /// released in UploadJob's finally block.
        /// </summary>
        SemaphoreSlim concurrentSemaphore = new SemaphoreSlim(1);    // Only allow one file to be uploaded at a time
        private bool masterPause = false;   // This is the flag derived from pauseNoNetwork || pauseInCall
        /// <summary>
        /// Both file names are null until LoadUploadJobCache runs.
        /// </summary>
        string uploadJobCacheFilename;      // File to use to save the upload queue
        string completeUploadJobCacheFilename;      // File to use for saving complete uploads

        /// <summary>
        /// The bit-rate value that means no limit; the MaxUploadBitrate setter also stores 0 as
        /// this value.
        /// </summary>
        public const ulong DefaultMaxUploadBitrate = ulong.MaxValue;
        ulong maxUploadBitrate = DefaultMaxUploadBitrate;
        /// <summary>
        /// Passed to folder creation by UploadThread for every job.
        /// </summary>
        bool blockUploadFolderPermissionsInheritance = false;
        bool isWorkspaceUser = false;
        IWorkspaceContributer user = null;

        /// <summary>
        /// Starts true. Connect sets it before starting the loop and reads it to tell whether a
        /// loop is running; ShutdownUploadThread clears it to end the loop.
        /// </summary>
        private bool keepRunning = true;                     // Determines whether the background thread should remain alive
        /// <summary>
        /// Connect waits on this before starting a new loop, so a loop ended by Disconnect finishes
        /// its pass first.
        /// </summary>
        private Task uploadThread = null;                    // The running upload loop
        private bool pauseNoNetwork;                         // Pauses network access since we have been notified that the app has lost network or gone background
        private bool pauseInCall;                         // Pauses network access while in a call

        /// <summary>
        /// Must be set before uploads run, since the server-path helpers concatenate or
        /// prefix-compare it directly.
        /// </summary>
        string rootServerDirectory;                // root directory path to publish to
        string serverCallsDirectory;               // directory path where calls will be published to, i.e. Calls/
        string serverImagesRecordingsDirectory;    // Directory where offline stuff will be put
        string deviceName;         // The device name of the Norsafen client who created the upload job

        // upload variables
        int uploadJobIndex = 0;
        /// <summary>
        /// Each Set releases one wait and then resets itself, so queue methods can signal freely
        /// without leaving the loop awake.
        /// </summary>
        AutoResetEvent uploadEvent = new AutoResetEvent(false);

        /// <summary>
        /// Used when a pass finds no job to work on.
        /// </summary>
        const int WAIT_TIMEOUT_NOTHING_IMMEDIATE = 60000;      // Wait quite a while if there is nothing to do
        const int WAIT_TIMEOUT_CHECK_NEXT_JOB = 5000;       // Wait a few seconds if there is a job but it is disabled
        const int WAIT_TIMEOUT_IMMEDIATE = 500;             // Keep re-iterating if in progress but not currently uploading, say due to network outage
        #endregion Upload Data
        #endregion Private Members
    }
}
