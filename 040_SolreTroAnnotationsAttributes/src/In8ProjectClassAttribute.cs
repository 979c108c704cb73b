/*
 * Marker attribute with no data; without AttributeUsage, any target may carry it.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    public class In8ProjectClassAttribute : Attribute
    {
        public In8ProjectClassAttribute()
        {
        }
    }
}
