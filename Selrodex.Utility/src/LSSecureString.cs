/*
 * Copies a clear-text password into a read-only SecureString when constructed, and can turn it
 * back into a managed string through a temporary unmanaged buffer that is zeroed and freed
 * afterwards.
 */
namespace Selrodex.Utility
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Holds a password as a <see cref="SecureString"/>, handed on as <see cref="SecureData"/>.
    /// </summary>
    public class LSSecureString
    {
        public LSSecureString(string clearText)
        {
            this.SecureData = new SecureString();
            // A null argument gives an empty secure string, which IsNullOrEmpty then reports as
            // empty.
            foreach (char letter in clearText ?? string.Empty)
            {
                this.SecureData.AppendChar(letter);
            }
            // From here on the string is read-only, so any later AppendChar on SecureData throws.
            this.SecureData.MakeReadOnly();
        }

        public SecureString SecureData { get; private set; }

        public static bool IsNullOrEmpty(LSSecureString value)
        {
            return value == null || value.SecureData.Length == 0;
        }

        public string ExtractString()
        {
            IntPtr text = IntPtr.Zero;
            try
            {
                text = Marshal.SecureStringToGlobalAllocUnicode(this.SecureData);
                return Marshal.PtrToStringUni(text);
            }
            finally
            {
                // Zeroes and frees the unmanaged copy, so afterwards the clear text remains only
                // in the returned managed string.
                Marshal.ZeroFreeGlobalAllocUnicode(text);
            }
        }
    }
}
