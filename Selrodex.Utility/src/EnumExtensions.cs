/*
 * Resolves display text for enum values. A field attribute pairs a resource key with a resource
 * type, and GetDisplayName reads that attribute from the value's field. If the resource is empty,
 * the key is used; if there is no attribute, the value's name is used.
 */
namespace Selrodex.Utility
{
    using System;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class LocalizedEnumResourceKeyAttribute : Attribute
    {
        private readonly string resourceKey;
        private readonly System.Resources.ResourceManager resource;

        public LocalizedEnumResourceKeyAttribute(string resourceKey, Type resourceType)
        {
            this.resourceKey = resourceKey;
            // Each attribute instance builds its own ResourceManager, and its lookups follow the
            // current UI culture.
            this.resource = new System.Resources.ResourceManager(resourceType);
        }

        public string DisplayName
        {
            get
            {
                var displayName = resource.GetString(resourceKey);
                return !string.IsNullOrEmpty(displayName) ? displayName : resourceKey;
            }
        }
    }

    public static class EnumExtenstions
    {
        public static string GetDisplayName(this Enum enumValue)
        {
            // Combined flag values or undefined numbers, such as "Read, Write" or "5", match no
            // field, so field is null and the plain ToString text is returned.
            var field = enumValue.GetType().GetField(enumValue.ToString());
            LocalizedEnumResourceKeyAttribute[] attribs =
                (LocalizedEnumResourceKeyAttribute[])(field?.GetCustomAttributes(typeof(LocalizedEnumResourceKeyAttribute), false));

            return attribs != null && attribs.Length > 0 ? attribs[0].DisplayName : enumValue.ToString();
        }
    }
}
