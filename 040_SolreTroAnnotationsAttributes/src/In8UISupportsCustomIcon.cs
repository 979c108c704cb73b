/*
 * Single-use class attribute that stores one Boolean passed to its constructor, read-only
 * afterward.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class In8UISupportsCustomIconAttribute : Attribute
    {
        public In8UISupportsCustomIconAttribute(Boolean supportsCustomIcon)
        {
            this.SupportsCustomIcon = supportsCustomIcon;
        }

        public Boolean SupportsCustomIcon { get; private set; }
    }
}
