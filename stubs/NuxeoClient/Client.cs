// Stand-in: a small working replacement of the NuxeoClient .NET library (NuGet doesn't serve it),
// written from Selrodex.VideoPortalApi's calls. It speaks Nuxeo's REST and automation API over HttpClient.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using NuxeoClient.Wrappers;

namespace NuxeoClient
{
    public class Client : IDisposable
    {
        public enum RequestType { GET, POST, PUT, DELETE }

        private readonly HttpClient http;
        private readonly List<string> schemas = new List<string>();

        public Client(string serverUrl, Authorization auth, string automationPath, string restPath)
        {
            http = new HttpClient { BaseAddress = new Uri(serverUrl.EndsWith("/") ? serverUrl : serverUrl + "/") };
            http.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", auth.GenerateAuthorizationParameter());
            AutomationPath = automationPath;
            RestPath = restPath;
        }

        internal string AutomationPath { get; }

        internal string RestPath { get; }

        public Client AddDefaultSchema(string schema)
        {
            schemas.Add(schema);
            http.DefaultRequestHeaders.Remove("properties");
            http.DefaultRequestHeaders.TryAddWithoutValidation("properties", string.Join(",", schemas));
            return this;
        }

        public Document DocumentFromPath(string path)
        {
            return new Document { Path = path, Client = this };
        }

        public Operation Operation(string id)
        {
            return new Operation(this, AutomationPath + id);
        }

        public Wrappers.Uploader Uploader()
        {
            return new Wrappers.Uploader(this);
        }

        /// <summary>
        /// Sends a request to an endpoint below the REST path, with the query, JSON body and extra
        /// headers given.
        /// </summary>
        public Task<Entity> Request(RequestType type, string endpoint, QueryParams parameters, JToken data, Dictionary<string, string> additionalHeaders, string contentType)
        {
            var url = new StringBuilder(RestPath + endpoint);
            if (parameters != null)
            {
                char separator = '?';
                foreach (var parameter in parameters)
                {
                    url.Append(separator).Append(Uri.EscapeDataString(parameter.Key)).Append('=').Append(Uri.EscapeDataString(parameter.Value));
                    separator = '&';
                }
            }
            var request = new HttpRequestMessage(new HttpMethod(type.ToString()), url.ToString());
            if (data != null)
            {
                request.Content = new StringContent(data.ToString(), Encoding.UTF8, contentType ?? "application/json");
            }
            foreach (var header in additionalHeaders ?? new Dictionary<string, string>())
            {
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            return Send(request);
        }

        /// <summary>
        /// 4xx answers throw <see cref="ClientErrorException"/>, 5xx <see cref="ServerErrorException"/>;
        /// a transport failure throws <see cref="HttpRequestException"/> holding a <see cref="WebException"/>.
        /// 204 or an empty body gives null.
        /// </summary>
        internal async Task<Entity> Send(HttpRequestMessage request, int timeoutSeconds = 0)
        {
            using var cancel = timeoutSeconds > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(timeoutSeconds)) : new CancellationTokenSource();
            HttpResponseMessage response;
            string body;
            try
            {
                response = await http.SendAsync(request, cancel.Token);
                body = await response.Content.ReadAsStringAsync();
            }
            catch (HttpRequestException e)
            {
                throw new HttpRequestException(e.Message, new WebException(e.Message, e, WebExceptionStatus.ConnectFailure, null));
            }
            int status = (int)response.StatusCode;
            if (status >= 500)
            {
                string message = body;
                try { message = (string)JObject.Parse(body)["message"] ?? body; } catch (Exception) { }
                throw new ServerErrorException(message);
            }
            if (status >= 400)
            {
                throw new ClientErrorException(response.StatusCode);
            }
            return string.IsNullOrWhiteSpace(body) ? null : Entity.Parse(JToken.Parse(body), this);
        }

        public void Dispose()
        {
            http.Dispose();
        }
    }

    public class QueryParams : Dictionary<string, string>
    {
    }

    public class ClientErrorException : Exception
    {
        public ClientErrorException(HttpStatusCode statusCode) : base("The server answered " + (int)statusCode + " " + statusCode)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }

    public class ServerErrorException : Exception
    {
        public ServerErrorException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// An automation operation, run by POSTing its parameters, context and input.
    /// </summary>
    public class Operation
    {
        private readonly Client client;
        private readonly string url;
        private readonly JObject parameters = new JObject();
        private readonly JObject context = new JObject();
        private string input;
        private int timeoutSeconds;

        internal Operation(Client client, string url)
        {
            this.client = client;
            this.url = url;
        }

        public Operation SetInput(string input)
        {
            this.input = input;
            return this;
        }

        public Operation SetParameter(string name, JToken value)
        {
            parameters[name] = value;
            return this;
        }

        public Operation SetContext(string name, JToken value)
        {
            context[name] = value;
            return this;
        }

        public Operation SetTimeout(int seconds)
        {
            timeoutSeconds = seconds;
            return this;
        }

        public Task<Entity> Execute()
        {
            var body = new JObject { ["params"] = parameters, ["context"] = context };
            if (input != null)
            {
                body["input"] = input;
            }
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") };
            if (timeoutSeconds > 0)
            {
                request.Headers.TryAddWithoutValidation("Nuxeo-Transaction-Timeout", timeoutSeconds.ToString());
            }
            return client.Send(request, timeoutSeconds);
        }
    }
}
