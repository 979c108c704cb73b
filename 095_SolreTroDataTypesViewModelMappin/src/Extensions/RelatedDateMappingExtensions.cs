using SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

/// <summary>
/// Simplified mapping extensions for RelatedDate conversions
/// </summary>
public static class RelatedDateMappingExtensions
{
    /// <summary>
    /// Converts a DTO RelatedDate to a View Model using the simplified mapping system
    /// </summary>
    public static RelatedDate ToViewModel(this Dto.RelatedDate source)
    {
        // The null-forgiving operator hides the null result that the generic method returns for a
        // null source.
        return source.ToViewModel<Dto.RelatedDate, RelatedDate>()!;
    }

    /// <summary>
    /// Converts a View Model RelatedDate to a DTO using the simplified mapping system
    /// </summary>
    public static Dto.RelatedDate ToDto(this RelatedDate source)
    {
        return source.ToDto<RelatedDate, Dto.RelatedDate>()!;
    }
}
