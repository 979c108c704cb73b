using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Type = System.Type;
using Any = Google.Protobuf.WellKnownTypes.Any;
using SolreTro.DependencyInjection;
using SolreTro.Reflection;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Service for bidirectional mapping between .NET types and protobuf Any messages.
/// </summary>
/// <remarks>
/// This service provides high-level mapping operations for converting objects
/// to/from protobuf Any messages, with support for a type registry.
/// </remarks>
public class MappingService : IMappingService
{
    private readonly IGenericProvider<TypeRegistry> _defaultTypeRegistryProvider;
    private readonly IGenericProvider<GenericTypeRegistry> _defaultAdditionalMappingTypeProvider;

    public MappingService(
        IGenericProvider<TypeRegistry> typeRegistryProvider,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeProvider)
    {
        _defaultTypeRegistryProvider = typeRegistryProvider ?? throw new ArgumentNullException(nameof(typeRegistryProvider));
        _defaultAdditionalMappingTypeProvider = additionalMappingTypeProvider ?? throw new ArgumentNullException(nameof(additionalMappingTypeProvider));
    }

    /// <summary>
    /// Maps a .NET object from the given source type to the given destination type.
    /// </summary>
    public object? Map(object? source, Type sourceType, Type destinationType)
    {
        if (source is null)
            return null;

        // Always goes through MappingExtensions; the registries held by this service are not used
        // for plain mapping.
        return source.MapTo(sourceType, destinationType);
    }

    /// <summary>
    /// Maps a collection of .NET objects to protobuf Any messages.
    /// </summary>
    public IEnumerable<Any> MapToAnyCollection(IEnumerable<object> source)
    {
        if (source is null)
            return Enumerable.Empty<Any>();

        // Items that are not protobuf messages are dropped silently, so the result may hold fewer
        // elements than the input. ToList makes the result eager.
        return source
            .Where(item => item is not null)
            .Select(item => item is IMessage message ? Any.Pack(message) : null)
            .Where(any => any is not null)
            .ToList()!;
    }

    /// <summary>
    /// Maps a collection of protobuf Any messages to .NET objects.
    /// </summary>
    public IEnumerable<object> MapFromAnyCollection(RepeatedField<Any> source)
    {
        if (source is null)
            return Enumerable.Empty<object>();

        // One registry per call; Unpack can only resolve message types it contains.
        var typeRegistry = _defaultTypeRegistryProvider.Create();
        return source
            .Where(any => any is not null)
            .Select(any =>
            {
                try
                {
                    // Unknown or corrupt payloads become null and are filtered out, so failures
                    // shrink the result instead of throwing.
                    return any.Unpack(typeRegistry);
                }
                catch
                {
                    return null;
                }
            })
            .Where(item => item is not null)
            .ToList()!;
    }
}
