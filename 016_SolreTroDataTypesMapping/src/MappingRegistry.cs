using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Thread-safe registry of type conversion functions for mapping between .NET types.
/// </summary>
/// <remarks>
/// The registry stores mapping functions keyed by source and destination type pairs.
/// It supports registration of custom conversion functions and retrieval of applicable
/// mappings at runtime. Thread safety is achieved through a concurrent dictionary.
/// </remarks>
public class MappingRegistry : IMappingRegistry
{
    /// <summary>
    /// Keyed by exact type pair; lookups never consider base types or interfaces.
    /// </summary>
    private readonly ConcurrentDictionary<TypePair, Func<object, object?>> _mappings = new();

    /// <inheritdoc/>
    public void Register<TSource, TDestination>(Func<TSource, TDestination> mappingFunc)
    {
        if (mappingFunc == null)
            throw new ArgumentNullException(nameof(mappingFunc));

        var typePair = new TypePair(typeof(TSource), typeof(TDestination));
        // Registering the same pair again replaces the earlier function. The wrapper casts to
        // TSource, so passing a source of another type throws InvalidCastException.
        _mappings[typePair] = source => mappingFunc((TSource)source);
    }

    /// <inheritdoc/>
    public Func<object, object?>? GetMapping(Type sourceType, Type destinationType)
    {
        var typePair = new TypePair(sourceType, destinationType);
        // Null means no function for that exact pair.
        return _mappings.TryGetValue(typePair, out var mapping) ? mapping : null;
    }

    /// <inheritdoc/>
    public bool HasMapping(Type sourceType, Type destinationType)
    {
        var typePair = new TypePair(sourceType, destinationType);
        return _mappings.ContainsKey(typePair);
    }

    /// <summary>
    /// A null type is rejected at construction, so GetMapping and HasMapping throw
    /// ArgumentNullException for null arguments.
    /// </summary>
    private readonly struct TypePair : IEquatable<TypePair>
    {
        public Type SourceType { get; }
        public Type DestinationType { get; }

        public TypePair(Type sourceType, Type destinationType)
        {
            SourceType = sourceType ?? throw new ArgumentNullException(nameof(sourceType));
            DestinationType = destinationType ?? throw new ArgumentNullException(nameof(destinationType));
        }

        public bool Equals(TypePair other)
        {
            return SourceType == other.SourceType && DestinationType == other.DestinationType;
        }

        public override bool Equals(object? obj)
        {
            return obj is TypePair pair && Equals(pair);
        }

        public override int GetHashCode()
        {
            // Matches Equals: both types take part, so swapped source and destination give
            // different keys.
            return HashCode.Combine(SourceType, DestinationType);
        }
    }
}
