/*
 * Converts IdentityBase between its DTO, which holds the Id as a string and CreatedDate as a
 * timestamp, and its view model, which uses a Guid and a DateTimeOffset. Empty values map to each
 * side's own empty form: null names become empty strings in the view model, and empty names become
 * null in the DTO. Guid.Empty and an empty Id string stand for each other. An Id that is not a
 * valid Guid, such as "abc", becomes Guid.Empty and then returns as an empty string.
 */
using System;
using SolreTro.DataTypes.Mapping.Extensions;

namespace CitationEditor.Mapping.Extensions
{
    /// <summary>
    /// Manual mapping extensions for IdentityBase transformations.
    /// </summary>
    public static class IdentityBaseMappingExtensions
    {
        /// <summary>
        /// Convert IdentityBase DTO to IdentityBase ViewModel.
        /// </summary>
        public static SolreTro.Platform.ViewModel.IdentityBaseViewModel? ToViewModel(this SolreTro.Platform.Dto.IdentityBase? source)
        {
            if (source is null)
                return null;

            var viewModel = new SolreTro.Platform.ViewModel.IdentityBaseViewModel
            {
                FirstName = source.FirstName ?? string.Empty,
                LastName = source.LastName ?? string.Empty,
                MiddleName = source.MiddleName ?? string.Empty,
                Suffix = source.Suffix ?? string.Empty
            };

            // Set base class properties if available
            if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
                viewModel.Id = id;
            else
                viewModel.Id = Guid.Empty;
                
            // A missing timestamp leaves the view model's CreatedDate at whatever value it was
            // constructed with.
            if (source.CreatedDate != null)
                viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

            return viewModel;
        }

        /// <summary>
        /// Convert IdentityBase ViewModel to IdentityBase DTO.
        /// </summary>
        public static SolreTro.Platform.Dto.IdentityBase? ToDto(this SolreTro.Platform.ViewModel.IdentityBaseViewModel? source)
        {
            if (source is null)
                return null;

            // Names and Id are written back in the DTO's empty forms; CreatedDate is only set when
            // it differs from default(DateTimeOffset).
            var dto = new SolreTro.Platform.Dto.IdentityBase
            {
                Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty,
                FirstName = string.IsNullOrEmpty(source.FirstName) ? null : source.FirstName,
                LastName = string.IsNullOrEmpty(source.LastName) ? null : source.LastName,
                MiddleName = string.IsNullOrEmpty(source.MiddleName) ? null : source.MiddleName,
                Suffix = string.IsNullOrEmpty(source.Suffix) ? null : source.Suffix
            };

            // Only set CreatedDate if it's not the default value
            if (source.CreatedDate != default(DateTimeOffset))
                dto.CreatedDate = source.CreatedDate.ToTimestamp();

            return dto;
        }
    }
}
