using SolreTro.DataTypes.ViewModel.Mapping.Extensions;
using DtoFuzzyDateTimeOffset = SolreTro.DataTypes.Dto.FuzzyDateTimeOffset;
using FuzzyDateTimeOffset = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset;

namespace SolreTro.Windows.Reporting.Mapping.Extensions;

/// <summary>
/// Mapping extensions for FuzzyDateTimeOffset Dto and ViewModel conversions
/// </summary>
public static class FuzzyDateTimeOffsetMappingExtensions
{
    /// <summary>
    /// Converts a FuzzyDateTimeOffset Dto to ViewModel, returning a default instance if the source is null
    /// This is useful for Dto properties that may come back as null from the API
    /// </summary>
    /// <param name="source">The Dto to convert</param>
    /// <returns>A populated view model if the source is not null; otherwise, a default FuzzyDateTimeOffset instance</returns>
    public static FuzzyDateTimeOffset ToViewModelOrDefault(this DtoFuzzyDateTimeOffset? source)
    {
        // A null Dto yields a populated default instance instead of null, so bindings on the
        // result never see null.
        if (source == null)
            return FuzzyDateTimeOffset.CreateWithDefaults();

        // Non-null input goes through the shared DataTypes conversion unchanged.
        return source.ToViewModel();
    }
}
