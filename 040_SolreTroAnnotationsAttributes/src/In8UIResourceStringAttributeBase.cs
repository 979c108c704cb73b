/*
 * Base holding a resource type and name; GetResourceString resolves the name, or one given,
 * through the cached lookup, returning null if either is unset.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	public abstract class In8UIResourceStringAttributeBase : In8UIAttributeBase
	{
		#region Properties

		public Type ResourceType { get; set; }
		public String ResourceName { get; set; }

		#endregion

		#region Methods

		public String GetResourceString()
		{
			return GetResourceString(this.ResourceName);
		}

		public String GetResourceString(String resourceName)
		{
			return GetResourceString(this.ResourceType, resourceName);
		}

		#endregion
	}
}
