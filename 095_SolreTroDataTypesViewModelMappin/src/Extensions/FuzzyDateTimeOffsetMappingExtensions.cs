namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using SolreTro.DataTypes.ViewModel;

/// <summary>
/// Mapping extension methods for FuzzyDateTimeOffset types.
/// Registers the properties that are ignored in each mapping direction.
/// </summary>
public static class FuzzyDateTimeOffsetMappingExtensions
{
    /// <summary>
    /// Runs once, before the first call to a member of this class. The ignore rules exist only
    /// after that.
    /// </summary>
    static FuzzyDateTimeOffsetMappingExtensions()
    {
        // Ignore ViewModel properties when mapping from the DTO
        PropertyMappingRegistry.Register<Dto.FuzzyDateTimeOffset, FuzzyDateTimeOffset>(config =>
        {
            // These are view model properties that the DTO does not carry as plain values, so the
            // generic mapper must not try to fill them.
            config.Ignore<System.DateTimeOffset>( vm => vm.DateTimeOffset );
            config.Ignore<System.DateTime>( vm => vm.DateTime );
            config.Ignore<string>( vm => vm.DateString );
            config.Ignore<string>( vm => vm.DateTimeString );
        } );

        // Ignore the DTO's Timestamp property when mapping from the ViewModel
        PropertyMappingRegistry.Register<FuzzyDateTimeOffset, Dto.FuzzyDateTimeOffset>(config =>
        {
            // The DTO's Timestamp-typed DateTimeOffset is skipped, so this path never sets it.
            config.Ignore<Google.Protobuf.WellKnownTypes.Timestamp>( dto => dto.DateTimeOffset );
        } );
    }

    public static FuzzyDateTimeOffset ToViewModel( this Dto.FuzzyDateTimeOffset source )
    {
        if( source == null )
        {
            return null;
        }

        // Custom configurations are applied via PropertyMappingRegistry
        return source.ToViewModel<Dto.FuzzyDateTimeOffset, FuzzyDateTimeOffset>();
    }

    public static Dto.FuzzyDateTimeOffset ToDto( this FuzzyDateTimeOffset source )
    {
        if( source == null )
        {
            return null;
        }

        // Custom configurations are applied via PropertyMappingRegistry
        return source.ToDto<FuzzyDateTimeOffset, Dto.FuzzyDateTimeOffset>();
    }
}
