/*
 * Marker attribute with no data, allowed only on properties, once each.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class EagerLoadAttribute : Attribute
    {
        public EagerLoadAttribute ()
        {
        }
    }
}
