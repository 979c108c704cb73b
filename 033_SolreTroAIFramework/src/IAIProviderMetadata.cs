using System.Collections.Generic;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Provides metadata information about an AI service provider, used for provider discovery,
	/// selection, and display in GenAI applications.
	/// </summary>
	public interface IAIProviderMetadata
    {
        /// <summary>
        /// Gets the unique identifier for the AI service provider (e.g., "OpenAI", "Perplexity", "Claude").
        /// </summary>
        string ProviderId { get; }
        
        /// <summary>
        /// Gets the display name of the AI service provider (e.g., "OpenAI GPT", "Perplexity").
        /// </summary>
        string DisplayName { get; }
        
        /// <summary>
        /// Gets a description of the AI service provider.
        /// </summary>
        string Description { get; }
        
        /// <summary>
        /// Gets the default model for this provider (e.g., "gpt-4o", "llama-3.1-sonar-large-128k-online").
        /// </summary>
        string DefaultModel { get; }
        
        /// <summary>
        /// Gets the list of supported models for this provider.
        /// </summary>
        IEnumerable<string> AvailableModels { get; }
        
        /// <summary>
        /// Gets a value indicating whether this provider supports streaming responses.
        /// </summary>
        bool SupportsStreaming { get; }
        
        /// <summary>
        /// Gets a value indicating whether this provider supports conversation context.
        /// </summary>
        bool SupportsConversation { get; }
        
        /// <summary>
        /// Gets the configuration field name for the API key (e.g., "ApiKey", "ClaudeApiKey").
        /// </summary>
        string ApiKeyFieldName { get; }
        
        /// <summary>
        /// Gets provider-specific configuration parameters and their descriptions.
        /// </summary>
        Dictionary<string, object> ConfigurationParameters { get; }
    }
}
