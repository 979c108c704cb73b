using System;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// The numbers are explicit; None (0) is the default.
	/// </summary>
	public enum UISequenceType
	{
		None = 0,
		Basic = 1,
		Extended = 2,
		Component = 3,
		Default = 4,
		Record = 5
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class In8UISequenceAttribute : In8UIAttributeBase
	{
        public In8UISequenceAttribute()
		{
        }

        public UISequenceType SequenceType { get; set; }

        /// <summary>
        /// Defaults to 0 when not set.
        /// </summary>
        public Int32 Sequence { get; set; }
	}
}
