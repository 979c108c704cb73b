/*
 * Attribute for classes or properties that stores a Type given to its constructor and an optional
 * parameter string that stays null unless set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class ColumnValueConverterAttribute : Attribute
    {
        public ColumnValueConverterAttribute(Type valueConverterType)
        {
            ValueConverterType = valueConverterType;
        }

        public Type ValueConverterType { get; set; }
        /// <summary>
        /// Null unless set by name in the attribute usage.
        /// </summary>
        public string ConverterParameter { get; set; }
    }
}
