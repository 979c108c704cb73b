/*
 * Maps item key settings between the view model and the dto in both directions, with no shared
 * state. The text parts of the key (prefix, suffix and their temporary forms) become null in the
 * dto when empty. They become empty strings in the view model when null. Numeric settings and
 * readonly flags are copied as is.
 */
using SolreTro.DataTypes.Mapping.Extensions;
using SolreTro.Documents.Dto;
using SolreTro.Documents.ViewModel;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Extension methods for converting ItemKeySettings between ViewModel and Dto
/// </summary>
public static class ItemKeySettingsMappingExtensions
{
    /// <summary>
    /// Converts an ItemKeySettings ViewModel to a Dto
    /// </summary>
    /// <param name="source">The ViewModel to convert</param>
    /// <returns>The converted dto</returns>
    public static ItemKeySettings? ToDto(this ItemKeySettingsViewModel? source)
    {
        // Null in, null out.
        if (source == null)
            return null;

        // NumberOfDigits and StartingNumber are copied without range checks; this mapper accepts
        // any value.
        var dto = new ItemKeySettings
        {
            Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty,
            Prefix = string.IsNullOrEmpty(source.Prefix) ? null : source.Prefix,
            Suffix = string.IsNullOrEmpty(source.Suffix) ? null : source.Suffix,
            TemporaryPrefix = string.IsNullOrEmpty(source.TemporaryPrefix) ? null : source.TemporaryPrefix,
            TemporarySuffix = string.IsNullOrEmpty(source.TemporarySuffix) ? null : source.TemporarySuffix,
            NumberOfDigits = source.NumberOfDigits,
            StartingNumber = source.StartingNumber,
            AllowTemporaryItemKey = source.AllowTemporaryItemKey,
            IsLocked = source.IsLocked,
            IsPrefixReadonly = source.IsPrefixReadonly,
            IsSuffixReadonly = source.IsSuffixReadonly,
            IsNumberofDigitsReadonly = source.IsNumberofDigitsReadonly,
            IsStartingNumberReadonly = source.IsStartingNumberReadonly
        };

        // Handle CreatedDate
        if (source.CreatedDate != default)
            dto.CreatedDate = source.CreatedDate.ToTimestamp();

        return dto;
    }

    /// <summary>
    /// Converts an ItemKeySettings dto to a ViewModel
    /// </summary>
    /// <param name="source">The dto to convert</param>
    /// <returns>The converted ViewModel</returns>
    public static ItemKeySettingsViewModel? ToViewModel(this ItemKeySettings? source)
    {
        // Null in, null out, mirroring ToDto.
        if (source == null)
            return null;

        // An empty Prefix that ToDto sent as null is restored to an empty string here, so a round
        // trip keeps empty text empty.
        var viewModel = new ItemKeySettingsViewModel
        {
            Prefix = source.Prefix ?? string.Empty,
            Suffix = source.Suffix ?? string.Empty,
            TemporaryPrefix = source.TemporaryPrefix ?? string.Empty,
            TemporarySuffix = source.TemporarySuffix ?? string.Empty,
            NumberOfDigits = source.NumberOfDigits,
            StartingNumber = source.StartingNumber,
            AllowTemporaryItemKey = source.AllowTemporaryItemKey,
            IsLocked = source.IsLocked,
            IsPrefixReadonly = source.IsPrefixReadonly,
            IsSuffixReadonly = source.IsSuffixReadonly,
            IsNumberofDigitsReadonly = source.IsNumberofDigitsReadonly,
            IsStartingNumberReadonly = source.IsStartingNumberReadonly
        };

        // Handle Id conversion
        if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
        {
            viewModel.Id = id;
        }
        else
        {
            // Null, empty or unparsable Ids all become Guid.Empty. This matches ToDto, which turns
            // Guid.Empty into an empty string.
            viewModel.Id = Guid.Empty;
        }

        // Handle CreatedDate
        if (source.CreatedDate != null)
            viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

        // CreatedDate is left at the view model's default when the dto has none.
        return viewModel;
    }
}
