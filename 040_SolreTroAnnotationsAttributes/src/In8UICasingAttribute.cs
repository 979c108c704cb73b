/*
 * Attribute carrying a StringCasingType; the enum has twelve distinct numbers, 0 through 11, plus
 * many names that alias them.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	public class In8UICasingAttribute : Attribute
	{
		/// <summary>
		/// An unset CasingType is 0, which is None and every alias of None.
		/// </summary>
		public StringCasingType CasingType { get; set; }
	}

	public enum StringCasingType
	{
		None = 0,

		Upper = 1,
		Lower = 2,
		UpperAndLower = 3,

		/// <summary>
		/// Aliases share their target's number, so converting such a value to text may give any of
		/// its names, and a switch cannot list two aliases of one value as separate cases.
		/// </summary>
		Uppercase = Upper,
		UpperCase = Upper,
		NoChange = None,
		AsEntered = None,
		NoCase = None,
		Default = None,

		Normal = 4,
		PropertyCase = 5,
		Pascal = 6,
		FirstCharacterCapUpper = 7,
		Sentence = 8,
		Any = 9,

		AsIs = None,
		Asis = None,
		LeaveAsIs = None,
		Bypass = None,
		Disable = None,
		CasingNone = None,
		CasingNotSet = None,
		ToLower = Lower,
		SentenceCasing = Sentence,
		DefaultSentenceCase = Sentence,
		Capitalize = FirstCharacterCapUpper,
		Title = 10,
		Proper = Title,
		NoCasing = None,
		As_Is = None,
		As_Entered = None,
		NoChangeAppCasing = None,
		Preserve = None,
		Same = None,
		AsTypedWithCurrentCapitalisation = None,
		Captalize = FirstCharacterCapUpper,
		FirstUpper = FirstCharacterCapUpper,
		Both = UpperAndLower,
		Text = 11
	}
}
