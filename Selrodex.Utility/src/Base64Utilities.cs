/*
 * Converts between text and Base64 through a chosen Encoding, with ASCII overloads; a null input
 * or any failure gives an empty string instead of an exception.
 */
namespace Selrodex.Utility
{
    using System;
    using System.Text;

    public static class Base64Utilities
    {
        public static string Base64Encode(string str, Encoding encoding)
        {
            var result = "";
            if (str != null)
            {
                try
                {
                    // An Encoding that cannot represent a character either substitutes it or
                    // throws, depending on its fallback; a throw, or a null encoding, ends in "".
                    var byteArray = encoding.GetBytes(str);
                    result = Convert.ToBase64String(byteArray);
                }
                catch
                {
                    // Let this fall through to return "".
                }
            }

            return result;
        }

        /// <summary>
        /// Encode string assuming ASCII encoding.
        /// </summary>
        public static string Base64Encode(string str)
        {
            // ASCII turns each non-ASCII character into '?', so "é" encodes as the Base64 of one
            // '?' byte, "Pw==".
            return Base64Encode(str, Encoding.ASCII);
        }

        public static string Base64Decode(string base64Str, Encoding encoding)
        {
            var result = "";
            if (base64Str != null)
            {
                try
                {
                    // Malformed Base64, such as a length that is not a multiple of four, throws
                    // FormatException here, so the result stays "".
                    var byteArray = Convert.FromBase64String(base64Str);
                    result = encoding.GetString(byteArray, 0, byteArray.Length);
                }
                catch
                {
                    // Let this fall through to return "".
                }
            }

            return result;
        }

        /// <summary>
        /// Decode string assuming ASCII encoding.
        /// </summary>
        public static string Base64Decode(string base64Str)
        {
            return Base64Decode(base64Str, Encoding.ASCII);
        }
    }
}
