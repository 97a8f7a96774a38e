/*
 * Empty request message holding no data, only a parameterless constructor.
 */
namespace Selrodex.OpmApi.ClientWebService
{
    public class LogoutRequest
    {
        public LogoutRequest()
        {
        }
    }
}
