/*
 * Single-use, inheritable attribute whose resource key and URI come from its base.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class In8UIIconGlyphAttribute : In8UIXamlResourceAttributeBase
    {
		public In8UIIconGlyphAttribute()
		{
		}
	}
}
