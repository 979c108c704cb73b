/*
 * Builds default JSON metadata, but for CitationReportFileData attaches a
 * StyleDefinitionStringConverter to the LinkedStyleDefinition and AttachedStyleDefinition
 * properties.
 */
namespace SolreTro.Windows.Reporting.CitationReport
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization.Metadata;

    using SolreTro.Api.Dto;

    internal class DtoJsonTypeInfoResolver : DefaultJsonTypeInfoResolver
    {
        public override JsonTypeInfo GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            // Every other type gets the unchanged default contract.
            var typeInfo = base.GetTypeInfo(type, options);

            if (type == typeof(CitationReportFileData))
            {
                foreach (var propertyInfo in typeInfo.Properties)
                {
                    // JsonPropertyInfo.Name is the serialized JSON name, so this comparison uses
                    // the name after any naming policy or JsonPropertyName attribute.
                    if (propertyInfo.Name == nameof(CitationReportFileData.LinkedStyleDefinition) || propertyInfo.Name == nameof(CitationReportFileData.AttachedStyleDefinition))
                    {
                        // Apply custom converter
                        propertyInfo.CustomConverter = new StyleDefinitionStringConverter();
                    }
                }
            }

            return typeInfo;
        }
    }
}
