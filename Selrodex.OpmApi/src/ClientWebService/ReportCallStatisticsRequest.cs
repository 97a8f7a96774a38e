using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Carries call statistics as an XML string; the parameterless constructor leaves it null.
    /// </summary>
    public class ReportCallStatisticsRequest
    {
        private string remoteAgentStatisticsXml;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportCallStatisticsRequest()
            : this(null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="remoteAgentStatisticsXml">Xml containing client call statistics</param>
        public ReportCallStatisticsRequest(string remoteAgentStatisticsXml)
        {
            this.remoteAgentStatisticsXml = remoteAgentStatisticsXml;
        }

        /// <summary>
        /// Gets or sets the Xml containing client call statistics
        /// </summary>
        public string RemoteAgentStatisticsXml
        {
            get { return remoteAgentStatisticsXml; }
            set { remoteAgentStatisticsXml = value; }
        }
    }
}
