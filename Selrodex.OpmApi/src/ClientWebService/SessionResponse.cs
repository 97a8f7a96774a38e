/*
 * Succeeded is true only when the GetResult property equals Success; the session id and policy XML
 * start as empty strings.
 */
using System;

using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    public class SessionResponse : ResponseBase
    {
        public GetResult GetResult { get; set; }

        public override bool Succeeded
        {
            get { return (GetResult == GetResult.Success); }
        }

        public string SessionId { get; set; } = String.Empty;
        public string ClientPolicyXml { get; set; } = String.Empty;

        public SessionResponse()
        {
        }
    }
}
