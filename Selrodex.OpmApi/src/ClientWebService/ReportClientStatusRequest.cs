using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Carries client status as an XML string; null unless set.
    /// </summary>
    public class ReportClientStatusRequest
    {
        private string clientStatusXml;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportClientStatusRequest()
            : this(null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="clientStatusXml">Xml containing client status info</param>
        public ReportClientStatusRequest(string clientStatusXml)
        {
            this.clientStatusXml = clientStatusXml;
        }

        /// <summary>
        /// Gets or sets the Xml containing client status info.
        /// </summary>
        public string ClientStatusXml
        {
            get { return clientStatusXml; }
            set { clientStatusXml = value; }
        }
    }
}
