/*
 * Single-use, inheritable interface attribute carrying only the inherited resource type and name.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    public class In8UITypeGroupNameAttribute : In8UIResourceStringAttributeBase
	{
		public In8UITypeGroupNameAttribute()
		{
		}
	}
}
