/*
 * Single-use attribute for classes or properties holding an editor type name as a string, not a
 * Type.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
    public class In8UIEditorAttribute : In8UIAttributeBase
    {
        public In8UIEditorAttribute (String typeName)
        {
            this.TypeName = typeName;
        }

        public String TypeName { get; set; }
    }
}
