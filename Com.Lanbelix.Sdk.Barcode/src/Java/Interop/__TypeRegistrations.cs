/*
 * Plugs into the runtime's Java-to-managed type lookup but registers no packages. Lookup returns
 * null when no mapping matches, and otherwise the Type that the mapping names.
 */
namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string [0], new global::System.Converter<string, global::System.Type> [0]);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var value = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (value == null)
				return null;
			return global::System.Type.GetType (value);
		}
	}
}
