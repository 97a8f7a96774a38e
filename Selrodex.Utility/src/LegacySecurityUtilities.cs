namespace Selrodex.Utility
{
    using System;
    using System.Text;

    /// <summary>
    /// The reversible obfuscation that older settings files use for stored SIP passwords. It hides
    /// a value from a casual reader only; it is no encryption.
    /// </summary>
    public static class LegacySecurityUtilities
    {
        public static string ObfuscateString(string clearText)
        {
            return string.IsNullOrEmpty(clearText) ? string.Empty : Convert.ToBase64String(Encoding.UTF8.GetBytes(clearText));
        }

        public static string DeobfuscateString(string obfuscated)
        {
            return string.IsNullOrEmpty(obfuscated) ? string.Empty : Encoding.UTF8.GetString(Convert.FromBase64String(obfuscated));
        }
    }
}
