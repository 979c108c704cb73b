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
		/// Names the resource class and the property in it that holds the text.
		/// </summary>
		public In8UIColumnLabelAttribute(Type resourceType, String resourceName)
		{
			this.ResourceType = resourceType;
			this.ResourceName = resourceName;
		}

		public In8UIColumnLabelAttribute(String resourceName, Type resourceType)
			: this(resourceType, resourceName)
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
