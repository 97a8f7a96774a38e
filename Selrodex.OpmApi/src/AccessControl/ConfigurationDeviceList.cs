using System.Collections.Generic;

namespace Selrodex.OpmApi.AccessControl
{
	/// <summary>
	/// Holds a list of configuration devices.
	/// </summary>
	public class ConfigurationDeviceList : SortedList<EConfigAccessProduct, ConfigurationItemList>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigurationDeviceList() : base()
		{
		}
	}
}
