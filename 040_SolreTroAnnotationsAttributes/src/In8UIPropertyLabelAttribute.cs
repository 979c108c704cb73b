using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
    public class In8UIPropertyLabelAttribute: In8UIResourceStringAttributeBase
	{
		public In8UIPropertyLabelAttribute()
		{
		}

		/// <summary>
		/// Sets only the name; ResourceType must still be set.
		/// </summary>
		public In8UIPropertyLabelAttribute (String resourceName)
		{
			this.ResourceName = resourceName;
		}
	}
}
