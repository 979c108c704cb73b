using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
	public class LinkPropertyAttribute : Attribute
	{
        /// <summary>
        /// Takes a single name per member.
        /// </summary>
        public LinkPropertyAttribute(String name)
        {
            this.Name = name;
        }

        public String Name { get; set; }
	}
}
