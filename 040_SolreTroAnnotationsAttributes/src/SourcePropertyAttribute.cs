using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
    public class SourcePropertyAttribute : Attribute
    {
        public SourcePropertyAttribute()
        {
        }

        /// <summary>
        /// Takes a single name per member.
        /// </summary>
        public SourcePropertyAttribute(String name)
        {
            this.Name = name;
        }

        public String Name { get; set; }

        /// <summary>
        /// The same value as Name, for attributes written with the linked property's name.
        /// </summary>
        public String SourceLinkPropertyName { get => Name; set => Name = value; }
    }
}
