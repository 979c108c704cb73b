using System.ClientModel;
using SolreTro.AI.Framework;
using Microsoft.Extensions.Logging;
using OpenAI;
using OpenAI.Chat;
using OpenAI.Models;
using System.Runtime.CompilerServices;
using System.Text;

namespace SolreTro.AI.OpenAI;

/// <summary>
/// OpenAI-specific implementation of the AI service interface
/// Now uses the official OpenAI SDK and direct logging
/// </summary>
public class OpenAIService : IAIService
{
    private readonly ChatClient chatClient;
    private readonly ILogger<OpenAIService>? logger;
    private readonly IAIAuditTrail? auditTrail;
    private readonly string model;
    /// <summary>
    /// This is also the first entry of the fallback model list.
    /// </summary>
    private const string defaultModel = "gpt-4o";
    private bool disposed;
    private readonly string apiKey;

    /// <summary>
    /// The service provider name
    /// </summary>
    public string ProviderName => nameof(OpenAIService).Replace("Service", string.Empty);

    /// <summary>
    /// The audit trail service for logging AI interactions
    /// </summary>
    public IAIAuditTrail? AuditTrail => auditTrail;

    /// <summary>
    /// Initializes a new instance of the <see cref="OpenAIService"/> class
    /// </summary>
    /// <param name="apiKey">The OpenAI API key</param>
    /// <param name="logger">Optional logger for logging operations</param>
    /// <param name="auditTrail">Optional audit trail service</param>
    /// <param name="model">The OpenAI model to use</param>
    /// <exception cref="ArgumentNullException">Thrown when apiKey is null or empty</exception>
    public OpenAIService(string apiKey, ILogger<OpenAIService>? logger = null, IAIAuditTrail? auditTrail = null, string model = defaultModel)
    {
        // Whitespace-only keys are rejected as well as null and empty ones, all with
        // ArgumentNullException.
        if (string.IsNullOrWhiteSpace(apiKey))
            throw new ArgumentNullException(nameof(apiKey), "API key cannot be null or empty.");

        // The key is kept for model listing and for validation when no other key is passed.
        this.apiKey = apiKey;

        // Suppress OpenAPI experimental warnings as user is aware this is preview stage
        #pragma warning disable OPENAI001
        chatClient = new(model, apiKey);
        
        this.logger = logger;
        this.auditTrail = auditTrail;
        this.model = model ?? defaultModel;

        this.logger?.LogInformation("OpenAIService initialized with model: {Model}", this.model);
    }

    /// <summary>
    /// Sends a message to the OpenAI AI service
    /// </summary>
    /// <param name="message">The message to send</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>The response from the AI service</returns>
    /// <exception cref="ArgumentNullException">Thrown when message is null or empty</exception>
    /// <exception cref="ObjectDisposedException">Thrown when the service has been disposed</exception>
    /// <exception cref="Exception">Thrown when the OpenAI API call fails</exception>
    public async Task<string> SendMessageAsync(string message, CancellationToken cancellationToken = default)
    {
        ThrowIfDisposed();

        if (string.IsNullOrWhiteSpace(message))
            throw new ArgumentNullException(nameof(message), "Message cannot be null or empty.");

        try
        {
            logger?.LogDebug("Sending message to AI service. Length: {Length}", message.Length);

            ChatCompletion completionItem = await chatClient.CompleteChatAsync(new ChatMessage[] { new UserChatMessage(message) }, cancellationToken: cancellationToken);
            // A null text on the first part is replaced by a fixed placeholder. That placeholder
            // is what gets audited and returned.
            string completion = completionItem.Content[0].Text ?? "No response received";

            logger?.LogDebug("Received response from AI service. Length: {Length}", completion.Length);

            // Log to audit trail if available
            await LogToAuditTrailAsync(message, completion);

            return completion;
        }
        catch (Exception ex)
        {
            logger?.LogError(ex, "Error sending message to AI service");
            // A bare throw keeps the original stack trace. The error is logged here and may be
            // logged again by the caller.
            throw;
        }
    }

    /// <summary>
    /// Sends a conversation to the OpenAI AI service
    /// </summary>
    /// <param name="messages">The messages to send</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>The response from the AI service</returns>
    /// <exception cref="ArgumentNullException">Thrown when messages is null or empty</exception>
    /// <exception cref="ObjectDisposedException">Thrown when the service has been disposed</exception>
    /// <exception cref="Exception">Thrown when the OpenAI API call fails</exception>
    public async Task<string> SendConversationAsync(IEnumerable<string> messages, CancellationToken cancellationToken = default)
    {
        ThrowIfDisposed();

        // Any, and later Count and Join, each enumerate the sequence, so a lazy source is run up
        // to three times.
        if (messages == null || !messages.Any())
            throw new ArgumentNullException(nameof(messages), "Messages cannot be null or empty.");

        try
        {
            logger?.LogDebug("Sending conversation to AI service. Message count: {Count}", messages.Count());

            // Messages are joined with newlines into one user message, so the service sees a
            // single turn with no roles. For ["Hi", "How are you?"] the text sent and audited is
            // "Hi\nHow are you?".
            string message = string.Join("\n", messages);
            ChatCompletion completion = await chatClient.CompleteChatAsync(new ChatMessage[] { new UserChatMessage(message) }, cancellationToken: cancellationToken);
            // The same placeholder rule applies here as for single messages.
            string response = completion.Content[0].Text ?? "No response received";

            logger?.LogDebug("Received response from AI service. Length: {Length}", response.Length);

            // Log to audit trail if available
            await LogToAuditTrailAsync(message, response);

            return response;
        }
        catch (Exception ex)
        {
            logger?.LogError(ex, "Error sending conversation to AI service");
            throw;
        }
    }

    /// <summary>
    /// Validates if the current API key is valid for OpenAI
    /// </summary>
    /// <param name="_apiKey">The API key to validate; the service's own key is used when empty</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>True when a test request returned a non-empty response</returns>
    public async Task<bool> ValidateApiKeyAsync(string _apiKey, CancellationToken cancellationToken = default)
    {
        ThrowIfDisposed();

        try
        {
            logger?.LogDebug("Validating API key");

            // A blank argument falls back to the service's own key, so calling with an empty
            // string checks the configured key.
            if (string.IsNullOrWhiteSpace(_apiKey))
            {
                _apiKey = apiKey;
            }

            // A separate client lets another key be tried without replacing the one the service
            // uses. It is bound to the same model as the service.
            ChatClient validationChatClient = new( model, _apiKey );
            
            // This sends a real completion request. A rejected key surfaces as an exception that
            // is rethrown below, not as a false result.
            ChatCompletion completion = await validationChatClient.CompleteChatAsync(new ChatMessage[] { new UserChatMessage("Hello") }, cancellationToken: cancellationToken);
            // The key counts as valid only when the first content part has non-empty text.
            bool isValid = completion is not null && !string.IsNullOrEmpty(completion.Content[0].Text);

            logger?.LogDebug("API key validation result: {IsValid}", isValid);

            return isValid;
        }
        catch (Exception ex)
        {
            logger?.LogError(ex, "Error validating API key");
            throw;
        }
    }

    /// <summary>
    /// Gets available AI models from OpenAI
    /// </summary>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>A list of available model names</returns>
    /// <exception cref="ObjectDisposedException">Thrown when the service has been disposed</exception>
    /// <exception cref="Exception">Thrown when the OpenAI API call fails</exception>
    public async Task<IEnumerable<string>> GetAvailableModelsAsync(CancellationToken cancellationToken = default)
    {
        ThrowIfDisposed();

        try
        {
            logger?.LogDebug("Retrieving available models");

            // This inner try turns any failure of the model listing into the fallback list. The
            // outer catch only sees errors raised outside it.
            try
            {
                // A separate client is built from the stored key because chatClient only covers
                // chat completions.
                OpenAIClient openAIClient = new(new ApiKeyCredential(apiKey));

                // Get models from OpenAI API
                ClientResult<OpenAIModelCollection> modelList = await openAIClient.GetOpenAIModelClient().GetModelsAsync(cancellationToken).ConfigureAwait(false);
                
                // Every model id is returned as listed, with no filtering to chat models.
                List<string> chatModels = modelList.Value
                    .Select( modelItem => modelItem.Id )
                    .ToList();

                // Ensure we have at least the default model
                if (!chatModels.Any()) chatModels = GetFallbackChatModels().ToList();

                logger?.LogDebug("Retrieved {Count} chat models from OpenAI API", chatModels.Count);
                return chatModels;
            }
            catch (Exception apiEx)
            {
                // Fallback to hardcoded list 
                List<string> fallbackChatModels = GetFallbackChatModels().ToList();
                logger?.LogWarning(apiEx, "Failed to retrieve models from OpenAI API, using fallback. Count: {Count}", fallbackChatModels.Count);

                return fallbackChatModels;
            }
        }
        catch (Exception ex)
        {
            logger?.LogError(ex, "Error retrieving available models");
            throw;
        }
    }

    /// <summary>
    /// Provides a hardcoded set of fallback chat models for OpenAI
    /// </summary>
    /// <returns>A hardcoded set of fallback chat models</returns>
    private static IEnumerable<string> GetFallbackChatModels()
    {
        return new List<string> // Fallback to hardcoded list based on model from https://platform.openai.com/docs/models
        {
            defaultModel,
            "gpt-4o-mini",
            "gpt-4-turbo",
            "gpt-4",
            "gpt-3.5-turbo",
            "gpt-3.5-turbo-16k"
        };
    }

    /// <summary>
    /// Logs an interaction to the audit trail
    /// </summary>
    /// <param name="request">The request sent to AI</param>
    /// <param name="response">The response received from AI</param>
    /// <returns>A task representing the async operation</returns>
    private async Task LogToAuditTrailAsync(string request, string response)
    {
        // Without an audit trail this method does nothing.
        if (auditTrail != null)
        {
            // Audit failures are logged and swallowed so that a reply already received is still
            // returned to the caller.
            try
            {
                // Provider uses the same derivation as ProviderName: "OpenAIService" with
                // "Service" removed gives "OpenAI".
                AIAuditLogRecord logRecord = new()
                {
                    AIRequest = request,
                    AIResponse = response,
                    DateTimeOffset = DateTimeOffset.UtcNow,
                    ApplicationName = "OpenAI Service",
                    ApplicationVersion = "2.4.0",
                    Model = model,
                    Provider = nameof(OpenAIService).Replace( "Service", string.Empty )
                };

                await auditTrail.AddAuditLogRecordAsync(logRecord);
                logger?.LogDebug("Logged interaction to audit trail");
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "Error logging to audit trail");
            }
        }
    }

    /// <summary>
    /// Sends a message to the OpenAI AI service with streaming response
    /// </summary>
    /// <param name="message">The message to send</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>An async enumerable of response chunks</returns>
    /// <exception cref="ArgumentNullException">Thrown when message is null or empty</exception>
    /// <exception cref="ObjectDisposedException">Thrown when the service has been disposed</exception>
    /// <exception cref="Exception">Thrown when the OpenAI API call fails</exception>
    public async IAsyncEnumerable<string> SendMessageStreamingAsync(
        string message,
        [EnumeratorCancellation] CancellationToken cancellationToken = default
    )
    {
        // In an async iterator these checks run on the first MoveNextAsync, not when the method is
        // called. A disposed service or a blank message therefore surfaces only when enumeration
        // starts.
        ThrowIfDisposed();

        if (string.IsNullOrWhiteSpace(message)) throw new ArgumentNullException(nameof(message), "Message cannot be null or empty.");

        logger?.LogDebug("Sending streaming message to AI service. Length: {Length}", message.Length);

        IAsyncEnumerable<StreamingChatCompletionUpdate> completionUpdates = chatClient.CompleteChatStreamingAsync(new ChatMessage[] { new UserChatMessage(message) }, cancellationToken: cancellationToken);
        StringBuilder fullResponse = new();
        // The audit record is written only after the caller has read every update. If enumeration
        // stops early or the stream fails, no record is written for this exchange.
        await foreach (StreamingChatCompletionUpdate completionUpdate in completionUpdates)
        {
            // Updates with no content parts are skipped, so only text chunks are yielded and added
            // to the audited reply.
            if (completionUpdate.ContentUpdate.Count > 0)
            {
                // Only the first content part of each update is taken. A null text becomes an
                // empty chunk, which is still yielded to the caller.
                string chunk = completionUpdate.ContentUpdate[0].Text ?? string.Empty;
                fullResponse.Append(chunk);
                yield return chunk;
            }
        }

        string finalResponse = fullResponse.ToString();
        logger?.LogDebug("Received streaming response from AI service. Total length: {Length}", finalResponse.Length);

        await LogToAuditTrailAsync(message, finalResponse);
    }

    /// <summary>
    /// Sends a conversation to the OpenAI AI service with streaming response
    /// </summary>
    /// <param name="conversation">The conversation messages</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>An async enumerable of response chunks</returns>
    /// <exception cref="ArgumentNullException">Thrown when conversation is null or empty</exception>
    /// <exception cref="ObjectDisposedException">Thrown when the service has been disposed</exception>
    /// <exception cref="Exception">Thrown when the OpenAI API call fails</exception>
    public async IAsyncEnumerable<string> SendConversationStreamingAsync(
        IEnumerable<string> conversation,
        [EnumeratorCancellation] CancellationToken cancellationToken = default
    )
    {
        ThrowIfDisposed();

        if (conversation == null || !conversation.Any())
            throw new ArgumentNullException(nameof(conversation), "Conversation cannot be null or empty.");

        logger?.LogDebug("Sending streaming conversation to AI service. Message count: {Count}", conversation.Count());

        // The conversation is flattened to one newline-joined message, the same as in
        // SendConversationAsync.
        string message = string.Join("\n", conversation);

        IAsyncEnumerable<StreamingChatCompletionUpdate> completionUpdates = chatClient.CompleteChatStreamingAsync(new ChatMessage[] { new UserChatMessage(message) }, cancellationToken: cancellationToken);
        StringBuilder fullResponse = new StringBuilder();
        // The reply is accumulated as it streams so the full text can be logged and audited once
        // the stream ends.
        await foreach (StreamingChatCompletionUpdate completionUpdate in completionUpdates)
        {
            if (completionUpdate.ContentUpdate.Count > 0)
            {
                string chunk = completionUpdate.ContentUpdate[0].Text ?? string.Empty;
                fullResponse.Append(chunk);
                yield return chunk;
            }
        }

        string finalResponse = fullResponse.ToString();
        logger?.LogDebug("Received streaming response from AI service. Total length: {Length}", finalResponse.Length);
        
        // This runs only when the caller enumerates to the end, as in the single-message streaming
        // method.
        await LogToAuditTrailAsync(message, finalResponse);
    }

    /// <summary>
    /// Throws ObjectDisposedException if the service has been disposed
    /// </summary>
    private void ThrowIfDisposed()
    {
        // Every public operation checks this flag first and throws ObjectDisposedException once
        // the service has been disposed.
        if (disposed)
            throw new ObjectDisposedException(nameof(OpenAIService));
    }

    /// <summary>
    /// Disposes the service and releases all resources, using temporary clients are disposed individually
    /// </summary>
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes the service and releases all resources, using temporary clients are disposed individually
    /// </summary>
    /// <param name="disposing">Whether the service is being disposed</param>
    protected virtual void Dispose(bool disposing)
    {
        // Dispose only sets the flag. Repeated calls neither log nor change anything, and a call
        // with disposing false does nothing.
        if (!disposed && disposing)
        {
            logger?.LogInformation("OpenAIService _disposed");
            disposed = true;
        }
    }
}
