using System;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// One per class and inherited; the text comes from ResourceType and ResourceName.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UIClassDescriptionAttribute: In8UIResourceStringAttributeBase
	{
        public In8UIClassDescriptionAttribute()
		{
        }

		/// <summary>
		/// Names the resource class and the property in it that holds the text.
		/// </summary>
		public In8UIClassDescriptionAttribute(Type resourceType, String resourceName)
		{
			this.ResourceType = resourceType;
			this.ResourceName = resourceName;
		}

		public In8UIClassDescriptionAttribute(String resourceName, Type resourceType)
			: this(resourceType, resourceName)
		{
		}
	}
}
