using System;

namespace SolreTro.Annotations.Attributes
{
    /// <summary>
    /// Several may sit on one member, one per dependent property name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class DependentPropertyAttribute : Attribute
    {
        public DependentPropertyAttribute()
        {
        }

        public DependentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// The same value as Name, for attributes written with the property's name.
        /// </summary>
        public string PropertyName { get => Name; set => Name = value; }
    }
}
