using System;
using SolreTro.DataTypes.Mapping.Extensions;

namespace CitationEditor.Mapping.Extensions
{
    /// <summary>
    /// Manual mapping extensions for User transformations.
    /// </summary>
    public static class UserMappingExtensions
    {
        /// <summary>
        /// Convert User DTO to User ViewModel.
        /// </summary>
        public static SolreTro.Platform.ViewModel.UserViewModel? ToViewModel(this SolreTro.Platform.Dto.User? source)
        {
            if (source is null)
                return null;

            var viewModel = new SolreTro.Platform.ViewModel.UserViewModel();

            // Set base class properties if available
            if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
                viewModel.Id = id;
            else
                viewModel.Id = Guid.Empty;
                
            // A null timestamp leaves CreatedDate at its initial value.
            if (source.CreatedDate != null)
                viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

            return viewModel;
        }

        /// <summary>
        /// Convert User ViewModel to User DTO.
        /// </summary>
        public static SolreTro.Platform.Dto.User? ToDto(this SolreTro.Platform.ViewModel.UserViewModel? source)
        {
            if (source is null)
                return null;

            // Only Id and CreatedDate cross between the two forms; Guid.Empty is stored as an
            // empty string.
            var dto = new SolreTro.Platform.Dto.User
            {
                Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty
            };

            // Only set CreatedDate if it's not the default value
            if (source.CreatedDate != default(DateTimeOffset))
                dto.CreatedDate = source.CreatedDate.ToTimestamp();

            return dto;
        }
    }
}
