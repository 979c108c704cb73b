/*
 * Marker attribute with no data, restricted to properties, once each.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SpellCheckAttribute : Attribute
    {
        public SpellCheckAttribute()
        {
        }
    }
}
