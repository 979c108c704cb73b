/*
 * Marker attribute with no data, allowed only on properties, once each.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class In8DoNotPersistAttribute : Attribute
	{
		public In8DoNotPersistAttribute ()
		{
		}
	}
}
