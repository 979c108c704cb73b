using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes.Mapping.Extensions;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping.Extensions;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Extension methods for converting Person between ViewModel and Dto
/// </summary>
public static class PersonMappingExtensions
{
    /// <summary>
    /// Converts a Person ViewModel to a Dto
    /// </summary>
    /// <param name="source">The ViewModel to convert</param>
    /// <returns>The converted dto</returns>
    public static Person? ToDto(this PersonViewModel? source)
    {
        if (source == null)
            return null;

        // The Dto is built from the view model's fields; IdentityBase itself is not copied into
        // it.
        var dto = new Person
        {
            Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty
        };

        // Handle CreatedDate
        if (source.CreatedDate != DateTimeOffset.MinValue)
            dto.CreatedDate = source.CreatedDate.ToTimestamp();

        // Map the formatted name, or else Description from base Entity class, to DisplayDescription in DTO
        var formattedName = new NameFormatter().Format(source.IdentityBase?.FirstName, source.IdentityBase?.MiddleName, source.IdentityBase?.LastName, source.IdentityBase?.Suffix);
        // The formatted name wins; Description is used only when the name formats to blank, for
        // example when IdentityBase is null and all four parts are null.
        dto.DisplayDescription = string.IsNullOrWhiteSpace(formattedName) ? source.Description ?? string.Empty : formattedName;

        // Map Person-specific fields - DobFuzzyDate is a FuzzyDateTimeOffsetViewModel
        if (source.DobFuzzyDate is FuzzyDateTimeOffset dobFuzzy)
            dto.DobFuzzyDate = dobFuzzy.ToDto();
        // Tin is never null in the Dto.
        dto.Tin = source.Tin ?? string.Empty;

        return dto;
    }

    /// <summary>
    /// Converts a Person dto to a ViewModel
    /// </summary>
    /// <param name="source">The dto to convert</param>
    /// <returns>The converted ViewModel</returns>
    public static PersonViewModel? ToViewModel(this Person? source)
    {
        if (source == null)
            return null;

        var viewModel = new PersonViewModel();

        // Handle Id conversion
        if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
        {
            // A valid Id string is kept; anything else falls back to Guid.Empty below.
            viewModel.Id = id;
        }
        else
        {
            viewModel.Id = Guid.Empty;
        }

        // Handle CreatedDate
        if (source.CreatedDate != null)
            viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

        // The link is copied only when it has an Href, so an empty link never replaces the view
        // model's value.
        if (source.IdentityBaseLink != null && !string.IsNullOrEmpty(source.IdentityBaseLink?.Href))
        {
            // The same link object is assigned, not a copy.
            viewModel.IdentityBaseLink = source.IdentityBaseLink;
        }

        // Map DisplayDescription from nameFormatter in dto to Description in base Entity class
        if (!string.IsNullOrWhiteSpace(source.DisplayDescription))
            viewModel.Description = source.DisplayDescription;

        // Map Person-specific fields - DobFuzzyDate falls back to a default instance when missing
        viewModel.DobFuzzyDate = source.DobFuzzyDate.ToViewModelOrDefault();
        // DobFuzzyDate is never null after mapping because a missing Dto value gives a default
        // instance.
        viewModel.Tin = source.Tin ?? string.Empty;

        return viewModel;
    }
}
