using SolreTro.DataTypes.Mapping.Extensions;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Extension methods for converting IdentityBase between ViewModel and Dto
/// </summary>
public static class IdentityBaseMappingExtensions
{
    /// <summary>
    /// Converts an IdentityBase Dto to a ViewModel
    /// </summary>
    /// <param name="source">The dto to convert</param>
    /// <returns>The converted ViewModel</returns>
    public static IdentityBaseViewModel? ToViewModel(this IdentityBase? source)
    {
        if (source == null)
            return null;

        // Null name parts become empty strings here; ToDto turns empty strings back into null, so
        // the two directions round-trip.
        var viewModel = new IdentityBaseViewModel
        {
            FirstName = source.FirstName ?? string.Empty,
            LastName = source.LastName ?? string.Empty,
            MiddleName = source.MiddleName ?? string.Empty,
            Suffix = source.Suffix ?? string.Empty
        };

        // Handle Id conversion
        if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
        {
            viewModel.Id = id;
        }
        else
        {
            // Unparsable or missing Ids fall back to Guid.Empty rather than throwing.
            viewModel.Id = Guid.Empty;
        }

        // Handle CreatedDate
        if (source.CreatedDate != null)
            viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

        return viewModel;
    }

    /// <summary>
    /// Converts an IdentityBase ViewModel to a Dto
    /// </summary>
    /// <param name="source">The ViewModel to convert</param>
    /// <returns>The converted dto</returns>
    public static IdentityBase? ToDto(this IdentityBaseViewModel? source)
    {
        if (source == null)
            return null;

        // Empty name parts are sent as null, not as empty strings, so the Dto holds no blank
        // values.
        var dto = new IdentityBase
        {
            Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty,
            FirstName = string.IsNullOrEmpty(source.FirstName) ? null : source.FirstName,
            LastName = string.IsNullOrEmpty(source.LastName) ? null : source.LastName,
            MiddleName = string.IsNullOrEmpty(source.MiddleName) ? null : source.MiddleName,
            Suffix = string.IsNullOrEmpty(source.Suffix) ? null : source.Suffix
        };

        // Handle CreatedDate
        if (source.CreatedDate != default)
            dto.CreatedDate = source.CreatedDate.ToTimestamp();

        // CreatedDate is left unset when the view model still holds the default value, so an
        // unsaved record carries no timestamp.
        return dto;
    }
}
