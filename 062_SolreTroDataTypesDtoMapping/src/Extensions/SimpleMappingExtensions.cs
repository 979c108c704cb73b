using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AutoMapper;

namespace SolreTro.DataTypes.Dto.Mapping.Extensions;

/// <summary>
/// Simple mapping extensions between DTO and Model classes.
/// Uses reflection-based mapping for public properties with matching names and assignable types.
/// </summary>
public static class SimpleMappingExtensions
{
    /// <summary>
    /// Cache for property mappings to avoid repeated reflection calls.
    /// Key: (sourceType, destinationType)
    /// Value: (sourceProperty, destinationProperty) pairs that can be mapped
    /// </summary>
    private static readonly ConcurrentDictionary<(Type sourceType, Type destType), PropertyMappingInfo> PropertyMappingCache = new();

    /// <summary>
    /// Generic mapping using cached property mappings.
    /// </summary>
    public static TDto? ToDto<TModel, TDto>(this TModel? source)
        where TModel : class
        where TDto : class, new()
    {
        // Null input gives null instead of an empty destination object.
        if (source == null)
            return null;

        var destination = new TDto();
        MapProperties(source, destination);
        return destination;
    }

    /// <summary>
    /// Generic mapping using cached property mappings.
    /// </summary>
    public static TModel? ToModel<TDto, TModel>(this TDto? source)
        where TDto : class
        where TModel : class, new()
    {
        if (source == null)
            return default;

        var destination = new TModel();
        MapProperties(source, destination);
        return destination;
    }

    /// <summary>
    /// Bulk mapping for collections.
    /// </summary>
    public static IEnumerable<TDto> ToDtos<TModel, TDto>(this IEnumerable<TModel>? source)
        where TModel : class
        where TDto : class, new()
    {
        if (source == null)
            return Enumerable.Empty<TDto>();

        // Lazily evaluated, so each enumeration maps the items again and yields new objects.
        return source.Select(item => ToDto<TModel, TDto>(item));
    }

    /// <summary>
    /// Bulk mapping for collections.
    /// </summary>
    public static IEnumerable<TModel> ToModels<TDto, TModel>(this IEnumerable<TDto>? source)
        where TDto : class
        where TModel : class, new()
    {
        if (source == null)
            return Enumerable.Empty<TModel>();

        return source.Select(item => ToModel<TDto, TModel>(item));
    }

    /// <summary>
    /// Cached property mapping info for performance optimization.
    /// </summary>
    private class PropertyMappingInfo
    {
        /// <summary>
        /// Pairs are built once per type pair and reused by every later mapping.
        /// </summary>
        public List<(PropertyInfo sourceProperty, PropertyInfo destProperty)> MappableProperties { get; set; } = new();
    }

    /// <summary>
    /// Maps properties using cached property mappings.
    /// </summary>
    private static void MapProperties<TSource, TDest>(TSource source, TDest destination)
    {
        if (source == null || destination == null)
            return;

        // Cache keys use the static generic types, so properties added only on a derived runtime
        // type are not copied.
        var sourceType = typeof(TSource);
        var destType = typeof(TDest);

        // GetOrAdd may run the factory more than once under contention, but every run yields the
        // same pairs, so the stored result is the same.
        var mappingInfo = PropertyMappingCache.GetOrAdd((sourceType, destType), key =>
        {
            // Cache readable source properties and writable destination properties
            var sourceReadableProperties = key.sourceType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead).ToList();
            // Names match case-insensitively, so Amount and amount map to each other; two
            // destination properties differing only in case would make ToDictionary throw.
            var destWritableProperties = key.destType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite).ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

            var mappableProperties = new List<(PropertyInfo, PropertyInfo)>();

            foreach (var sourceProp in sourceReadableProperties)
            {
                if (destWritableProperties.TryGetValue(sourceProp.Name, out var destProp))
                {
                    // Check if types are compatible (handles nullable types)
                    if (IsAssignable(destProp.PropertyType, sourceProp.PropertyType))
                    {
                        mappableProperties.Add((sourceProp, destProp));
                    }
                }
            }

            return new PropertyMappingInfo { MappableProperties = mappableProperties };
        });

        // Execute the cached mapping - single property access per iteration
        foreach (var (sourceProperty, destProperty) in mappingInfo.MappableProperties)
        {
            try
            {
                var value = sourceProperty.GetValue(source);
                // A null source value is skipped for reference-type destinations, so the
                // destination keeps its constructor default.
                if (value != null)
                {
                    destProperty.SetValue(destination, value);
                }
                else if (destProperty.PropertyType.IsNullable())
                {
                    // Only set to null if destination is a nullable value type
                    destProperty.SetValue(destination, null);
                }
            }
            catch
            {
                // Skip properties that can't be mapped directly due to conversion issues
            }
        }
    }

    /// <summary>
    /// Checks if a value of sourceType can be assigned to destinationType, handling nullable types correctly.
    /// </summary>
    private static bool IsAssignable(Type destinationType, Type sourceType)
    {
        // Nullable and non-nullable forms of the same value type count as assignable in either
        // direction; a null into a non-nullable target is avoided by the null check above.
        if (destinationType.IsAssignableFrom(sourceType))
            return true;

        // Handle nullable types
        var destUnderlyingType = Nullable.GetUnderlyingType(destinationType) ?? destinationType;
        var sourceUnderlyingType = Nullable.GetUnderlyingType(sourceType) ?? sourceType;

        return destUnderlyingType.IsAssignableFrom(sourceUnderlyingType);
    }
}

/// <summary>
/// Helper extensions for reflection type checking.
/// </summary>
internal static class TypeExtensions
{
    /// <summary>
    /// Checks if a type is a nullable value type.
    /// </summary>
    public static bool IsNullable(this Type type)
    {
        // True only for Nullable value types, not for reference types.
        return (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>));
    }
}
