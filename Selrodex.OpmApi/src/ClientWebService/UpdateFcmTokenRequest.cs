using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Carries the Firebase Cloud Messaging token; null unless set.
    /// </summary>
    public class UpdateFcmTokenRequest
    {
        private string fcmToken;

        /// <summary>
        /// Submits updated Google Firebase Cloud Messaging token to the server.
        /// </summary>
        public UpdateFcmTokenRequest()
            : this(null)
        {
        }

        /// <summary>
        /// Submits updated Google Firebase Cloud Messaging token to the server.
        /// </summary>
        /// <param name="fcmToken">The FCM token</param>
        public UpdateFcmTokenRequest(string fcmToken)
        {
            // The token is stored as given; the class does not check null or empty values.
            this.fcmToken = fcmToken;
        }

        /// <summary>
        /// Gets or sets the new FCM token
        /// </summary>
        public string FcmToken
        {
            get { return fcmToken; }
            set { fcmToken = value; }
        }
    }
}
