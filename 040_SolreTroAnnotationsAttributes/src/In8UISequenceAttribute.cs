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
		Record = 5,
		Display = 6,
		Standard = 7,
		InitialSequence = 8,
		Included = 9,
		Data = 10,
		Auto = 11,
		Additional = 12,
		Column = 13,
		Value = 14,
		Main = 15,
		LeftToRightTopToBottom = 16,
		Fixed = 17,
		Columns = 18,
		AtStart = 19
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
