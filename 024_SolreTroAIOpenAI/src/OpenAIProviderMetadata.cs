using System.Collections.Generic;
using SolreTro.AI.Framework;

namespace SolreTro.AI.OpenAI;

/// <summary>
/// Describes the OpenAI provider to the framework; every member is a constant, so no instance
/// state is kept.
/// </summary>
public class OpenAIProviderMetadata : IAIProviderMetadata
{
    public string ProviderId => "OpenAI";

    public string DisplayName => "OpenAI";

    public string Description => "OpenAI's GPT models for text generation and processing.";

    public string DefaultModel => "gpt-4o";

    /// <summary>
    /// A new array is built on each read, so callers can change it without affecting later reads.
    /// </summary>
    public IEnumerable<string> AvailableModels => new[]
    {
        "gpt-4o",
        "gpt-4o-mini",
        "gpt-4-turbo",
        "gpt-4",
        "gpt-3.5-turbo"
    };

    public bool SupportsStreaming => true;

    public bool SupportsConversation => true;

    public string ApiKeyFieldName => "OpenAI API Key";

    /// <summary>
    /// A new dictionary is built on each read, so edits by a caller never change these for others.
    /// </summary>
    public Dictionary<string, object> ConfigurationParameters => new()
    {
        { "Model", DefaultModel }
    };
}
