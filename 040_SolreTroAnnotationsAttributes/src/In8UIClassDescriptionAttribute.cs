using System;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// One per class and inherited; the text comes from ResourceType and ResourceName.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UIClassDescriptionAttribute: In8UIResourceStringAttributeBase
	{
        public In8UIClassDescriptionAttribute()
		{
        }
	}
}
