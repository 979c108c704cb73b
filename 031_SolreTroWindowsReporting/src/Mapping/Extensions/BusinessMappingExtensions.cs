using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes.Mapping.Extensions;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Extension methods for converting Business between ViewModel and Dto
/// </summary>
public static class BusinessMappingExtensions
{
    /// <summary>
    /// Converts a Business ViewModel to a Dto
    /// </summary>
    /// <param name="source">The ViewModel to convert</param>
    /// <returns>The converted dto</returns>
    public static Business? ToDto(this BusinessViewModel? source)
    {
        if (source == null)
            return null;

        // An empty Guid is sent as an empty Id string rather than the all-zero Guid text, so the
        // service can tell a new record from an existing one.
        var dto = new Business
        {
            Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty
        };

        // Handle CreatedDate
        if (source.CreatedDate != DateTimeOffset.MinValue)
            dto.CreatedDate = source.CreatedDate.ToTimestamp();

        // Map Description from base Entity class to DisplayDescription in DTO
        dto.DisplayDescription = source.DisplayDescription ?? source.Description ?? string.Empty;

        // Map Business-specific fields
        dto.Tin = source.Tin ?? string.Empty;

        // Tin is never null in the result; a missing value goes out as an empty string.
        return dto;
    }

    /// <summary>
    /// Converts a Business dto to a ViewModel
    /// </summary>
    /// <param name="source">The dto to convert</param>
    /// <returns>The converted ViewModel</returns>
    public static BusinessViewModel? ToViewModel(this Business? source)
    {
        if (source == null)
            return null;

        // Only a non-empty DisplayDescription overwrites Description, so an empty one keeps the
        // view model's own default.
        var viewModel = new BusinessViewModel();

        // Handle Id conversion
        if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
        {
            viewModel.Id = id;
        }
        else
        {
            // A missing or unparsable Id becomes Guid.Empty, matching how ToDto writes an empty
            // Guid as an empty string.
            viewModel.Id = Guid.Empty;
        }

        // Handle CreatedDate
        if (source.CreatedDate != null)
            viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

        // Map DisplayDescription to Description in base Entity class
        if (!string.IsNullOrEmpty(source.DisplayDescription))
            viewModel.Description = source.DisplayDescription;

        // Map Business-specific fields
        viewModel.Tin = source.Tin ?? string.Empty;

        return viewModel;
    }
}
