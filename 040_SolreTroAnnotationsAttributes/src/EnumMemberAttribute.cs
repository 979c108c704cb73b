/*
 * Internal marker attribute with no data; without AttributeUsage, any target may carry it.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	class EnumMemberAttribute : Attribute
	{
		public EnumMemberAttribute()
		{
		}
	}
}
