using System;
using System.Collections.Concurrent;

namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

/// <summary>
/// Registry for property mapping configurations to handle complex mappings
/// where property names differ or custom logic is required.
/// </summary>
public static class PropertyMappingRegistry
{
    /// <summary>
    /// Keyed by the exact ordered pair, so A to B and B to A are separate entries.
    /// </summary>
    private static readonly ConcurrentDictionary<(Type SourceType, Type DestType), IPropertyMappingConfiguration> Configurations = new();

    /// <summary>
    /// Registers property-level mapping configuration for a transformation.
    /// </summary>
    /// <typeparam name="TSource">Source used for mapping.</typeparam>
    /// <typeparam name="TDest">Destination to which mapping should occur.</typeparam>
    /// <param name="configure">Configuration function used to specify the mapping.</param>
    public static void Register<TSource, TDest>(Action<PropertyMappingConfiguration<TSource, TDest>> configure)
    {
        // The configuration is filled in before it is stored, so readers never see a half-built
        // one.
        var config = new PropertyMappingConfiguration<TSource, TDest>();
        configure(config);
        // Registering the same pair again replaces the earlier configuration. Mappings already
        // cached by SimpleMappingExtensions keep their old property list.
        Configurations[(typeof(TSource), typeof(TDest))] = config;
    }

    internal static bool TryGetConfiguration(Type sourceType, Type destType, out IPropertyMappingConfiguration? configuration)
    {
        return Configurations.TryGetValue((sourceType, destType), out configuration);
    }
}
