/*
 * Describes the Gemini provider to the framework with fixed values: its names, default and listed
 * models, feature flags, key label and default generation settings.
 */
using System.Collections.Generic;
using SolreTro.AI.Framework;

namespace SolreTro.AI.Gemini;

public class GeminiProviderMetadata : IAIProviderMetadata
{
    public string ProviderId => "Gemini";

    public string DisplayName => "Google Gemini";

    public string Description => "Google's Gemini AI service for text generation and processing.";

    public string DefaultModel => "gemini-2.5-flash";

    /// <summary>
    /// Built anew on each read, with the default model listed first.
    /// </summary>
    public IEnumerable<string> AvailableModels => new[]
    {
        "gemini-2.5-flash",
        "gemini-2.0-flash",
        "gemini-1.5-flash",
        "gemini-1.5-pro"
    };

    public bool SupportsStreaming => true;

    public bool SupportsConversation => true;

    public string ApiKeyFieldName => "Google AI API Key";

    /// <summary>
    /// Each read builds a new dictionary, so a caller that edits it changes only its own copy.
    /// </summary>
    public Dictionary<string, object> ConfigurationParameters => new()
    {
        { "MaxTokens", 8192 },
        { "Temperature", 0.7 },
        { "TopP", 0.9 },
        { "TopK", 40 }
    };
}
