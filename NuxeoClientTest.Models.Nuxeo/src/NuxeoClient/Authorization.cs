/*
 * Holds a username and a SecureString password and turns them into an HTTP Basic authorization
 * header value. The clear password is copied into unmanaged memory only while that value is built,
 * and the copy is zeroed afterwards. Dispose releases the password.
 */
using System;
using System.Security;
using System.Text;

namespace NuxeoClient
{
    public class Authorization : IDisposable
    {
        public string Username { get; protected set; }
        public SecureString Password { get; protected set; }

        public Authorization(string username, string password)
        {
            this.Username = username;
            this.Password = CreatePassword(password);
        }
        public Authorization(string username, SecureString password)
        {
            this.Username = username;
            // Copy keeps this instance separate from the caller's SecureString, so disposing one
            // does not dispose the other.
            this.Password = password.Copy();
        }
        /// <summary>
        /// Falls back to fixed default credentials.
        /// </summary>
        public Authorization() : this("Administrator", "Administrator") { }

        public string GenerateAuthorizationParameter()
        {
            // A null or empty password gives the username followed by a bare colon; for example
            // user "a" with password "b" gives "a:b", which encodes to "Basic YTpi".
            var rawString = $@"{Username}:{(this.Password?.Length > 0 ? ExtractPassword() : string.Empty)}";
            var bytes = Encoding.UTF8.GetBytes(rawString);
            var base64String = Convert.ToBase64String(bytes);
            var result = $@"Basic {base64String}";
            return result;
        }

        public static SecureString CreatePassword(string clearText)
        {
            var secure = new SecureString();

            // Null or empty text yields an empty SecureString, never null.
            if (!string.IsNullOrEmpty(clearText))
            {
                char[] letters = clearText.ToCharArray();
                foreach (char letter in letters)
                   secure.AppendChar(letter);
            }

            return secure;
        }

        private string ExtractPassword()
        {
            var pass = IntPtr.Zero;
            try
            {
                pass = System.Runtime.InteropServices.Marshal.SecureStringToGlobalAllocUnicode(Password);
                return System.Runtime.InteropServices.Marshal.PtrToStringUni(pass);
            }
            finally
            {
                // Zeroes the unmanaged copy before freeing it, so the clear text stays only in the
                // returned managed string.
                System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocUnicode(pass);
            }
        }
        public void Dispose()
        {
            this.Password?.Dispose();
        }
    }
}
