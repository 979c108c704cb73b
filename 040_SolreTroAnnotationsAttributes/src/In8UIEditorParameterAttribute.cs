using System;

namespace SolreTro.Annotations.Attributes
{
    /// <summary>
    /// One named parameter handed to the property's UI editor; a property may carry several.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class In8UIEditorParameterAttribute : In8UIAttributeBase
    {
        public In8UIEditorParameterAttribute(String name, String value)
        {
            this.Name = name;
            this.Value = value;
        }

        public String Name { get; set; }

        public String Value { get; set; }
    }
}
