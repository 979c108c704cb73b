/*
 * Property attribute holding an In8PropertyDisplay flag set, None unless set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class In8UIPropertyDisplay : In8UIAttributeBase
    {
        public In8PropertyDisplay PropertyDisplay { get; set; }
    }

	/// <summary>
	/// Flags combine bitwise: Add is 1, Edit is 2, and Both is 3.
	/// </summary>
	[Flags]
	public enum In8PropertyDisplay
	{
		Add = 0x01,
		Edit = 0x02,

		None = 0,
		Both = Add | Edit
	}
}
