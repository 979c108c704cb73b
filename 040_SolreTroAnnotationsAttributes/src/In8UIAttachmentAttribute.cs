/*
 * Marker attribute with no data, limited to properties and one use per property.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class In8UIAttachmentAttribute : Attribute
    {
        public In8UIAttachmentAttribute()
        {
        }
    }
}
