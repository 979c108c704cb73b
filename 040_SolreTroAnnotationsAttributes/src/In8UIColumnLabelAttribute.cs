using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class In8UIColumnLabelAttribute : In8UIResourceStringAttributeBase
	{
		public In8UIColumnLabelAttribute()
		{
		}

		/// <summary>
		/// Sets only the name; ResourceType must still be set for the lookup to find anything.
		/// </summary>
		public In8UIColumnLabelAttribute (String resourceName)
		{
			this.ResourceName = resourceName;
		}
	}
}
