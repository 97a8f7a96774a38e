namespace Selrodex.Utility
{
    using System;

    public static class EnumUtilities
    {
        /// <summary>
        /// ParseEnum with default value.
        /// Uses reflection, not the nice generic c#7 version you want
        /// http://stackoverflow.com/a/19961605
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="str"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static T ParseEnum<T>(string str, T defaultValue)
        {
            try
            {
                // Parsing ignores case, and numeric strings parse even when no member has that
                // value. Null input, unknown names and a non-enum T all end in the catch.
                return (T)Enum.Parse(typeof(T), str, true);
            }
            catch
            {
                // Ignore any errors converting default is false; return that.
            }

            return defaultValue;
        }

        public static T? ParseNullableEnum<T>(string str) where T : struct, Enum
        {
            return ParseNullableEnum<T>(str, null);
        }

        /// <summary>
        /// ParseEnum with default value; works with c#7
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="str"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static T? ParseNullableEnum<T>(string str, T? defaultValue) where T : struct, Enum
        {
            // Unlike ParseEnum, this TryParse overload is case-sensitive. Null or unmatched input
            // yields defaultValue, which is null in the one-argument form.
            if (!Enum.TryParse<T>(str, out T result)) return defaultValue;

            return result;
        }
    }
}
