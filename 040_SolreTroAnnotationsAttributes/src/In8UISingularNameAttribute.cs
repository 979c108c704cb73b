using System;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// One per class and inherited; the name comes from the resource pair.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UISingularNameAttribute: In8UIResourceStringAttributeBase
	{
		public In8UISingularNameAttribute()
		{
		}

		/// <summary>
		/// Names the resource class and the property in it that holds the text.
		/// </summary>
		public In8UISingularNameAttribute(Type resourceType, String resourceName)
		{
			this.ResourceType = resourceType;
			this.ResourceName = resourceName;
		}

		public In8UISingularNameAttribute(String resourceName, Type resourceType)
			: this(resourceType, resourceName)
		{
		}
	}
}
