using System.Xml.Serialization;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// The request for change password operation
    /// </summary>
    public class ChangePasswordRequest
    {
        /// <summary>
        /// The username for the request
        /// </summary>
        string userName;

        /// <summary>
        /// The user's current password
        /// </summary>
        string oldPassword;

        /// <summary>
        /// The new password
        /// </summary>
        string newPassword;

        /// <summary>
        /// Create a request with default values
        /// </summary>
        public ChangePasswordRequest()
            : this("", "", "") { }

        /// <summary>
        /// Create a request with the specified values
        /// </summary>
        /// <param name="userName">The user name</param>
        /// <param name="oldPassword">The user's current password</param>
        /// <param name="newPassword">The user's new password, the API will validate to see if it meets the organizational requirements for password first</param>
        public ChangePasswordRequest(string userName, string oldPassword, string newPassword)
        {
            // Stored as given. Policy checks on the new password are not made here.
            this.userName = userName;
            this.oldPassword = oldPassword;
            this.newPassword = newPassword;
        }

        /// <summary>
        /// The username for the request
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// The user's current password
        /// </summary>
        public string OldPassword
        {
            get { return oldPassword; }
            set { oldPassword = value; }
        }

        /// <summary>
        /// The user's new password, the API will validate to see if it meets the organizational requirements for password first
        /// </summary>
        public string NewPassword
        {
            get { return newPassword; }
            set { newPassword = value; }
        }
    }
}
