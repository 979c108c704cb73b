using System;
using Google.Protobuf.Reflection;
using SolreTro.DependencyInjection;
using SolreTro.Reflection;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Mapping context that combines a mapping service and configuration providers.
/// </summary>
public class MappingContext : IMappingContext
{
    /// <summary>
    /// Delegates actual mapping; the two providers are only held and exposed for converters that
    /// need registries.
    /// </summary>
    private readonly IMappingService _mappingService;
    private readonly IGenericProvider<TypeRegistry> _typeRegistryProvider;
    private readonly IGenericProvider<GenericTypeRegistry> _additionalMappingTypeProvider;

    public MappingContext(
        IMappingService mappingService,
        IGenericProvider<TypeRegistry> typeRegistryProvider,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeProvider)
    {
        _mappingService = mappingService ?? throw new ArgumentNullException(nameof(mappingService));
        _typeRegistryProvider = typeRegistryProvider ?? throw new ArgumentNullException(nameof(typeRegistryProvider));
        _additionalMappingTypeProvider = additionalMappingTypeProvider ?? throw new ArgumentNullException(nameof(additionalMappingTypeProvider));
    }

    public IGenericProvider<TypeRegistry> TypeRegistryProvider => _typeRegistryProvider;
    public IGenericProvider<GenericTypeRegistry> AdditionalMappingTypeProvider => _additionalMappingTypeProvider;

    public object? Map(object? source, Type sourceType, Type destinationType)
    {
        return _mappingService.Map(source, sourceType, destinationType);
    }
}

/// <summary>
/// Helper class for providing default/global mapping context.
/// </summary>
/// <remarks>
/// This is useful for tests or applications where you don't have DI set up.
/// For production applications using DI, register MappingService and MappingContext in your container instead.
/// </remarks>
public static class MappingContextHelper
{
    private static IMappingContext? _defaultContext;

    /// <summary>
    /// Gets or creates a default mapping context with basic configuration.
    /// </summary>
    /// <returns>Default mapping context.</returns>
    public static IMappingContext GetDefaultContext()
    {
        // Created lazily without locking; concurrent first calls may each build an instance, which
        // is harmless since it holds no state.
        _defaultContext ??= new DefaultMappingContext();
        return _defaultContext;
    }

    /// <summary>
    /// Sets a custom default mapping context.
    /// </summary>
    /// <param name="context">The context to set as default.</param>
    public static void SetDefaultContext(IMappingContext context)
    {
        // Replaces the process-wide default for every later caller, including a null that
        // GetDefaultContext would then rebuild.
        _defaultContext = context;
    }

    /// <summary>
    /// Fallback context with no registries; any converter that reads either provider fails with
    /// NotSupportedException.
    /// </summary>
    private class DefaultMappingContext : IMappingContext
    {
        public IGenericProvider<TypeRegistry>? TypeRegistryProvider => 
            throw new NotSupportedException("TypeRegistryProvider is not available in default context. Provide a full MappingContext for converters that need DI.");
        
        public IGenericProvider<GenericTypeRegistry>? AdditionalMappingTypeProvider => 
            throw new NotSupportedException("AdditionalMappingTypeProvider is not available in default context. Provide a full MappingContext for converters that need DI.");

        public object? Map(object? source, Type sourceType, Type destinationType)
        {
            return MappingExtensions.MapTo(source, sourceType, destinationType);
        }
    }
}
