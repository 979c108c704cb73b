using System;

namespace SolreTro.Annotations.Attributes
{
	public class In8UIPropertyWatermarkAttribute : In8UIResourceStringAttributeBase
    {
		/// <summary>
		/// No AttributeUsage, so it may be put on any target.
		/// </summary>
		public In8UIPropertyWatermarkAttribute()
		{
		}

		/// <summary>
		/// Names the resource class and the property in it that holds the text.
		/// </summary>
		public In8UIPropertyWatermarkAttribute(Type resourceType, String resourceName)
		{
			this.ResourceType = resourceType;
			this.ResourceName = resourceName;
		}

		public In8UIPropertyWatermarkAttribute(String resourceName, Type resourceType)
			: this(resourceType, resourceName)
		{
		}
	}
}
