/*
 * Repeatable property attribute; each use records one Type fixed at construction, so several types
 * can be listed.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class In8UICanLinkToAttribute : Attribute
    {
        public In8UICanLinkToAttribute(Type linkToType)
        {
            this.LinkToType = linkToType;
        }

        public Type LinkToType { get; private set; }
    }
}
