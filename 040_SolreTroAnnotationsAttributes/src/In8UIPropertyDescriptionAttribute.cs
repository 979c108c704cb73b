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
        /// Sets only the name; ResourceType must still be set.
        /// </summary>
        public In8UIPropertyDescriptionAttribute (String resourceName)
		{
            this.ResourceName = resourceName;
		}
	}
}
