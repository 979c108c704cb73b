/*
 * Property attribute holding one object fixed at construction and read-only afterward.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class In8DefaultValueAttribute: Attribute
    {
        public Object Value { get; private set; }

        /// <summary>
        /// Attribute arguments must be compile-time constants, typeof expressions or arrays of
        /// them.
        /// </summary>
        public In8DefaultValueAttribute(Object value) { this.Value = value; }
    }
}
