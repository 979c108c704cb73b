/*
 * Property attribute holding a column position and a hidden flag; the parameterless form leaves
 * Position at 0 unless set by name.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class In8UIColumnPositionAttribute : In8UIAttributeBase
	{
        public In8UIColumnPositionAttribute()
        {
        }

        public In8UIColumnPositionAttribute(int position)
        {
            this.Position = position;
        }

        public Int32 Position { get; set; }

        public Boolean HiddenByDefault { get; set; }
    }
}
