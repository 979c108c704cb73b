/*
 * Repeatable property attribute; each use records one Type from its constructor.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class In8CanStoreAttribute : Attribute
    {
        public Type Type { get; private set; }

        /// <summary>
        /// Settable only inside this assembly, so usages cannot set it and it stays null there.
        /// </summary>
        public string Description { get; internal set; }

        public In8CanStoreAttribute(Type type)
        {
            this.Type = type;
        }
    }
}
