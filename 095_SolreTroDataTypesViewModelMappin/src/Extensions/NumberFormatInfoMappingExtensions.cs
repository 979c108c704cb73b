/*
 * Converts NumberFormatInfo between its DTO and view-model shapes by deferring both directions to
 * the generic ToViewModel and ToDto helpers, with nothing mapped by hand.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for NumberFormatInfo types.
/// </summary>
public static class NumberFormatInfoMappingExtensions
{
    public static NumberFormatInfo ToViewModel( this Dto.NumberFormatInfo source )
    {
        return source.ToViewModel<Dto.NumberFormatInfo, NumberFormatInfo>();
    }

    public static Dto.NumberFormatInfo ToDto( this NumberFormatInfo source )
    {
        return source.ToDto<NumberFormatInfo, Dto.NumberFormatInfo>();
    }
}
