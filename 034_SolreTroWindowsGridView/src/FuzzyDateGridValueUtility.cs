/*
 * Supports grid cell editing of fuzzy dates by copying values for commit, rendering them as
 * clipboard text and parsing pasted text back. Parsing first tries the NotAvailable, Unknown and
 * ToBeDone qualifiers by display name or symbol. Any remaining text goes to DateString on a
 * defaults instance.
 */
using System;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Extensions;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping.Extensions;

namespace SolreTro.Windows.GridView;

public static class FuzzyDateGridValueUtility
{
	public static IFuzzyDateTimeOffset CloneForCommit(IFuzzyDateTimeOffset source)
	{
		if (source is null)
			return null;

		// View-model values are rebuilt through their DTO and back, and a null DTO yields null.
		// Other implementations are returned as the same reference.
		if (source is FuzzyDateTimeOffset viewModelValue)
		{
			var dto = viewModelValue.ToDto();
			if (dto is null)
				return null;

			return dto.ToViewModel();
		}

		return source;
	}

	public static string GetClipboardDisplayText(IFuzzyDateTimeOffset value)
	{
		if (value is null)
			return string.Empty;

		var filterDisplay = FuzzyDateTimeOffsetFilterDisplayUtility.ToFilterDisplayObject(value);
		// Both a null value and a null display object give an empty string.
		return filterDisplay?.ToString() ?? string.Empty;
	}

	public static IFuzzyDateTimeOffset TryParseFromDisplayText(string text)
	{
		if (string.IsNullOrWhiteSpace(text))
			return null;

		var trimmedText = text.Trim();

		// The checks run in this order, so if two qualifiers shared a name or symbol, the earlier
		// one would win.
		if (MatchesQualifierDisplay(trimmedText, FuzzyDateTimeOffsetQualiferInfo.NotAvailable))
		{
			var notAvailable = FuzzyDateTimeOffset.CreateWithDefaults();
			notAvailable.DateQualifier = FuzzyDateTimeOffsetQualifier.NotAvailable;
			return notAvailable;
		}

		if (MatchesQualifierDisplay(trimmedText, FuzzyDateTimeOffsetQualiferInfo.Unknown))
		{
			var unknown = FuzzyDateTimeOffset.CreateWithDefaults();
			unknown.DateQualifier = FuzzyDateTimeOffsetQualifier.Unknown;
			return unknown;
		}

		if (MatchesQualifierDisplay(trimmedText, FuzzyDateTimeOffsetQualiferInfo.ToBeDone))
		{
			var toBeDone = FuzzyDateTimeOffset.CreateWithDefaults();
			toBeDone.DateQualifier = FuzzyDateTimeOffsetQualifier.ToBeDone;
			return toBeDone;
		}

		var parsed = FuzzyDateTimeOffset.CreateWithDefaults();
		parsed.DateString(trimmedText);
		return parsed;
	}

	private static bool MatchesQualifierDisplay(string text, FuzzyDateTimeOffsetQualiferInfo qualifierInfo)
	{
		// Blank display names and symbols are skipped. The comparison ignores case, and the caller
		// has already trimmed the text.
		if (!string.IsNullOrEmpty(qualifierInfo.DisplayName) &&
		    string.Equals(text, qualifierInfo.DisplayName, StringComparison.OrdinalIgnoreCase))
			return true;

		if (!string.IsNullOrEmpty(qualifierInfo.Symbol) &&
		    string.Equals(text, qualifierInfo.Symbol, StringComparison.OrdinalIgnoreCase))
			return true;

		return false;
	}
}
