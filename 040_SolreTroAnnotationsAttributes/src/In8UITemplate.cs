/*
 * Repeatable class attribute pairing a name with a resource key; the constructor sets both, and
 * ResourceUri comes unset from the base.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class In8UITemplateAttribute : In8UIXamlResourceAttributeBase
    {
        public In8UITemplateAttribute(String name, String resourceKey)
        {
            this.Name = name;
            this.ResourceKey = resourceKey;
        }

        public String Name { get; set; }
    }
}
