using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Information of the API that received the request
    /// </summary>
    public class ServerInfo
    {
        /// <summary>
        /// The version of the Service
        /// </summary>
        System.Version serviceVersion;

        /// <summary>
        /// Create a default version
        /// </summary>
        public ServerInfo()
        {
            serviceVersion = new System.Version(0, 0, 0, 0);
        }

        /// <summary>
        /// Create with the specified version
        /// </summary>
        /// <param name="serviceVersion"></param>
        public ServerInfo(System.Version serviceVersion)
            : this()
        {
            // Whatever is passed is stored as is, including null.
            this.serviceVersion = serviceVersion;
        }

        /// <summary>
        /// The version of the Service
        /// </summary>
        public System.Version ServiceVersion
        {
            get { return serviceVersion; }
            set { serviceVersion = value; }
        }
    }
}
