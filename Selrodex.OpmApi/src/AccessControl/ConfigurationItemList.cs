/*
 * Sorted map from each access item key to its configuration item, kept in key order.
 */
using System.Collections.Generic;

namespace Selrodex.OpmApi.AccessControl
{
	public class ConfigurationItemList : SortedList<EConfigAccessItem, ConfigurationItem>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ConfigurationItemList() : base()
		{
		}
	}
}
