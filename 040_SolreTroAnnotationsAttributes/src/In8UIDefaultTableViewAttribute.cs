/*
 * Marker attribute for properties with no data, deriving the shared resource-lookup base.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class In8UIDefaultTableViewAttribute : In8UIAttributeBase
    {
        public In8UIDefaultTableViewAttribute()
        {
        }
    }
}
