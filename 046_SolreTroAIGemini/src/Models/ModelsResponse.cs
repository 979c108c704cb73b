using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolreTro.AI.Gemini.Models;

/// <summary>
/// The body of the Gemini "list models" reply: the models the key may use. Only the fields that
/// GeminiAIService reads are kept; the rest of the JSON is skipped.
/// </summary>
public class ModelsResponse
{
    [JsonPropertyName("models")]
    public List<ModelInfo> Models { get; set; }
}

/// <summary>
/// One entry of the model list. Name comes as "models/gemini-2.5-flash".
/// </summary>
public class ModelInfo
{
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("supportedGenerationMethods")]
    public List<string> SupportedGenerationMethods { get; set; }
}
