using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Provides AI chat integration for GenAI applications through a unified interface,
	/// offering both streaming and non-streaming message processing with conversation context support.
	/// </summary>
	public interface IAIService : IDisposable
    {
		/// <summary>
		/// Gets the provider name for this AI service (e.g., "OpenAI", "Perplexity", "Claude").
		/// </summary>
		string ProviderName { get; }

		/// <summary>
		/// Gets the current instance of <see cref="IAIAuditTrail"/> which is used to keep track of request/response history.
		/// </summary>
		IAIAuditTrail AuditTrail { get; }

		/// <summary>
		/// Sends a message to the AI service and returns the response.
		/// </summary>
		/// <param name="message">The message to send to the AI service.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>The AI service response.</returns>
		Task<string> SendMessageAsync(string message, CancellationToken cancellationToken = default);

		/// <summary>
		/// Sends a conversation history to the AI service and returns the response.
		/// </summary>
		/// <param name="conversation">The conversation history.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>The AI service response.</returns>
		Task<string> SendConversationAsync(IEnumerable<string> conversation, CancellationToken cancellationToken = default);

		/// <summary>
		/// Validates the AI service API key.
		/// </summary>
		/// <param name="apiKey">The API key to validate.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>True if the API key is valid, false otherwise.</returns>
		Task<bool> ValidateApiKeyAsync(string apiKey, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets the list of available models for the configured AI service.
		/// </summary>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>List of available model names.</returns>
		Task<IEnumerable<string>> GetAvailableModelsAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Sends a message to the AI service with streaming response.
		/// </summary>
		/// <param name="message">The message to send to the AI service.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>Async enumerable of response chunks (tokens).</returns>
		IAsyncEnumerable<string> SendMessageStreamingAsync(string message, CancellationToken cancellationToken = default);

		/// <summary>
		/// Sends a conversation history to the AI service with streaming response.
		/// </summary>
		/// <param name="conversation">The conversation history.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>Async enumerable of response chunks (tokens).</returns>
		IAsyncEnumerable<string> SendConversationStreamingAsync(IEnumerable<string> conversation, CancellationToken cancellationToken = default);
	}
}
