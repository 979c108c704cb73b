using System;

namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

/// <summary>
/// Represents a property mapping configuration for complex mappings
/// </summary>
public class PropertyMappingRule
{
    /// <summary>
    /// Custom conversion function that takes the source value and returns the destination value
    /// </summary>
    public Func<object, object, object>? Converter { get; set; }

    /// <summary>
    /// Custom source property name if it differs from destination
    /// </summary>
    public string? SourcePropertyName { get; set; }

    /// <summary>
    /// Indicates if this is a nested property path mapping
    /// </summary>
    public bool IsNestedPath { get; set; }
}
