/*
 * Holds the outcome of one webhook test: a status code, a message and a duration. A new instance
 * starts at status 404 with an empty message and zero duration until the setters fill it in.
 */
namespace Selrodex.VideoPortalApi
{
    public class WebhookTestResult
    {
        public int TestStatusCode
        {
            get { return testStatusCode; }
            set { testStatusCode = value; }
        }
        private int testStatusCode = 404;

        public string TestMessage
        {
            get { return testMessage; }
            set { testMessage = value; }
        }
        private string testMessage = "";

        public int TestDuration
        {
            get { return testDuration; }
            set { testDuration = value; }
        }
        private int testDuration = 0;

        public WebhookTestResult()
        {
        }
    }
}
