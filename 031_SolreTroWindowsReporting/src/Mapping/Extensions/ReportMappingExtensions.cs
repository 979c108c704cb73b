using SolreTro.DataTypes.Mapping.Extensions;
using SolreTro.Reports.Dto;
using SolreTro.Reports.ViewModel;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Extension methods for converting Report between ViewModel and Dto
/// </summary>
public static class ReportMappingExtensions
{
    /// <summary>
    /// Converts a Report ViewModel to a Dto
    /// </summary>
    /// <param name="source">The ViewModel to convert</param>
    /// <returns>The converted dto</returns>
    public static Report? ToDto(this ReportViewModel? source)
    {
        if (source == null)
            return null;

        // Title is copied as it stands, with no empty-to-null step, unlike the other mappers.
        var dto = new Report
        {
            Id = source.Id != Guid.Empty ? source.Id.ToString() : string.Empty,
            Title = source.Title
        };

        // Handle CreatedDate
        if (source.CreatedDate != default)
            dto.CreatedDate = source.CreatedDate.ToTimestamp();

        return dto;
    }

    /// <summary>
    /// Converts a Report dto to a ViewModel
    /// </summary>
    /// <param name="source">The dto to convert</param>
    /// <returns>The converted ViewModel</returns>
    public static ReportViewModel? ToViewModel(this Report? source)
    {
        // Null input gives null.
        if (source == null)
            return null;

        var viewModel = new ReportViewModel();

        // Handle Id conversion
        if (!string.IsNullOrEmpty(source.Id) && Guid.TryParse(source.Id, out var id))
        {
            viewModel.Id = id;
        }
        else
        {
            // Missing or unparsable Ids become Guid.Empty.
            viewModel.Id = Guid.Empty;
        }

        // Handle CreatedDate
        if (source.CreatedDate != null)
            viewModel.CreatedDate = source.CreatedDate.ToDateTimeOffset();

        // Set Title
        viewModel.Title = source.Title;
        return viewModel;
    }

    /// <summary>
    /// Converts a collection of Report ViewModels to a list of Report dto
    /// </summary>
    /// <param name="source">The ViewModel collection to convert</param>
    /// <returns>The converted dto list</returns>
    public static List<Report>? ToDtoList(this IEnumerable<ReportViewModel>? source)
    {
        // A null collection gives null rather than an empty list.
        if (source == null)
            return null;

        // Items that are null map to null entries; the list keeps the same count and order as the
        // source.
        return source.Select(r => r.ToDto()).ToList();
    }

    /// <summary>
    /// Converts a collection of Report dto to a list of Report ViewModels
    /// </summary>
    /// <param name="source">The dto collection to convert</param>
    /// <returns>The converted ViewModel list</returns>
    public static List<ReportViewModel>? ToViewModelList(this IEnumerable<Report>? source)
    {
        if (source == null)
            return null;

        // Null elements stay as null entries, so indexes match the source.
        return source.Select(r => r.ToViewModel()).ToList();
    }
}
