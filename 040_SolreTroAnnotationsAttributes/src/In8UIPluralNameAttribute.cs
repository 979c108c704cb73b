using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UIPluralNameAttribute : In8UIResourceStringAttributeBase
	{
		/// <summary>
		/// One per class and inherited; the name comes from the resource pair.
		/// </summary>
		public In8UIPluralNameAttribute()
		{
		}
	}
}
