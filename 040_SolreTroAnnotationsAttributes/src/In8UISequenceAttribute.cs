/*
 * Defines sequence kinds and a property attribute pairing one of them with an integer position.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	/// <summary>
	/// Every member has an explicit number running without gaps from 0 to 106, so each number maps
	/// back to exactly one name.
	/// </summary>
	public enum UISequenceType
	{
		/// <summary>
		/// Because numbers are explicit, a new member must take 107 or higher to keep existing
		/// values unique; reordering lines changes no value.
		/// </summary>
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
		AtStart = 19,
		On = 20,
		Override = 21,
		Absolute = 22,
		AllLocales = 23,
		Anchored = 24,
		Ascending = 25,
		Assign = 26,
		ColumnPosition = 27,
		Create = 28,
		Detail = 29,
		DetailView = 30,
		DisplayData = 31,
		Edit = 32,
		Editor = 33,
		Exact = 34,
		Explicit = 35,
		General = 36,
		GeneratedSequence = 37,
		Group = 38,
		Info = 39,
		Item = 40,
		Layout = 41,
		MainList = 42,
		OverallSequence = 43,
		Page = 44,
		PersistentDisplay = 45,
		Primary = 46,
		Priority = 47,
		Properties = 48,
		Property = 49,
		Sequence = 50,
		SortKey = 51,
		SortOrder = 52,
		UISequenceCategory = 53,
		UserDefined = 54,
		ViewDetail = 55,
		Actual = 56,
		Add = 57,
		After = 58,
		All = 59,
		AssemblyName = 60,
		Browse = 61,
		Cartesian = 62,
		Code = 63,
		Collection = 64,
		ConfigurationSequence = 65,
		CreateWizard = 66,
		Dependent = 67,
		Description = 68,
		Disabled = 69,
		EditSequence = 70,
		Element = 71,
		ExtraSequence = 72,
		FixedInput = 73,
		Form = 74,
		Full = 75,
		Header = 76,
		HorizontalHeader = 77,
		IncludeAsSequence = 78,
		InsertRow = 79,
		Integer = 80,
		Internal = 81,
		List = 82,
		ListDetailDetail = 83,
		ListView = 84,
		LogicalBeforePosition = 85,
		Manual = 86,
		MetadataName = 87,
		New = 88,
		NormalSequence = 89,
		ObjectName = 90,
		ObjectPropertyColumn = 91,
		OnlyItem = 92,
		Position = 93,
		Range = 94,
		Read = 95,
		Row = 96,
		Sequential = 97,
		Settings = 98,
		Short = 99,
		Specific = 100,
		SpecificOrderInAllControls = 101,
		UIOnly = 102,
		UImode = 103,
		Update = 104,
		View = 105,
		ViewModel = 106
	}

	/// <summary>
	/// One per property; an unset SequenceType and Sequence are both 0, and 0 is None.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class In8UISequenceAttribute : In8UIAttributeBase
	{
        public In8UISequenceAttribute()
		{
        }

        /// <summary>
        /// Settable only by name, since the only constructor takes no arguments.
        /// </summary>
        public UISequenceType SequenceType { get; set; }

        /// <summary>
        /// Sequence defaults to 0, so an unset sequence is indistinguishable from an explicit 0.
        /// </summary>
        public Int32 Sequence { get; set; }
	}
}
