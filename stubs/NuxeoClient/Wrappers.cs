// Stand-in: a small working replacement of the NuxeoClient .NET library's entity wrappers, written
// from Selrodex.VideoPortalApi's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NuxeoClient.Adapters;

namespace NuxeoClient.Wrappers
{
    public abstract class Entity
    {
        public string EntityType { get; set; }

        public string Repository { get; set; }

        /// <summary>
        /// Makes the wrapper a server answer stands for, by its entity-type and shape.
        /// </summary>
        internal static Entity Parse(JToken json, Client client)
        {
            if (json is JArray array)
            {
                var list = new EntityList<Entity>();
                list.Items.AddRange(array.Select(item => Parse(item, client)));
                return list;
            }
            var obj = json as JObject ?? new JObject();
            string type = (string)obj["entity-type"];
            Entity entity;
            if (type == "document")
            {
                entity = Document.FromJson(obj, client);
            }
            else if (type == "documents")
            {
                var documents = (bool?)obj["isPaginable"] == true ? new Pageable { IsNextPageAvailable = (bool?)obj["isNextPageAvailable"] == true } : new Documents();
                documents.Items.AddRange(((JArray)obj["entries"] ?? new JArray()).Select(item => Document.FromJson((JObject)item, client)));
                entity = documents;
            }
            else if (obj["batchId"] != null)
            {
                entity = new Batch { BatchId = (string)obj["batchId"] };
                ((Batch)entity).SetClient(client);
            }
            else if (obj["name"] != null && obj["size"] != null && obj["uploadType"] != null)
            {
                entity = new BatchFile
                {
                    Size = (string)obj["size"],
                    UploadType = (string)obj["uploadType"],
                    ChunkCount = (int?)obj["chunkCount"] ?? 1,
                    UploadedChunkIds = obj["uploadedChunkIds"]?.ToObject<int[]>() ?? new int[0],
                    UploadedSize = (long?)obj["uploadedSize"] ?? 0,
                };
            }
            else
            {
                entity = new UnknowEntity { Json = obj };
            }
            entity.EntityType = type ?? entity.EntityType;
            entity.Repository = (string)obj["repository"];
            return entity;
        }
    }

    public class Properties : Dictionary<string, JToken>
    {
    }

    /// <summary>
    /// Automation's properties parameter; its text is one key=value line a property.
    /// </summary>
    public class ParamProperties : Dictionary<string, JToken>
    {
        public override string ToString()
        {
            return string.Join("\n", this.Select(p => p.Key + "=" + (p.Value == null ? "" : p.Value.Type == JTokenType.String ? (string)p.Value : p.Value.ToString(Formatting.None))));
        }
    }

    public class UnknowEntity : Entity
    {
        public JToken Json { get; set; }
    }

    public class EntityList<T> : Entity, IEnumerable<T>
    {
        internal List<T> Items { get; } = new List<T>();

        public int Count => Items.Count;

        public T this[int index] => Items[index];

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => Items.GetEnumerator();
    }

    public class Documents : EntityList<Document>
    {
    }

    public class Pageable : Documents
    {
        public bool IsNextPageAvailable { get; set; }
    }

    /// <summary>
    /// A document addressed by its path; Set and Save change its properties on the server.
    /// </summary>
    public class Document : Entity
    {
        private Adapter adapter;
        private readonly Properties changes = new Properties();

        public Document()
        {
            EntityType = "document";
        }

        internal Client Client { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public string Uid { get; private set; }

        public string Path { get; internal set; }

        public Properties Properties { get; set; } = new Properties();

        public Dictionary<string, JToken> ContextParameters { get; private set; } = new Dictionary<string, JToken>();

        internal static Document FromJson(JObject json, Client client)
        {
            string path = (string)json["path"] ?? "";
            return new Document
            {
                Client = client,
                Uid = (string)json["uid"],
                Path = path,
                Name = path.TrimEnd('/').Split('/').Last(),
                Type = (string)json["type"],
                Properties = json["properties"]?.ToObject<Properties>() ?? new Properties(),
                ContextParameters = json["contextParameters"]?.ToObject<Dictionary<string, JToken>>() ?? new Dictionary<string, JToken>(),
            };
        }

        private string Url
        {
            get
            {
                string url = Client.RestPath + "path" + (Path == "/" && adapter == null ? "/" : Path.TrimEnd('/'));
                return adapter == null ? url : url + "/" + adapter.Suffix;
            }
        }

        public Document SetAdapter(Adapter adapter)
        {
            this.adapter = adapter;
            return this;
        }

        public Task<Entity> Get()
        {
            return Client.Send(new HttpRequestMessage(HttpMethod.Get, Url));
        }

        public Task<Entity> Post(Entity entity)
        {
            var child = (Document)entity;
            var body = new JObject { ["entity-type"] = "document", ["name"] = child.Name, ["type"] = child.Type, ["properties"] = JObject.FromObject(child.Properties) };
            return Client.Send(new HttpRequestMessage(HttpMethod.Post, Url) { Content = Json(body) });
        }

        public Task<Entity> Delete()
        {
            return Client.Send(new HttpRequestMessage(HttpMethod.Delete, Url));
        }

        public void Set(string property, JToken value)
        {
            Properties[property] = value;
            changes[property] = value;
        }

        public async Task<Document> Save()
        {
            var body = new JObject { ["entity-type"] = "document", ["properties"] = JObject.FromObject(changes) };
            var saved = (Document)await Client.Send(new HttpRequestMessage(HttpMethod.Put, Url) { Content = Json(body) });
            changes.Clear();
            return saved;
        }

        internal static StringContent Json(JToken body)
        {
            return new StringContent(body.ToString(), Encoding.UTF8, "application/json");
        }
    }

    /// <summary>
    /// One file of a batch as the server reports it.
    /// </summary>
    public class BatchFile : Entity
    {
        public int[] UploadedChunkIds { get; set; }

        public int ChunkCount { get; set; }

        public string Size { get; set; }

        public string UploadType { get; set; }

        internal long UploadedSize { get; set; }
    }
}

namespace NuxeoClient.Adapters
{
    public abstract class Adapter
    {
        internal abstract string Suffix { get; }
    }

    public class ChildrenAdapter : Adapter
    {
        private string pageSize = "";
        private string page = "";

        public ChildrenAdapter SetPageSize(string pageSize)
        {
            this.pageSize = pageSize;
            return this;
        }

        public ChildrenAdapter SetPage(string page)
        {
            this.page = page;
            return this;
        }

        internal override string Suffix => "@children?pageSize=" + Uri.EscapeDataString(pageSize) + "&currentPageIndex=" + Uri.EscapeDataString(page);
    }
}
