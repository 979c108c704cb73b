using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
	public class LinkPropertyAttribute : Attribute
	{
        public LinkPropertyAttribute()
        {
        }

        /// <summary>
        /// Takes a single name per member.
        /// </summary>
        public LinkPropertyAttribute(String name)
        {
            this.Name = name;
        }

        public String Name { get; set; }

        /// <summary>
        /// The same value as Name, for attributes written with the linked property's name.
        /// </summary>
        public String LinkPropertyName { get => Name; set => Name = value; }
	}
}
