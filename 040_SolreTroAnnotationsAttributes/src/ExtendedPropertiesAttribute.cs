/*
 * Single-use, inheritable property attribute holding one prefix string, null unless set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ExtendedPropertiesAttribute : Attribute
    {
        public string PropertyPrefix { get; set; }
    }
}
