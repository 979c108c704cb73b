/*
 * Property attribute carrying only the inherited resource type and name.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class In8UIMaskAttribute : In8UIResourceStringAttributeBase
	{
		public In8UIMaskAttribute ()
		{
		}
	}
}
