/*
 * Property attribute holding a PropertyDisplay flag set; Add is 1, Edit is 2, and Both is 3.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class UIPropertyDisplay : UIAttributeBase
    {
        public PropertyDisplay PropertyDisplay { get; set; }
    }

	[Flags]
	public enum PropertyDisplay
	{
		Add = 0x01,
		Edit = 0x02,

		None = 0,
		Both = Add | Edit
	}
}
