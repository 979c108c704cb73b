using System;

namespace SolreTro.Annotations.Attributes
{
    /// <summary>
    /// Names the relationship that a property stands for. The name is the relationship type that
    /// the type system reports for the property; IsForeignKey marks the side that points back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class AssociationAttribute : Attribute
    {
        public AssociationAttribute()
        {
        }

        public AssociationAttribute(String name)
        {
            this.Name = name;
        }

        public AssociationAttribute(String name, String thisKey, String otherKey)
        {
            this.Name = name;
            this.ThisKey = thisKey;
            this.OtherKey = otherKey;
        }

        public String Name { get; set; }

        public String ThisKey { get; set; }

        public String OtherKey { get; set; }

        public Boolean IsForeignKey { get; set; }

        /// <summary>
        /// The route of navigation properties that the relationship follows, when it is not a
        /// direct one.
        /// </summary>
        public String NavigationPropertyRoute { get; set; }
    }
}
