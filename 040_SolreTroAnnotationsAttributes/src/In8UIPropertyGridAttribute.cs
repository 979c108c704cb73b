/*
 * Property attribute with a single HiddenByDefault flag, false unless set by name.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class In8UIPropertyGridAttribute : In8UIAttributeBase
    {
        public In8UIPropertyGridAttribute()
        {
        }

        public Boolean HiddenByDefault { get; set; }
	}
}
