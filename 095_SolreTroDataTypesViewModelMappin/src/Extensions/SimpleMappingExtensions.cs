using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

/// <summary>
/// Simple mapping extensions that work with generic types from the type map.
/// Uses convention-based mapping (same property names) with caching for performance.
/// </summary>
public static class SimpleMappingExtensions
{
    /// <summary>
    /// Cache for property mappings to avoid repeated reflection on each call.
    /// </summary>
    private static readonly ConcurrentDictionary<(Type SourceType, Type DestType), PropertyMappingInfo> PropertyMappingCache = new();

    /// <summary>
    /// Cached information about which properties can be mapped between two types.
    /// </summary>
    private class PropertyMappingInfo
    {
        /// <summary>
        /// Source is null for converter-only entries that have no matching source property.
        /// </summary>
        public System.Collections.Generic.List<(PropertyInfo Source, PropertyInfo Dest, PropertyMappingRule? Rule)> MappableProperties { get; set; } = new();
        /// <summary>
        /// Set when the cache entry is built; not read in MapProperties.
        /// </summary>
        public bool HasNullableProperties { get; set; }
        public bool HasCustomConfiguration { get; set; }
    }

    /// <summary>
    /// Converts a DTO to a View Model using direct reflection-based mapping.
    /// Property mappings are computed once per type pair and cached.
    /// Identically-named properties are mapped by convention, and registered
    /// configurations can ignore, rename or convert properties.
    /// </summary>
    /// <typeparam name="TDto">The source Dto type</typeparam>
    /// <typeparam name="TViewModel">The destination ViewModel type</typeparam>
    /// <param name="source">The source DTO instance to convert</param>
    /// <returns>The mapped ViewModel instance, or null if source is null</returns>
    public static TViewModel? ToViewModel<TDto, TViewModel>(this TDto? source)
        where TDto : class
        where TViewModel : class, new()
    {
        if (source == null)
        {
            return null;
        }

        var viewModel = new TViewModel();
        MapProperties(source, viewModel);
        return viewModel;
    }

    /// <summary>
    /// Converts a View Model to a DTO using direct reflection-based mapping.
    /// Property mappings are computed once per type pair and cached.
    /// Identically-named properties are mapped by convention, and registered
    /// configurations can ignore, rename or convert properties.
    /// </summary>
    /// <typeparam name="TViewModel">The source ViewModel type</typeparam>
    /// <typeparam name="TDto">The destination Dto type</typeparam>
    /// <param name="source">The source ViewModel instance to convert</param>
    /// <returns>The mapped DTO instance, or null if source is null</returns>
    public static TDto? ToDto<TViewModel, TDto>(this TViewModel? source)
        where TViewModel : class
        where TDto : class, new()
    {
        if (source == null)
        {
            return null;
        }

        var dto = new TDto();
        MapProperties(source, dto);
        return dto;
    }

    /// <summary>
    /// Converts a collection of DTOs to a collection of View Models using direct reflection-based mapping
    /// </summary>
    /// <typeparam name="TDto">The source Dto type</typeparam>
    /// <typeparam name="TViewModel">The destination ViewModel type</typeparam>
    /// <param name="source">The source DTO collection to convert</param>
    /// <returns>The mapped ViewModel collection, or empty collection if source is null</returns>
    public static System.Collections.Generic.IEnumerable<TViewModel> ToViewModels<TDto, TViewModel>(this System.Collections.Generic.IEnumerable<TDto>? source)
        where TDto : class
        where TViewModel : class, new()
    {
        // Null items are dropped, so the result can be shorter than the input.
        return source == null
            ? Enumerable.Empty<TViewModel>()
            : source.Select(item => item.ToViewModel<TDto, TViewModel>()).Where(x => x != null)!;
    }

    /// <summary>
    /// Converts a collection of View Models to a collection of DTOs using direct reflection-based mapping
    /// </summary>
    /// <typeparam name="TViewModel">The source ViewModel type</typeparam>
    /// <typeparam name="TDto">The destination Dto type</typeparam>
    /// <param name="source">The source ViewModel collection to convert</param>
    /// <returns>The mapped DTO collection, or empty collection if source is null</returns>
    public static System.Collections.Generic.IEnumerable<TDto> ToDtos<TViewModel, TDto>(this System.Collections.Generic.IEnumerable<TViewModel>? source)
        where TViewModel : class
        where TDto : class, new()
    {
        // Unlike ToViewModels, null items are kept here and come out as null DTOs.
        return source == null
            ? Enumerable.Empty<TDto>()
            : source.Select(item => item.ToDto<TViewModel, TDto>()!);
    }

    /// <summary>
    /// Maps properties from source to destination using cached property information for performance.
    /// </summary>
    /// <typeparam name="TSource">Source object type</typeparam>
    /// <typeparam name="TDest">Destination object type</typeparam>
    /// <param name="source">Source object to map from</param>
    /// <param name="destination">Destination object to map to</param>
    private static void MapProperties<TSource, TDest>(TSource source, TDest destination)
    {
        // TSource and TDest are the static types from the callers, so the cache key is the
        // declared pair, not the runtime type.
        if (source == null || destination == null)
        {
            return;
        }

        var sourceType = typeof(TSource);
        var destType = typeof(TDest);

        // Get or create cached property mapping information
        var mappingInfo = PropertyMappingCache.GetOrAdd((sourceType, destType), key =>
        {
            // Built once per pair. GetOrAdd may run this factory more than once under contention,
            // which only repeats the same reflection work.
            var sourceProperties = key.SourceType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead).ToList();
            // Destination lookup ignores case, so source "id" matches destination "Id".
            var destProperties = key.DestType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite).ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

            // Check if there's a custom configuration
            var hasConfiguration = PropertyMappingRegistry.TryGetConfiguration(key.SourceType, key.DestType, out var config);
            var mappableProps = new System.Collections.Generic.List<(PropertyInfo Source, PropertyInfo Dest, PropertyMappingRule? Rule)>();

            // First, handle convention-based mapping for matching property names
            foreach (var sourceProp in sourceProperties)
            {
                PropertyMappingRule? rule = null;

                // Check if there's a rule for this property
                var sourcePropName = sourceProp.Name;
                // Rules are keyed by destination name. This lookup with a source name only works
                // because a same-named destination is assumed.
                if (hasConfiguration && config!.TryGetRule(sourceProp.Name, out var configRule))
                {
                    rule = configRule;
                    // If rule specifies a different source property name, find it
                    if (!string.IsNullOrEmpty(configRule.SourcePropertyName))
                    {
                        var customSourceProp = key.SourceType.GetProperty(configRule.SourcePropertyName, BindingFlags.Public | BindingFlags.Instance);
                        if (customSourceProp != null)
                        {
                            // The indexer throws KeyNotFoundException if no writable destination
                            // has this name, and that fails the whole cache build.
                            mappableProps.Add((customSourceProp, destProperties[sourceProp.Name], configRule));
                            continue; // Skip the regular convention-based mapping
                        }
                    }
                }

                // Fall back to convention-based mapping
                if (destProperties.TryGetValue(sourcePropName, out var destProp))
                {
                    // Check if property is explicitly ignored in configuration
                    if (hasConfiguration && config!.IsIgnored(sourcePropName))
                    {
                        // This check runs only when names match by convention. Renamed and
                        // converter rules are filtered at copy time instead.
                        continue; // Skip this property
                    }

                    // Even if there is no rule, we will still just copy over the property,
                    // because it has the same name.

                    if (rule?.Converter != null || IsAssignable(destProp.PropertyType, sourceProp.PropertyType))
                    {
                        mappableProps.Add((sourceProp, destProp, rule));
                    }
                }
            }

            // Now handle configured property renamings (different source property names mapping to destination properties)
            if (hasConfiguration)
            {
                var rules = config!.GetRules();
                foreach (var rulePair in rules)
                {
                    var destPropName = rulePair.Key;
                    var rule = rulePair.Value;

                    // Skip if we already have a mapping for this destination property
                    if (destProperties.TryGetValue(destPropName, out var destProp) && !mappableProps.Any(p => p.Dest.Name.Equals(destPropName, StringComparison.OrdinalIgnoreCase)))
                    {
                        // This property mapping has a converter but no explicit source property name,
                        // we'll handle it during property copying
                        if (rule.Converter != null)
                        {
                            // Add with null source property since we'll use the converter directly
                            mappableProps.Add((null!, destProp, rule));
                        }
                        else if (!string.IsNullOrEmpty(rule.SourcePropertyName))
                        {
                            var renamedSourceProp = key.SourceType.GetProperty(rule.SourcePropertyName, BindingFlags.Public | BindingFlags.Instance);
                            if (renamedSourceProp != null && renamedSourceProp.CanRead)
                            {
                                mappableProps.Add((renamedSourceProp, destProp, rule));
                            }
                        }
                    }
                }
            }

            // When configuration exists, it is captured at this point; later registrations for the
            // pair do not change the list.
            return new PropertyMappingInfo
            {
                MappableProperties = mappableProps,
                HasNullableProperties = destType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Any(p => p.PropertyType.IsNullable()),
                HasCustomConfiguration = hasConfiguration
            };
        });

        // Get configuration instance for runtime use (for nested path handling)
        PropertyMappingRegistry.TryGetConfiguration(sourceType, destType, out var runtimeConfig);

        // A per-property failure is swallowed, so one bad property leaves its destination at the
        // default while the rest are copied.
        foreach (var (sourceProp, destProp, rule) in mappingInfo.MappableProperties)
        {
            try
            {
                // Check if property is explicitly ignored at runtime
                if (runtimeConfig != null && runtimeConfig.IsIgnored(destProp.Name))
                {
                    continue; // Skip this property
                }

                object? value = null;

                // Use converter if available
                if (rule?.Converter != null)
                {
                    // When both a converter and a source property exist, the converter wins.
                    value = rule.Converter(source!, destination!);
                }
                else if (sourceProp != null)
                {
                    // Direct property access
                    value = sourceProp.GetValue(source);
                }

                // A null from a non-nullable value-type source leaves the destination default
                // unchanged.
                if (value != null)
                {
                    if (rule?.IsNestedPath == true)
                    {
                        // Handle nested property assignment
                        SetNestedProperty(destination!, destProp.Name, value);
                    }
                    else
                    {
                        // A source collection or object is assigned by reference; nothing is
                        // deep-copied.
                        destProp.SetValue(destination, value);
                    }
                }
                else if (value == null && destProp.PropertyType.IsNullable())
                {
                    // Explicitly set to null if the value is null and the property allows it
                    destProp.SetValue(destination, null);
                }
            }
            catch
            {
                // Silently ignore mapping errors - mapping will continue with other properties
            }
        }

        // Rules for dotted destination paths have no single destination property, so they are applied here
        if (runtimeConfig != null)
        {
            foreach (var rulePair in runtimeConfig.GetRules())
            {
                var nestedRule = rulePair.Value;
                if (!nestedRule.IsNestedPath || !rulePair.Key.Contains('.'))
                {
                    continue;
                }

                try
                {
                    // Only MapPropertyPath makes these rules, and it always gives a converter.
                    var nestedValue = nestedRule.Converter!(source!, destination!);
                    if (nestedValue != null)
                    {
                        SetNestedProperty(destination!, rulePair.Key, nestedValue);
                    }
                }
                catch
                {
                    // Silently ignore mapping errors - mapping will continue with other properties
                }
            }
        }
    }

    /// <summary>
    /// Sets a nested property value using dot notation (e.g., "Author.Id")
    /// </summary>
    /// <param name="target">The root object</param>
    /// <param name="propertyPath">The property path using dot notation</param>
    /// <param name="value">The value to set</param>
    private static void SetNestedProperty(object target, string propertyPath, object value)
    {
        // A path without dots skips the loop and sets the property on the target directly.
        var pathParts = propertyPath.Split('.');
        var current = target;

        // Navigate through the path, ensuring objects exist along the way
        for (var i = 0; i < pathParts.Length - 1; i++)
        {
            // Missing intermediate properties stop the walk quietly and nothing is set.
            var prop = current.GetType().GetProperty(pathParts[i], BindingFlags.Public | BindingFlags.Instance);
            if (prop == null) return;

            var nextValue = prop.GetValue(current);
            if (nextValue == null)
            {
                // Create a new instance if the nested object is null
                nextValue = Activator.CreateInstance(prop.PropertyType);
                // Activator.CreateInstance needs a parameterless constructor; otherwise it throws,
                // and the caller's catch swallows it.
                prop.SetValue(current, nextValue);
            }

            current = nextValue!;
        }

        // Set the final property value
        var finalProperty = current.GetType().GetProperty(pathParts[^1], BindingFlags.Public | BindingFlags.Instance);
        finalProperty?.SetValue(current, value);
    }

    /// <summary>
    /// Checks if the destination type can accept the source type as a value.
    /// Handles nullable types and inheritance relationships.
    /// </summary>
    /// <param name="destinationType">Type of the destination property</param>
    /// <param name="sourceType">Type of the source property</param>
    /// <returns>True if the destination type can accept the source type</returns>
    private static bool IsAssignable(Type destinationType, System.Type sourceType)
    {
        // Handle straightforward assignability (same types or inheritance relationships)
        if (destinationType.IsAssignableFrom(sourceType))
            return true;

        /*
         * Handle nullable type scenarios:
         *
         * This is a rather convoluted way of saying we want to check if two things are compatible,
         * with some wiggle room for nullibility, and whether they be boxed or unboxed.
         */

        // Get the underlying type from a nullable type, or use the type itself if it's not nullable
        var underlyingDestType = Nullable.GetUnderlyingType(destinationType) ?? destinationType;
        // Unwrapping both sides lets int map to int? and int? map to int. A null int? still
        // reaches SetValue and is handled by the caller.
        var sourceUnderlyingType = Nullable.GetUnderlyingType(sourceType) ?? sourceType;

        // Check if the non-nullable destination type can accept the non-nullable source type
        return underlyingDestType.IsAssignableFrom(sourceUnderlyingType);
    }
}
