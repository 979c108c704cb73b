using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class In8UIPropertyDescriptionAttribute: In8UIResourceStringAttributeBase
    {
        public In8UIPropertyDescriptionAttribute ()
		{
		}

		/// <summary>
		/// Names the resource class and the property in it that holds the text.
		/// </summary>
		public In8UIPropertyDescriptionAttribute(Type resourceType, String resourceName)
		{
			this.ResourceType = resourceType;
			this.ResourceName = resourceName;
		}

		public In8UIPropertyDescriptionAttribute(String resourceName, Type resourceType)
			: this(resourceType, resourceName)
		{
		}

        /// <summary>
        /// Sets only the name; ResourceType must still be set.
        /// </summary>
        public In8UIPropertyDescriptionAttribute (String resourceName)
		{
            this.ResourceName = resourceName;
		}
	}
}
