using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Carries the firewall detection status as a plain string; null unless set.
    /// </summary>
    public class ReportFirewallDetectStatusRequest
    {
        private string firewallDetectStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportFirewallDetectStatusRequest()
            : this(null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="firewallDetectStatus">Firewall detection status info</param>
        public ReportFirewallDetectStatusRequest(string firewallDetectStatus)
        {
            this.firewallDetectStatus = firewallDetectStatus;
        }

        /// <summary>
        /// Gets or sets the firewall detection status info
        /// </summary> 
        public string FirewallDetectStatus
        {
            get { return firewallDetectStatus; }
            set { firewallDetectStatus = value; }
        }
    }
}
