using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    public class SessionRequest
    {
        public ClientProductId ClientProductId { get; set; }

        /// <summary>
        /// Version is composed of major, minor, patch 
        /// </summary>
        public Version Version { get; set; } = new Version(0, 0, 0);

        /// <summary>
        /// The host name of the product connecting to the server, like
        /// "mobile" or "ccr-XYZ"
        /// </summary>
        public string HostName { get; set; } = String.Empty;

        public SessionRequest()
        {
        }
    }
}
