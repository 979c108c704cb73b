/*
 * Maps Money between DTO and view model. The generic helper copies the ordinary properties, and
 * ConversionDate is then converted by hand between a protobuf Timestamp and a DateTimeOffset.
 * DateTimeOffset.MinValue represents an absent Timestamp in both directions, so a null Timestamp
 * becomes MinValue and MinValue becomes null again.
 */
namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

using SolreTro.DataTypes.Mapping.Extensions;

/// <summary>
/// Mapping extension methods for Money types.
/// </summary>
public static class MoneyMappingExtensions
{
    public static Money ToViewModel( this Dto.Money source )
    {
        if( source == null )
        {
            return null;
        }

        // The date is assigned after this copy, so it replaces whatever the copy wrote.
        var viewModel = source.ToViewModel<Dto.Money, Money>();

        // Handle ConversionDate - convert Timestamp to DateTimeOffset
        viewModel.ConversionDate = source.ConversionDate != null
            ? source.ConversionDate.ToDateTimeOffset()
            : DateTimeOffset.MinValue;

        return viewModel;
    }

    public static Dto.Money ToDto( this Money source )
    {
        if( source == null )
        {
            return null;
        }

        // As in ToViewModel, ConversionDate is set afterwards and overrides the generic copy.
        var dto = source.ToDto<Money, Dto.Money>();
        
        // Handle ConversionDate - convert DateTimeOffset to Timestamp
        dto.ConversionDate = source.ConversionDate != DateTimeOffset.MinValue
            ? source.ConversionDate.ToTimestamp()
            : null;

        return dto;
    }
}
