using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class In8UISupportsCustomIcon : Attribute
    {
        /// <summary>
        /// The flag is fixed at construction.
        /// </summary>
        public In8UISupportsCustomIcon(Boolean supportsCustomIcon)
        {
            this.SupportsCustomIcon = supportsCustomIcon;
        }

        public Boolean SupportsCustomIcon { get; private set; }
    }
}
