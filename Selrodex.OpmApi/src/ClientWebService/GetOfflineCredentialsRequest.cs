/*
 * Empty request message with no members, so it carries no data when serialized.
 */
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

namespace Selrodex.OpmApi.ClientWebService
{
    public class GetOfflineCredentialsRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GetOfflineCredentialsRequest()
        {
        }
    }
}
