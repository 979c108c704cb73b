using System.Linq;

namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

/// <summary>
/// Examples of how to register complex property mappings
/// </summary>
public static class PropertyMappingExamples
{
    /// <summary>
    /// Example: Register a mapping for FuzzyDateTimeOffset that ignores computed properties
    /// </summary>
    public static void RegisterFuzzyDateTimeOffsetMappings()
    {
        // Example of ignoring computed properties when mapping from DTO to ViewModel
        PropertyMappingRegistry.Register<Dto.FuzzyDateTimeOffset, FuzzyDateTimeOffset>(config =>
        {
            // Ignore computed properties that would overwrite our core values
            config.Ignore(vm => vm.DateTimeOffset);
            // Ignore names destination properties, and these names are checked case-insensitively
            // against destination property names.
            config.Ignore(vm => vm.DateTime);
            config.Ignore(vm => vm.DateString);
            config.Ignore(vm => vm.DateTimeString);
        });

        // Example mapping from ViewModel back to DTO
        PropertyMappingRegistry.Register<FuzzyDateTimeOffset, Dto.FuzzyDateTimeOffset>(config =>
        {
            // Only DateTimeOffset is skipped in this direction; every other property with a
            // matching name and type is still copied.
            config.Ignore(dto => dto.DateTimeOffset);
        });
    }

    /// <summary>
    /// Example: Register a mapping with complex property transformations
    /// </summary>
    public static void RegisterApiKeyMappings()
    {
        // The collection is converted element by element with the same mapper, so ApiKeyParameter
        // needs no registration of its own.
        PropertyMappingRegistry.Register<Dto.ApiKey, ApiKeyViewModel>(config =>
        {
            // Handle collection mapping that might need special processing
            config.MapProperty(vm => vm.ApiKeyParameters, dto =>
                dto.ApiKeyParameters.ToViewModels<Dto.ApiKeyParameter, ApiKeyParameterViewModel>().ToArray());
        });

        // Reverse mapping
        PropertyMappingRegistry.Register<ApiKeyViewModel, Dto.ApiKey>(config =>
        {
            // Map back to DTO format
            config.MapProperty(dto => dto.ApiKeyParameters, vm => new Google.Protobuf.Collections.RepeatedField<Dto.ApiKeyParameter>());
        });
    }

    /// <summary>
    /// Example: Map properties with different names
    /// </summary>
    public static void RegisterPropertyNameMapping()
    {
        // Example source and destination types
        PropertyMappingRegistry.Register<SourceType, DestType>(config =>
        {
            // Map from "OldPropertyName" to "NewPropertyName"
            config.MapPropertyFrom(dest => dest.NewPropertyName, source => source.OldPropertyName);
        });
    }
}

// Example classes for demonstration
public class SourceType
{
    /// <summary>
    /// Demo pair with no shared property names, so only the MapPropertyFrom rule links them.
    /// </summary>
    public string? OldPropertyName { get; set; }
}

public class DestType
{
    public string? NewPropertyName { get; set; }
}
