/*
 * Abstract base giving derived attributes a settable resource key and resource URI, both null
 * until set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    public abstract class In8UIXamlResourceAttributeBase : Attribute
    {
        protected In8UIXamlResourceAttributeBase()
        {
        }

        public String ResourceKey
        {
            get;
            set;
        }

        public String ResourceUri
        {
            get;
            set;
        }
    }
}
