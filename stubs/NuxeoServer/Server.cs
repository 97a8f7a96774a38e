// Stand-in: a small working in-memory replacement of the Nuxeo server that Selrodex.VideoPortalApi
// talks to. It keeps documents, users, groups, ACEs, upload batches, webhooks and tokens, and checks
// Basic authentication, or a token it issued, on every request.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace NuxeoServer
{
    public class Server : IDisposable
    {
        private class Doc
        {
            public string Uid = Guid.NewGuid().ToString();
            public string Path;
            public string Type;
            public JObject Properties = new JObject();
            public List<(string User, string Permission, bool Grant)> Acl = new List<(string, string, bool)>();
            public byte[] Content;
            public string Name => Path.TrimEnd('/').Split('/').Last();
            public string Parent => Path == "/" ? null : Path.LastIndexOf('/') == 0 ? "/" : Path.Substring(0, Path.LastIndexOf('/'));
        }

        private class UploadFile
        {
            public string Name;
            public long Size;
            public string UploadType;
            public int ChunkCount;
            public SortedDictionary<int, byte[]> Chunks = new SortedDictionary<int, byte[]>();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly object store = new object();
        private readonly List<Doc> documents = new List<Doc>();
        private readonly Dictionary<string, JObject> users = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> groups = new Dictionary<string, JObject>();
        private readonly Dictionary<string, SortedDictionary<int, UploadFile>> batches = new Dictionary<string, SortedDictionary<int, UploadFile>>();
        private readonly Dictionary<string, JObject> webhooks = new Dictionary<string, JObject>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly string administrator;

        public Server(string url, string adminUser, string adminPassword)
        {
            Url = url.EndsWith("/") ? url : url + "/";
            listener.Prefixes.Add(Url);
            administrator = adminUser;
            users[adminUser] = new JObject { ["username"] = adminUser, ["password"] = adminPassword, ["groups"] = new JArray("administrators") };
            documents.Add(new Doc { Path = "/", Type = "Root" });
        }

        public string Url { get; }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    _ = Task.Run(() => Handle(context));
                }
            });
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }

        /// <summary>The content of the file document at a path, or null.</summary>
        public byte[] Blob(string path)
        {
            lock (store) return Find(path)?.Content;
        }

        private async Task Handle(HttpListenerContext context)
        {
            int status = 200;
            string answer = "";
            try
            {
                var received = new MemoryStream();
                await context.Request.InputStream.CopyToAsync(received);
                // Only an application/octet-stream body is kept as bytes. With any other
                // Content-Type the body is read as text and raw stays null, so an upload chunk
                // sent that way is stored here with no bytes, while Nuxeo's batch upload keeps the
                // request body it receives.
                byte[] raw = context.Request.ContentType == "application/octet-stream" ? received.ToArray() : null;
                string body = raw == null ? Encoding.UTF8.GetString(received.ToArray()) : "";
                string user = Authenticate(context.Request);
                if (user == null)
                {
                    (status, answer) = (401, Error(401, "Not authenticated user is trying to get a core session"));
                }
                else if (context.Request.Url.AbsolutePath.EndsWith("/api/v1/webhooks/Test") && context.Request.HttpMethod == "POST")
                {
                    answer = await TestWebhook(JObject.Parse(body));
                }
                else
                {
                    lock (store)
                    {
                        (status, answer) = Route(context.Request, user, body, raw);
                    }
                }
            }
            catch (Exception e)
            {
                (status, answer) = (500, Error(500, e.Message));
            }
            if (answer == null) status = 204;
            context.Response.StatusCode = status;
            byte[] bytes = Encoding.UTF8.GetBytes(answer ?? "");
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Authenticate(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? "", token = request.Headers["X-Authentication-Token"];
            lock (store)
            {
                if (token != null) return tokens.GetValueOrDefault(token);
                if (!header.StartsWith("Basic ")) return null;
                string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
                return pair.Length == 2 && users.TryGetValue(pair[0], out var u) && (string)u["password"] == pair[1] ? pair[0] : null;
            }
        }

        private static string Error(int status, string message) => new JObject { ["entity-type"] = "exception", ["status"] = status, ["message"] = message }.ToString();

        private (int, string) Route(HttpListenerRequest request, string user, string body, byte[] raw)
        {
            string[] segments = request.Url.AbsolutePath.Substring(new Uri(Url).AbsolutePath.Length).Split('/').Select(Uri.UnescapeDataString).ToArray();
            string method = request.HttpMethod;
            string rest = string.Join("/", segments);
            JObject json = body.Length > 0 && raw == null && body.TrimStart().StartsWith("{") ? JObject.Parse(body) : new JObject();

            // Any authenticated caller gets a new token here, and all query parameters are
            // ignored, whereas Nuxeo's token endpoint requires applicationName, deviceId and
            // permission.
            if (rest == "authentication/token")
            {
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = user;
                return (200, token);
            }
            if (segments.Length < 3 || segments[0] != "api" || segments[1] != "v1") return (404, Error(404, "Not found: " + rest));
            var tail = segments.Skip(3).ToArray();
            string name = tail.Length > 0 ? tail[0] : "";
            switch (segments[2])
            {
                case "webhooks": return Webhooks(method, name, json);
                case "user": return Users(method, name, json);
                case "group": return Groups(method, name, json);
                case "automation": return Automation(name, json, user);
                case "upload": return Upload(method, tail, request, json, raw, user);
                case "repo": return Documents(method, segments.Skip(5).ToArray(), request, json, user);
                case "path": return Documents(method, segments.Skip(3).ToArray(), request, json, user);
                default: return (404, Error(404, "Not found: " + rest));
            }
        }

        private (int, string) Webhooks(string method, string id, JObject config)
        {
            if (method == "GET") return (200, new JObject { ["entries"] = new JArray(webhooks.Values) }.ToString());
            if (method == "DELETE") return webhooks.Remove(id) ? (204, null) : (404, Error(404, "No webhook " + id));
            if (!Uri.TryCreate((string)config["consumerUri"], UriKind.Absolute, out var consumer) || !consumer.Scheme.StartsWith("http"))
                return (400, Error(400, "consumerUri must be an absolute http(s) URI"));
            if (method == "PUT" && !webhooks.ContainsKey(id)) return (404, Error(404, "No webhook " + id));
            config["id"] = method == "PUT" ? id : Guid.NewGuid().ToString();
            webhooks[(string)config["id"]] = config;
            return (200, config.ToString());
        }

        private static async Task<string> TestWebhook(JObject config)
        {
            var watch = Stopwatch.StartNew();
            int status;
            string message;
            try
            {
                using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
                var payload = new JObject { ["event"] = "test", ["webhookId"] = config["id"], ["name"] = config["name"] };
                var response = await http.PostAsync((string)config["consumerUri"], new StringContent(payload.ToString(), Encoding.UTF8, "application/json"));
                (status, message) = ((int)response.StatusCode, response.ReasonPhrase);
            }
            catch (Exception e)
            {
                (status, message) = (503, e.Message);
            }
            return new JObject { ["testStatusCode"] = status, ["testMessage"] = message, ["testDuration"] = (int)watch.ElapsedMilliseconds }.ToString();
        }

        private JObject UserJson(string name)
        {
            var properties = (JObject)users[name].DeepClone();
            properties.Remove("password");
            return new JObject { ["entity-type"] = "user", ["id"] = name, ["properties"] = properties };
        }

        private (int, string) Users(string method, string name, JObject user)
        {
            if (method == "POST")
            {
                name = (string)user["id"] ?? (string)user["properties"]?["username"];
                if (string.IsNullOrEmpty(name) || users.ContainsKey(name)) return (409, Error(409, "User exists or has no name"));
                users[name] = (JObject)user["properties"] ?? new JObject();
                users[name]["username"] = name;
                return (201, UserJson(name).ToString());
            }
            if (!users.ContainsKey(name)) return (404, Error(404, "No user " + name));
            if (method == "DELETE")
            {
                users.Remove(name);
                return (204, null);
            }
            if (method == "PUT")
            {
                var properties = (JObject)user["properties"] ?? new JObject();
                if (properties["password"] == null) properties["password"] = users[name]["password"];
                users[name] = properties;
            }
            return (200, UserJson(name).ToString());
        }

        private IEnumerable<string> Members(string group)
        {
            var listed = ((JArray)groups[group]["memberUsers"] ?? new JArray()).Select(m => (string)m);
            var joined = users.Where(u => ((JArray)u.Value["groups"] ?? new JArray()).Any(g => (string)g == group)).Select(u => u.Key);
            return listed.Union(joined);
        }

        private (int, string) Groups(string method, string name, JObject group)
        {
            if (method == "POST")
            {
                name = (string)group["groupname"];
                if (string.IsNullOrEmpty(name) || groups.ContainsKey(name)) return (409, Error(409, "Group exists or has no name"));
                groups[name] = group;
            }
            else if (!groups.ContainsKey(name))
            {
                return (404, Error(404, "No group " + name));
            }
            else if (method == "DELETE")
            {
                groups.Remove(name);
                return (204, null);
            }
            else if (method == "PUT")
            {
                var members = ((JArray)group["memberUsers"] ?? new JArray()).Select(m => (string)m).ToList();
                foreach (var user in users.Values)
                {
                    var joined = (JArray)user["groups"];
                    joined?.Where(g => (string)g == name && !members.Contains((string)user["username"])).ToList().ForEach(g => g.Remove());
                }
                group["groupname"] = name;
                groups[name] = group;
            }
            var answer = (JObject)groups[name].DeepClone();
            answer["entity-type"] = "group";
            answer["id"] = name;
            answer["memberUsers"] = new JArray(Members(name));
            return (method == "POST" ? 201 : 200, answer.ToString());
        }

        private Doc Find(string path) => documents.FirstOrDefault(d => d.Path == path);

        private Doc Resolve(string input)
        {
            string reference = input?.StartsWith("doc:") == true ? input.Substring(4) : input ?? "";
            return reference.StartsWith("/") ? Find(reference.Length > 1 ? reference.TrimEnd('/') : "/") : documents.FirstOrDefault(d => d.Uid == reference);
        }

        private bool IsAdministrator(string user) => user == administrator || ((JArray)users[user]["groups"] ?? new JArray()).Any(g => (string)g == "administrators");

        private JArray Permissions(Doc doc, string user)
        {
            if (IsAdministrator(user)) return new JArray("Everything", "ReadWrite", "Write", "Read");
            var principals = new HashSet<string>(groups.Keys.Where(g => Members(g).Contains(user))) { user };
            var granted = new HashSet<string>();
            for (var d = doc; d != null; d = d.Parent == null ? null : Find(d.Parent))
            {
                foreach (var ace in d.Acl.Where(a => a.Grant && principals.Contains(a.User))) granted.Add(ace.Permission);
            }
            if (granted.Contains("Everything") || granted.Contains("ReadWrite")) granted.UnionWith(new[] { "Write", "Read" });
            return new JArray(granted);
        }

        private JObject DocJson(Doc doc, string user) => new JObject
        {
            ["entity-type"] = "document",
            ["repository"] = "default",
            ["uid"] = doc.Uid,
            ["path"] = doc.Path,
            ["type"] = doc.Type,
            ["title"] = doc.Properties["dc:title"] ?? doc.Name,
            ["properties"] = doc.Properties,
            ["contextParameters"] = new JObject { ["permissions"] = Permissions(doc, user) },
        };

        private static string ChildPath(Doc parent, string name) => (parent.Path == "/" ? "" : parent.Path) + "/" + name;

        private Doc Create(Doc parent, string name, string type, JObject properties)
        {
            string path = ChildPath(parent, name);
            for (int n = 1; Find(path) != null; n++) path = ChildPath(parent, name + "." + n);
            var doc = new Doc { Path = path, Type = type, Properties = properties };
            documents.Add(doc);
            if (type == "Domain")
            {
                properties["tenantconfig:tenantId"] = doc.Name;
                foreach (var list in new[] { "administrators", "contributors", "members" })
                    if (properties["tenantconfig:" + list] == null) properties["tenantconfig:" + list] = new JArray();
                documents.Add(new Doc { Path = path + "/workspace", Type = "WorkspaceRoot", Properties = new JObject { ["dc:title"] = "workspace" } });
            }
            return doc;
        }

        private (int, string) Documents(string method, string[] segments, HttpListenerRequest request, JObject body, string user)
        {
            bool children = segments.Length > 0 && segments.Last() == "@children";
            string path = "/" + string.Join("/", segments.Where(s => s.Length > 0 && s != "@children"));
            var doc = Find(path);
            if (doc == null) return (404, Error(404, "No document at " + path));
            if (children)
            {
                int size = int.TryParse(request.QueryString["pageSize"], out int s) && s > 0 ? s : 50;
                int page = int.TryParse(request.QueryString["currentPageIndex"], out int p) ? p : 0;
                var all = documents.Where(d => d.Parent == doc.Path).ToList();
                return (200, new JObject
                {
                    ["entity-type"] = "documents",
                    ["isPaginable"] = true,
                    ["isNextPageAvailable"] = (page + 1) * size < all.Count,
                    ["entries"] = new JArray(all.Skip(page * size).Take(size).Select(d => DocJson(d, user))),
                }.ToString());
            }
            switch (method)
            {
                case "POST":
                    doc = Create(doc, (string)body["name"], (string)body["type"], (JObject)body["properties"] ?? new JObject());
                    return (201, DocJson(doc, user).ToString());
                case "PUT":
                    foreach (var property in ((JObject)body["properties"] ?? new JObject()).Properties()) doc.Properties[property.Name] = property.Value;
                    return (200, DocJson(doc, user).ToString());
                case "DELETE":
                    documents.RemoveAll(d => d.Path == doc.Path || d.Path.StartsWith(doc.Path + "/"));
                    return (204, null);
                default:
                    return (200, DocJson(doc, user).ToString());
            }
        }

        /// <summary>Automation's properties parameter: one key=value line a property, JSON values parsed.</summary>
        private static JObject ParseProperties(string text)
        {
            var properties = new JObject();
            foreach (var line in (text ?? "").Split('\n').Where(l => l.Contains('=')))
            {
                string key = line.Substring(0, line.IndexOf('=')), value = line.Substring(line.IndexOf('=') + 1);
                JToken parsed = value;
                if (value.StartsWith("[") || value.StartsWith("{") || value == "true" || value == "false")
                {
                    try { parsed = JToken.Parse(value); } catch (Exception) { }
                }
                properties[key] = parsed;
            }
            return properties;
        }

        private (int, string) Automation(string operation, JObject call, string user)
        {
            var parameters = (JObject)call["params"] ?? new JObject();
            string P(string name) => (string)parameters[name];
            if (operation == "Directory.Entries")
            {
                if (P("directoryName") != "tenants") return (404, Error(404, "No directory " + P("directoryName")));
                return (200, new JArray(documents.Where(d => d.Type == "Domain").Select(d => new JObject { ["id"] = d.Properties["tenantconfig:tenantId"], ["label"] = d.Properties["dc:title"] })).ToString());
            }
            if (operation == "Services.QueryUsers")
            {
                string pattern = P("pattern") ?? "", tenant = P("tenantId") ?? "";
                var found = users.Where(u => (tenant.Length == 0 || (string)u.Value["tenantId"] == tenant)
                    && new[] { u.Key, (string)u.Value["firstName"], (string)u.Value["lastName"], (string)u.Value["email"] }.Any(v => v != null && v.Contains(pattern, StringComparison.OrdinalIgnoreCase)));
                return (200, new JObject { ["users"] = new JArray(found.Select(u => UserJson(u.Key))) }.ToString());
            }
            var doc = Resolve((string)call["input"]);
            if (doc == null) return (404, Error(404, "No document " + call["input"]));
            switch (operation)
            {
                case "Document.Create":
                    var properties = ParseProperties(P("properties"));
                    if (properties["dc:title"] == null && P("title") != null) properties["dc:title"] = P("title");
                    doc = Create(doc, P("name"), P("type"), properties);
                    break;
                case "Document.AddToFavorites":
                    break;
                case "Document.AddACE":
                    if ((bool?)parameters["overwrite"] == true) doc.Acl.RemoveAll(a => a.User == P("user"));
                    doc.Acl.Add((P("user"), P("permission"), (bool?)parameters["grant"] ?? true));
                    break;
                case "Document.ReplacePermission":
                    doc.Acl.RemoveAll(a => a.User == (P("id") ?? "").Split(':')[0]);
                    doc.Acl.Add((P("username"), P("permission"), true));
                    break;
                case "Document.RemovePermission":
                    doc.Acl.RemoveAll(a => a.User == P("user"));
                    break;
                case "PermissionsPurge":
                    var purged = (P("usernames") ?? "").Split(',').Select(u => u.Trim()).ToList();
                    foreach (var d in documents.Where(d => d.Path == doc.Path || d.Path.StartsWith(doc.Path.TrimEnd('/') + "/")))
                        d.Acl.RemoveAll(a => purged.Contains(a.User));
                    return (204, null);
                default:
                    return (404, Error(404, "No operation " + operation));
            }
            return (200, DocJson(doc, user).ToString());
        }

        private static JObject FileJson(UploadFile file) => new JObject
        {
            ["name"] = file.Name,
            ["size"] = file.Size.ToString(),
            ["uploadType"] = file.UploadType,
            ["uploadedChunkIds"] = new JArray(file.Chunks.Keys),
            ["uploadedSize"] = file.Chunks.Values.Sum(c => (long)c.Length).ToString(),
            ["chunkCount"] = file.ChunkCount,
        };

        private (int, string) Upload(string method, string[] tail, HttpListenerRequest request, JObject call, byte[] raw, string user)
        {
            if (method == "POST" && (tail.Length == 0 || tail[0].Length == 0))
            {
                string id = Guid.NewGuid().ToString("N");
                batches[id] = new SortedDictionary<int, UploadFile>();
                return (201, new JObject { ["batchId"] = id }.ToString());
            }
            if (!batches.TryGetValue(tail[0], out var files)) return (404, Error(404, "No batch " + tail[0]));
            if (method == "DELETE")
            {
                batches.Remove(tail[0]);
                return (204, null);
            }
            if (method == "GET") return files.Count == 0 ? (204, null) : (200, new JArray(files.Values.Select(FileJson)).ToString());
            if (tail.Length >= 3 && tail[1] == "execute")
            {
                if (tail[2] != "FileManager.Import") return (404, Error(404, "No operation " + tail[2]));
                var folder = Resolve((string)call["context"]?["currentDocument"]);
                if (folder == null) return (404, Error(404, "No folder " + call["context"]?["currentDocument"]));
                if (files.Values.Any(f => f.Chunks.Count < f.ChunkCount)) return (400, Error(400, "The batch holds incomplete files"));
                var imported = new JArray();
                foreach (var file in files.Values)
                {
                    var existing = (bool?)call["params"]?["overwite"] == true ? Find(ChildPath(folder, file.Name)) : null;
                    string extension = Path.GetExtension(file.Name).ToLowerInvariant();
                    var doc = existing ?? Create(folder, file.Name, extension == ".jpg" ? "Picture" : extension == ".lmc" ? "Video" : "File", new JObject { ["dc:title"] = file.Name });
                    doc.Content = file.Chunks.Values.SelectMany(c => c).ToArray();
                    doc.Properties["file:content"] = new JObject { ["name"] = file.Name, ["length"] = doc.Content.Length.ToString() };
                    imported.Add(DocJson(doc, user));
                }
                batches.Remove(tail[0]);
                return (200, new JObject { ["entity-type"] = "documents", ["entries"] = imported }.ToString());
            }
            int index = int.Parse(tail[1]);
            if (!files.TryGetValue(index, out var upload))
            {
                upload = files[index] = new UploadFile
                {
                    Name = Uri.UnescapeDataString(request.Headers["X-File-Name"] ?? ("file" + index)),
                    Size = long.TryParse(request.Headers["X-File-Size"], out long size) ? size : raw?.Length ?? 0,
                    UploadType = request.Headers["X-Upload-Type"] ?? "normal",
                    ChunkCount = int.TryParse(request.Headers["X-Upload-Chunk-Count"], out int count) ? count : 1,
                };
            }
            upload.Chunks[int.TryParse(request.Headers["X-Upload-Chunk-Index"], out int chunk) ? chunk : 0] = raw ?? new byte[0];
            return (201, FileJson(upload).ToString());
        }
    }
}
