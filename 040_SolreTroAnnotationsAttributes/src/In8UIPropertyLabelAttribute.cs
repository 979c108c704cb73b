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
		/// Names the resource class and the property in it that holds the text.
		/// </summary>
		public In8UIPropertyLabelAttribute(Type resourceType, String resourceName)
		{
			this.ResourceType = resourceType;
			this.ResourceName = resourceName;
		}

		public In8UIPropertyLabelAttribute(String resourceName, Type resourceType)
			: this(resourceType, resourceName)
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
