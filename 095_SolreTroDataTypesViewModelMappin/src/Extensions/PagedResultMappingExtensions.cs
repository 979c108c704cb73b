namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Reflection;

/// <summary>
/// Mapping extension methods for PagedResult types.
/// Maps PagedResult.Results (Any[]) directly to ViewModel (no DTO step).
/// </summary>
public static class PagedResultMappingExtensions
{
    /// <summary>
    /// Maps PagedResult Any[] directly to ViewModel (PagedResultViewModel.Results = object[]).
    /// Unpacks Any, maps each to ViewModel in ViewModel space, puts ViewModels in Results.
    /// Uses TypeRegistry and GenericTypeRegistry for type resolution.
    /// </summary>
    public static PagedResultViewModel ToViewModel(
        this PagedResult source,
        IMappingService mappingService = null,
        IGenericProvider<TypeRegistry> typeRegistryProvider = null,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeProvider = null
        )
    {
        if( source == null )
        {
            return null;
        }

        // Use provided mappingService or the default one
        mappingService ??= GetDefaultMappingService();

        // Map directly to ViewModels - no DTO step
        // Pass IGenericProvider instances directly - they can be resolved in nested calls
        var viewModels = MapResultsDirectly(source.Results, typeRegistryProvider, additionalMappingTypeProvider).ToList();

        var viewModel = new PagedResultViewModel
        {
            Results = viewModels
        };

        return viewModel;
    }

    /// <summary>
    /// Maps PagedResultViewModel Results back to DTO (Any[] for serialization).
    /// Serializes ViewModels in Results to Any[] for HTTP response.
    /// </summary>
    public static PagedResult ToDto(
        this PagedResultViewModel source,
        IMappingService mappingService = null
        )
    {
        if( source == null )
        {
            return null;
        }

        var dto = new PagedResult();

        if( source.Results != null )
        {
            // Map each ViewModel to its DTO type, skipping items without one
            var viewModels = (source.Results ?? Enumerable.Empty<object>())
                .Select( item => item?.GetType().GetDtoType() != null ? item.MapTo( item.GetType(), item.GetType().GetDtoType() ) : null )
                .Where( item => item != null )
                .ToList();

            if( mappingService != null )
            {
                // At this point, we expect viewModels to be DTO instances (protobuf messages),
                // but we still use the type-safe service overload.
                var anyCollection = mappingService.MapToAnyCollection( viewModels );
                // The service decides how each DTO is packed.
                dto.Results.AddRange( anyCollection );
            }
            else
            {
                // Without a service, only protobuf messages are packed. Other objects are dropped.
                foreach( var item in viewModels )
                {
                    if( item is IMessage message )
                    {
                        var packed = Any.Pack( message );
                        dto.Results.Add( packed );
                    }
                }
            }
        }

        return dto;
    }

    /// <summary>
    /// Maps PagedResult Results (Any[]) directly to ViewModels without creating intermediate DTOs.
    /// Direct mapping from Any to ViewModel using reflection and registries.
    /// </summary>
    private static IEnumerable<object> MapResultsDirectly(
        Google.Protobuf.Collections.RepeatedField<Google.Protobuf.WellKnownTypes.Any> source,
        IGenericProvider<TypeRegistry> typeRegistryProvider,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeProvider )
    {
        if( source == null )
        {
            yield break;
        }

        // Get TypeRegistry from provider
        var typeRegistry = typeRegistryProvider?.Create();
        // With no registry nothing can be unpacked, so the whole sequence is empty.
        if( typeRegistry == null )
        {
            yield break;
        }

        // Direct mapping: Unpack Any → Get DTO type → Get ViewModel type → Map DTO to ViewModel
        // No intermediate ViewModel-to-DTO step
        foreach( var any in source )
        {
            if( any == null )
            {
                continue;
            }

            // Unpack Any to DTO using TypeRegistry
            // Note: This is different from Serializer.Deserialize which works with binary data.
            // Any.Unpack uses the TypeRegistry to resolve the type and unpack the Any message.
            object dtoItem = null;
            try
            {
                // Items whose type URL is not in the registry, or whose payload is malformed,
                // throw here and are skipped below.
                dtoItem = any.Unpack( typeRegistry );
            }
            catch
            {
                // Failed to unpack Any - skip this item
                continue;
            }

            if( dtoItem == null )
            {
                continue;
            }

            // Find the corresponding ViewModel type for this DTO type
            // This works with both concrete and abstract DTO types
            var viewModelType = dtoItem.GetMappedToViewModelType(
                typeRegistryProvider,
                additionalMappingTypeProvider );

            if( viewModelType == null )
            {
                // ViewModel type not found - skip this item
                // This is expected for types that don't have ViewModel equivalents
                continue;
            }

            // Map DTO to ViewModel
            // The DTO instance is already concrete (from Any.Unpack), so we can pass it directly
            var viewModel = dtoItem.MapTo( dtoItem.GetType(), viewModelType );
            // Results keep the input order, minus skipped items.
            yield return viewModel;
        }
    }

    /// <summary>
    /// Gets the default IMappingService.
    /// No default is available, so this returns null; IMappingService should be passed in.
    /// </summary>
    private static SolreTro.DataTypes.Mapping.IMappingService GetDefaultMappingService()
    {
        return null;
    }
}
