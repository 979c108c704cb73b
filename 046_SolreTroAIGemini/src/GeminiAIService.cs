using GenerativeAI;
using GenerativeAI.Types;
using SolreTro.AI.Framework;
using SolreTro.AI.Gemini.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.AI.Gemini;

/// <summary>
/// Gemini AI service for multimodal AI conversations and API interactions.
/// </summary>
public class GeminiAIService : IAIService, IDisposable
{
    #region Private Fields

    private readonly ILogger<GeminiAIService>? logger;
    private readonly IAIAuditTrail? auditTrail;
    private readonly string apiKey;
    private readonly string model;
    private readonly GenerativeModel generativeModel;
    private bool disposed;

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the name of the AI provider.
    /// </summary>
    public string ProviderName => "Gemini";

    /// <summary>
    /// Gets the audit trail service used for logging AI interactions.
    /// </summary>
    public IAIAuditTrail? AuditTrail => this.auditTrail;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the GeminiAIService class.
    /// </summary>
    /// <param name="apiKey">The API key for Gemini service.</param>
    /// <param name="logger">Optional logger for logging AI interactions.</param>
    /// <param name="auditTrail">Optional audit trail service for logging AI interactions.</param>
    /// <param name="model">Optional model name to use (defaults to "gemini-1.5-flash").</param>
    public GeminiAIService(string apiKey, ILogger<GeminiAIService>? logger = null, IAIAuditTrail? auditTrail = null, string? model = "gemini-1.5-flash")
    {
        if (string.IsNullOrWhiteSpace(apiKey))
        {
            throw new ArgumentNullException(nameof(apiKey), "API key cannot be null or empty.");
        }

        this.apiKey = apiKey;
        this.logger = logger;
        this.auditTrail = auditTrail;
        // The default only applies when the argument is left out. An explicit null picks a
        // different model than the declared default, so callers that pass null get
        // "gemini-2.5-flash".
        this.model = model ?? "gemini-2.5-flash";
        
        // Initialize the GenerativeModel
        this.generativeModel = new GenerativeModel(apiKey, this.model);

        if (this.logger != null)
        {
            this.logger.LogInformation("GeminiAIService initialized with model: {Model}", this.model);
        }
    }

    /// <summary>
    /// Initializes a new instance of the GeminiAIService class that sends its requests through the given client.
    /// </summary>
    /// <param name="apiKey">The API key for Gemini service.</param>
    /// <param name="logger">Optional logger for logging AI interactions.</param>
    /// <param name="auditTrail">Optional audit trail service for logging AI interactions.</param>
    /// <param name="model">Optional model name to use.</param>
    /// <param name="httpClient">The client, with its timeout, that the model's requests go through.</param>
    public GeminiAIService(string apiKey, ILogger<GeminiAIService>? logger, IAIAuditTrail? auditTrail, string? model, HttpClient httpClient)
        : this(apiKey, logger, auditTrail, model)
    {
        this.generativeModel = new GenerativeModel(apiKey, this.model, httpClient: httpClient);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Sends a message to the Gemini AI service.
    /// </summary>
    /// <param name="message">The message to send.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The AI service response.</returns>
    public async Task<string> SendMessageAsync(string message, CancellationToken cancellationToken = default)
    {
        if (this.disposed)
        {
            throw new ObjectDisposedException(nameof(GeminiAIService));
        }

        // A whitespace-only message is rejected as well as null, and both cases throw
        // ArgumentNullException.
        if (string.IsNullOrWhiteSpace(message))
        {
            throw new ArgumentNullException(nameof(message), "Message cannot be null or empty.");
        }

        // The full message text is written to the debug log.
        this.logger?.LogDebug("Sending message to Gemini: {Message}", message);

        try
        {
            // Use the GenerativeModel to generate content
            var response = await this.generativeModel.GenerateContentAsync(message, cancellationToken);
            
            // Extract text from response
            var responseText = response?.Text ?? "No response generated.";
            
            this.logger?.LogDebug("Received response from Gemini: {Response}", responseText);
            
            // Log to audit trail if available
            if (this.auditTrail != null)
            {
                var auditRecord = new AIAuditLogRecord
                {
                    AIRequest = message,
                    AIResponse = responseText,
                    Provider = this.ProviderName,
                    Model = this.model
                };
                await this.auditTrail.AddAuditLogRecordAsync(auditRecord);
            }
            
            return responseText;
        }
        catch (Exception ex)
        {
            this.logger?.LogError(ex, "Error sending message to Gemini: {Message}", message);
            
            // Log error to audit trail
            if (this.auditTrail != null)
            {
                var auditRecord = new AIAuditLogRecord
                {
                    AIRequest = message,
                    AIResponse = $"Error: {ex.Message}",
                    Provider = this.ProviderName,
                    Model = this.model
                };
                // If writing this audit record throws, that exception replaces the original one,
                // and the rethrow below is never reached.
                await this.auditTrail.AddAuditLogRecordAsync(auditRecord);
            }
            
            // This rethrows with the original stack after the failure has been logged and audited.
            throw;
        }
    }

    /// <summary>
    /// Sends a conversation to the Gemini AI service.
    /// </summary>
    /// <param name="conversation">The conversation messages.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The AI service response.</returns>
    public async Task<string> SendConversationAsync(IEnumerable<string> conversation, CancellationToken cancellationToken = default)
    {
        if (this.disposed)
        {
            throw new ObjectDisposedException(nameof(GeminiAIService));
        }

        // Any() enumerates the sequence once, and string.Join enumerates it again. A sequence that
        // can only be read once would reach Join empty.
        if (conversation == null || !conversation.Any())
        {
            throw new ArgumentNullException(nameof(conversation), "Conversation cannot be null or empty.");
        }

        // Convert the conversation to a single string for Gemini
        var conversationText = string.Join("\n", conversation);

        this.logger?.LogDebug("Sending conversation to Gemini: {Conversation}", conversationText);

        try
        {
            // Use the GenerativeModel to generate content
            var response = await this.generativeModel.GenerateContentAsync(conversationText, cancellationToken);
            
            // Extract text from response
            var responseText = response?.Text ?? "No response generated.";
            
            this.logger?.LogDebug("Received response from Gemini: {Response}", responseText);
            
            // Log to audit trail if available
            if (this.auditTrail != null)
            {
                var auditRecord = new AIAuditLogRecord
                {
                    AIRequest = conversationText,
                    AIResponse = responseText,
                    Provider = this.ProviderName,
                    Model = this.model
                };
                await this.auditTrail.AddAuditLogRecordAsync(auditRecord);
            }
            
            return responseText;
        }
        catch (Exception ex)
        {
            this.logger?.LogError(ex, "Error sending conversation to Gemini: {Conversation}", conversationText);
            
            // Log error to audit trail
            if (this.auditTrail != null)
            {
                var auditRecord = new AIAuditLogRecord
                {
                    AIRequest = conversationText,
                    AIResponse = $"Error: {ex.Message}",
                    Provider = this.ProviderName,
                    Model = this.model
                };
                await this.auditTrail.AddAuditLogRecordAsync(auditRecord);
            }
            
            throw;
        }
    }

    /// <summary>
    /// Sends a message to the Gemini AI service and returns a stream of response tokens.
    /// </summary>
    /// <param name="message">The message to send.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>An async enumerable of response tokens.</returns>
    public async IAsyncEnumerable<string> SendMessageStreamingAsync(string message, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // In an async iterator these checks run only when enumeration starts, not when the method
        // is called.
        if (this.disposed)
        {
            throw new ObjectDisposedException(nameof(GeminiAIService));
        }

        if (string.IsNullOrWhiteSpace(message))
        {
            throw new ArgumentNullException(nameof(message), "Message cannot be null or empty.");
        }

        this.logger?.LogDebug("Sending streaming message to Gemini: {Message}", message);

        var responseBuilder = new StringBuilder();

        // The audit record below is written only after this loop has run to its end, so it is
        // skipped if the caller stops enumerating early or if the stream throws, since nothing
        // here catches those.
        await foreach (var response in this.generativeModel.StreamContentAsync(message, cancellationToken))
        {
            // Empty chunks are neither yielded nor added to the audit text, so consumers never
            // receive an empty string.
            if (response != null && !string.IsNullOrEmpty(response.Text))
            {
                responseBuilder.Append(response.Text);
                yield return response.Text;
            }
        }

        // Log to audit trail if available
        if (this.auditTrail != null)
        {
            try
            {
                var auditRecord = new AIAuditLogRecord
                {
                    AIRequest = message,
                    AIResponse = responseBuilder.ToString().Trim(),
                    Provider = this.ProviderName,
                    Model = this.model
                };
                await this.auditTrail.AddAuditLogRecordAsync(auditRecord);
            }
            catch (Exception ex)
            {
                this.logger?.LogError(ex, "Error logging to audit trail");
            }
        }

        this.logger?.LogDebug("Received streaming response from Gemini. Total length: {Length}", responseBuilder.Length);
    }

    /// <summary>
    /// Sends a conversation to the Gemini AI service and returns a stream of response tokens.
    /// </summary>
    /// <param name="conversation">The conversation messages.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>An async enumerable of response tokens.</returns>
    public async IAsyncEnumerable<string> SendConversationStreamingAsync(IEnumerable<string> conversation, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        if (this.disposed)
        {
            throw new ObjectDisposedException(nameof(GeminiAIService));
        }

        if (conversation == null || !conversation.Any())
        {
            throw new ArgumentNullException(nameof(conversation), "Conversation cannot be null or empty.");
        }

        // Convert the conversation to a single string for Gemini
        var conversationText = string.Join("\n", conversation);

        this.logger?.LogDebug("Sending streaming conversation to Gemini: {Conversation}", conversationText);

        // The whole conversation is sent in one request and the complete response is yielded as a single item
        var response = await this.SendConversationAsync(conversation, cancellationToken);
        yield return response;
    }

    /// <summary>
    /// Validates the API key by making a test call to the Gemini service.
    /// </summary>
    /// <param name="apiKey">The API key to validate.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>True if the API key is valid, false otherwise.</returns>
    public async Task<bool> ValidateApiKeyAsync(string apiKey, CancellationToken cancellationToken = default)
    {
        if (this.disposed)
        {
            throw new ObjectDisposedException(nameof(GeminiAIService));
        }

        // A blank key returns false without any network call. Every other failure surfaces as an
        // exception.
        if (string.IsNullOrWhiteSpace(apiKey))
        {
            return false;
        }

        try
        {
            // Use the configured model, or else the first available model from the API
            var modelToUse = !string.IsNullOrWhiteSpace(this.model) 
                ? this.model 
                : ((await this.GetAvailableModelsAsync(cancellationToken)).FirstOrDefault() ?? "gemini-2.5-flash");
            
            // Create a test model instance to validate the API key
            var testModel = new GenerativeModel(apiKey, modelToUse);
            var testMessage = "Hello";
            // This is a real generation request, so every validation spends a call against the
            // key's quota.
            var response = await testModel.GenerateContentAsync(testMessage, cancellationToken);
            
            // If we get here without an exception, the API key is valid
            return !string.IsNullOrEmpty(response?.Text);
        }
        catch (Exception ex)
        {
            this.logger?.LogError(ex, "Error validating Gemini API key");
            throw;
        }
    }

    /// <summary>
    /// Gets the list of available models from the Gemini API.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Collection of available model names.</returns>
    public async Task<IEnumerable<string>> GetAvailableModelsAsync(CancellationToken cancellationToken = default)
    {
        if (disposed)
        {
            throw new ObjectDisposedException(nameof(GeminiAIService));
        }

        logger?.LogDebug("GetAvailableModelsAsync: Starting to fetch models from Gemini API");

        try
        {
            // Create HttpClient to list models directly from the API
            using var httpClient = new HttpClient();
            // The key goes in the x-goog-api-key header rather than the query string.
            httpClient.DefaultRequestHeaders.Add("x-goog-api-key", apiKey);

            var url = "https://generativelanguage.googleapis.com/v1beta/models";
            logger?.LogDebug("GetAvailableModelsAsync: Making request to {Url}", url);
            
            // The request goes through a new HttpClient made for this call and disposed at the end
            // of the try block.
            var response = await httpClient.GetAsync(url, cancellationToken);
            
            logger?.LogDebug("GetAvailableModelsAsync: Response status: {StatusCode}", response.StatusCode);

            if (response.IsSuccessStatusCode)
            {
                var json = await response.Content.ReadAsStringAsync();
                logger?.LogDebug("GetAvailableModelsAsync: Received JSON response length: {Length}", json.Length);
                
                // If the JSON cannot be parsed, the exception is caught below and the fallback
                // list is returned instead.
                var modelsResponse = JsonSerializer.Deserialize<ModelsResponse>(json);

                if (modelsResponse?.Models != null)
                {
                    // Filter models that support generateContent and return just the model names (without "models/" prefix)
                    var models = modelsResponse.Models
                        .Where(m => m.SupportedGenerationMethods?.Contains("generateContent") == true)
                        .Select(m => m.Name.Replace("models/", ""))
                        .ToList();
                    
                    logger?.LogDebug("GetAvailableModelsAsync: Found {Count} models supporting generateContent", models.Count);
                    foreach (var modelName in models)
                    {
                        logger?.LogDebug("GetAvailableModelsAsync: Model: {Model}", modelName);
                    }
                    
                    return models;
                }
                else
                {
                    logger?.LogWarning("GetAvailableModelsAsync: modelsResponse or Models is null");
                }
            }
            else
            {
                var responseContent = await response.Content.ReadAsStringAsync();
                logger?.LogWarning("GetAvailableModelsAsync: Failed to fetch models from Gemini API. Status: {StatusCode}, Content: {Content}", 
                    response.StatusCode, responseContent);
            }
        }
        catch (Exception ex)
        {
            logger?.LogError(ex, "GetAvailableModelsAsync: Error fetching available models from Gemini API");
        }

        // Fallback to hardcoded models if API call fails
        logger?.LogDebug("GetAvailableModelsAsync: Falling back to hardcoded models");
        // This list is returned both when the request fails and when the JSON holds no "models"
        // array. Callers cannot tell a live list from this fallback by the return value.
        return new[] { "gemini-2.5-flash", "gemini-2.0-flash", "gemini-1.5-flash" };
    }

    /// <summary>
    /// Disposes the service and releases resources.
    /// </summary>
    public void Dispose()
    {
        // Dispose only sets the flag. After that, every public method that checks it throws
        // ObjectDisposedException, and repeated calls do nothing.
        if (!this.disposed)
        {
            this.disposed = true;
            this.logger?.LogDebug("GeminiAIService disposed");
        }
    }

    #endregion
}
