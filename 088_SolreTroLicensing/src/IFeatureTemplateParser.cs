using System.Collections.Generic;

namespace SolreTro.Licensing;

/// <summary>
/// Parses feature template JSON into flattened node hierarchy.
/// </summary>
public interface IFeatureTemplateParser
{
    /// <summary>
    /// Parses feature template JSON.
    /// </summary>
    /// <param name="templateJson">Template JSON content.</param>
    /// <returns>Ordered list of feature nodes.</returns>
    List<FeatureNode> ParseTemplate(string templateJson);
}
