/*
 * Wraps the list of webhook configurations that Json.NET maps from an "entries" array.
 */
using System.Collections.Generic;
namespace Selrodex.VideoPortalApi
{
    public class WorkspaceWebhooksPayload
    {
        public List<WorkspaceWebhooksConfiguration> entries;
        public WorkspaceWebhooksPayload() { }
    }
}
