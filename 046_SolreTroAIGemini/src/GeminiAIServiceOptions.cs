using System;

namespace SolreTro.AI.Gemini;

/// <summary>
/// Configuration options for the GeminiAIService, set through AddGeminiAIService. The defaults
/// match the overload that takes the key directly.
/// </summary>
public class GeminiAIServiceOptions
{
    /// <summary>
    /// Gets or sets the Google AI API key used for authentication.
    /// </summary>
    public string ApiKey { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the Gemini model to use. Defaults to "gemini-1.5-flash".
    /// </summary>
    public string Model { get; set; } = "gemini-1.5-flash";

    /// <summary>
    /// Gets or sets how long the HTTP client waits for a reply. Defaults to five minutes.
    /// </summary>
    public TimeSpan HttpTimeout { get; set; } = TimeSpan.FromMinutes(5);
}
