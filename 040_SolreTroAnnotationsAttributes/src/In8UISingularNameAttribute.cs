using System;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// One per class and inherited; the name comes from the resource pair.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UISingularNameAttribute: In8UIResourceStringAttributeBase
	{
		public In8UISingularNameAttribute()
		{
		}
	}
}
