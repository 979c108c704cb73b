using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UIPluralNameAttribute : In8UIResourceStringAttributeBase
	{
		/// <summary>
		/// One per class and inherited; the name comes from the resource pair.
		/// </summary>
		public In8UIPluralNameAttribute()
		{
		}

		/// <summary>
		/// Names the resource class and the property in it that holds the text.
		/// </summary>
		public In8UIPluralNameAttribute(Type resourceType, String resourceName)
		{
			this.ResourceType = resourceType;
			this.ResourceName = resourceName;
		}

		public In8UIPluralNameAttribute(String resourceName, Type resourceType)
			: this(resourceType, resourceName)
		{
		}
	}
}
