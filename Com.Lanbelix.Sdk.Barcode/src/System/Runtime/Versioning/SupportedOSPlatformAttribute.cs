/*
 * Defines a platform-support attribute locally. Because it is conditional on the symbol NEVER, its
 * uses are left out of compiled metadata unless NEVER is defined, and its argument is ignored.
 */
namespace System.Runtime.Versioning
{
	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute
	{
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
