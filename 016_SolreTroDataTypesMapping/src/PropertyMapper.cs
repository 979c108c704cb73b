using System;
using System.Linq;
using System.Reflection;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Shared property mapping utility for copying properties between objects.
/// Extracts common reflection-based property copying logic.
/// </summary>
internal static class PropertyMapper
{
    /// <summary>
    /// Maps properties from source to destination using reflection.
    /// </summary>
    /// <param name="source">The source object.</param>
    /// <param name="destination">The destination object.</param>
    public static void MapProperties(object source, object destination)
    {
        // A null on either side is a silent no-op rather than an error, so callers cannot tell
        // "nothing copied" from "nothing to copy".
        if (source == null || destination == null)
            return;

        // Runtime types are used here, so properties declared only on a derived type are copied
        // too; the generic overload sees only the static types.
        var sourceType = source.GetType();
        var destinationType = destination.GetType();

        var sourceProperties = sourceType.GetProperties(
            BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead);

        // Names are matched exactly and case-sensitively; the dictionary would throw on duplicate
        // names, which a new-hiding property in a derived type can produce.
        var destinationProperties = destinationType.GetProperties(
            BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanWrite)
            .ToDictionary(p => p.Name, p => p);

        foreach (var sourceProp in sourceProperties)
        {
            if (destinationProperties.TryGetValue(sourceProp.Name, out var destProp))
            {
                try
                {
                    var value = sourceProp.GetValue(source);
                    // Null source values are never written, so a destination keeps its existing
                    // value rather than being cleared.
                    if (value != null && IsAssignable(destProp.PropertyType, sourceProp.PropertyType))
                    {
                        destProp.SetValue(destination, value);
                    }
                }
                catch
                {
                    // Skip properties that cannot be mapped
                }
            }
        }
    }

    /// <summary>
    /// Maps properties from source to destination using reflection (generic version).
    /// </summary>
    /// <typeparam name="TSource">The source type.</typeparam>
    /// <typeparam name="TDestination">The destination type.</typeparam>
    /// <param name="source">The source object.</param>
    /// <param name="destination">The destination object.</param>
    public static void MapProperties<TSource, TDestination>(TSource source, TDestination destination)
    {
        if (source == null || destination == null)
            return;

        var sourceType = typeof(TSource);
        // Unlike the object overload, only properties declared on the static type arguments are
        // visited.
        var destinationType = typeof(TDestination);

        var sourceProperties = sourceType.GetProperties(
            BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead);

        var destinationProperties = destinationType.GetProperties(
            BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanWrite)
            .ToDictionary(p => p.Name, p => p);

        foreach (var sourceProp in sourceProperties)
        {
            if (destinationProperties.TryGetValue(sourceProp.Name, out var destProp))
            {
                try
                {
                    var value = sourceProp.GetValue(source);
                    // Null values and unassignable types are skipped, and any getter or setter
                    // exception is swallowed below, so one bad property never stops the rest.
                    if (value != null && IsAssignable(destProp.PropertyType, sourceProp.PropertyType))
                    {
                        destProp.SetValue(destination, value);
                    }
                }
                catch
                {
                    // Skip properties that cannot be mapped
                }
            }
        }
    }

    /// <summary>
    /// Checks if the source type is assignable to the destination type, considering nullable types.
    /// </summary>
    private static bool IsAssignable(Type destinationType, Type sourceType)
    {
        if (destinationType.IsAssignableFrom(sourceType))
            return true;

        // Unwrapping Nullable lets int copy into int? and int? into int; a null int? never reaches
        // the setter because null values are filtered out earlier.
        var destUnderlying = Nullable.GetUnderlyingType(destinationType) ?? destinationType;
        var sourceUnderlying = Nullable.GetUnderlyingType(sourceType) ?? sourceType;

        return destUnderlying.IsAssignableFrom(sourceUnderlying);
    }
}
