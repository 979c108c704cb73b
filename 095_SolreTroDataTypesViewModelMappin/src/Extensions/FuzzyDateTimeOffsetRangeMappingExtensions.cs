/*
 * Maps FuzzyDateTimeOffsetRange DTOs to view models and back using the generic helpers only;
 * unlike FuzzyDateTimeOffset mapping, no ignored properties are registered here.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for FuzzyDateTimeOffsetRange types.
/// </summary>
public static class FuzzyDateTimeOffsetRangeMappingExtensions
{
    public static FuzzyDateTimeOffsetRange ToViewModel( this Dto.FuzzyDateTimeOffsetRange source )
    {
        return source.ToViewModel<Dto.FuzzyDateTimeOffsetRange, FuzzyDateTimeOffsetRange>();
    }

    public static Dto.FuzzyDateTimeOffsetRange ToDto( this FuzzyDateTimeOffsetRange source )
    {
        return source.ToDto<FuzzyDateTimeOffsetRange, Dto.FuzzyDateTimeOffsetRange>();
    }
}
