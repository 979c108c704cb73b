/*
 * Converts item key settings between DTO and view model with the same empty-value rules as the
 * identity mapping: null prefixes and suffixes become empty strings in the view model, and empty
 * ones become null in the DTO. Digit counts, starting numbers and each lock and read-only flag are
 * copied unchanged in both directions, with no range check. The Id is a Guid in the view model and
 * a string in the DTO, so an unparsable Id such as "abc" becomes Guid.Empty and returns as an
 * empty string.
 */
using System;
using SolreTro.DataTypes.Mapping.Extensions;

namespace CitationEditor.Mapping.Extensions
{
    /// <summary>
    /// Manual mapping extensions for ItemKeySettings transformations.
    /// </summary>
    public static class ItemKeySettingsMappingExtensions
    {
        /// <summary>
        /// Convert ItemKeySettings DTO to ItemKeySettings ViewModel.
        /// </summary>
        public static SolreTro.Documents.ViewModel.ItemKeySettingsViewModel? ToViewModel(this SolreTro.Documents.Dto.ItemKeySettings? source)
        {
            if (source is null)
                return null;

            // The temporary prefix and suffix are mapped alongside the regular ones regardless of
            // AllowTemporaryItemKey.
            var viewModel = new SolreTro.Documents.ViewModel.ItemKeySettingsViewModel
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

            // Set base class properties if available
            if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
                viewModel.Id = id;
            else
                viewModel.Id = Guid.Empty;
                
            // Without a DTO timestamp, CreatedDate keeps the view model's constructed value.
            if (source.CreatedDate != null)
                viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

            // Read-only and lock flags are carried as data only; nothing in this mapping enforces
            // them.
            return viewModel;
        }

        /// <summary>
        /// Convert ItemKeySettings ViewModel to ItemKeySettings DTO.
        /// </summary>
        public static SolreTro.Documents.Dto.ItemKeySettings? ToDto(this SolreTro.Documents.ViewModel.ItemKeySettingsViewModel? source)
        {
            if (source is null)
                return null;

            // A Guid.Empty Id is written as an empty string, and CreatedDate is left unset when
            // the view model holds default(DateTimeOffset).
            var dto = new SolreTro.Documents.Dto.ItemKeySettings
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

            // Only set CreatedDate if it's not the default value
            if (source.CreatedDate != default(DateTimeOffset))
                dto.CreatedDate = source.CreatedDate.ToTimestamp();

            return dto;
        }
    }
}
