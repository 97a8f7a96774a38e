using System.Xml.Serialization;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The request for checking for a new version of the client
    /// </summary>
    public class CheckForClientUpdatesRequest
    {
        /// <summary>
        /// Has no fields; the request carries no data.
        /// </summary>
        public CheckForClientUpdatesRequest()
        {
        }
    }
}
