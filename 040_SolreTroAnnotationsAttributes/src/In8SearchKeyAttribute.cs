using System;

namespace SolreTro.Annotations.Attributes
{
    // Application UI will use this property of the object as the search key for the entity.
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class In8SearchKeyAttribute : Attribute
    {
        /// <summary>
        /// Marker with no data; only one is allowed per property.
        /// </summary>
        public In8SearchKeyAttribute()
        {
        }
    }
}
