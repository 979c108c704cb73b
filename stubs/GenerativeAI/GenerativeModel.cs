// Stand-in for the GenerativeAI Gemini client, which no package registry serves.
// Only the members that SolreTro.AI.Gemini calls. The Gemini server is not rebuilt here: every
// request fails as a request to an unreachable server does, with an HttpRequestException.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using GenerativeAI.Types;

namespace GenerativeAI
{
    /// <summary>
    /// A Gemini model bound to an API key and a model name.
    /// </summary>
    public class GenerativeModel
    {
        public GenerativeModel(string apiKey, string model, HttpClient httpClient = null)
        {
            ApiKey = apiKey;
            Model = model;
        }

        public string ApiKey { get; }

        public string Model { get; }

        /// <summary>
        /// Sends the prompt and returns the whole reply. Fails: the server cannot be reached.
        /// </summary>
        public Task<GenerateContentResponse> GenerateContentAsync(string prompt, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return Task.FromException<GenerateContentResponse>(CreateUnreachableException());
        }

        /// <summary>
        /// Sends the prompt and yields the reply in pieces. Fails on the first read: the server
        /// cannot be reached.
        /// </summary>
        public async IAsyncEnumerable<GenerateContentResponse> StreamContentAsync(string prompt, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            await Task.Yield();
            throw CreateUnreachableException();
            yield break;
        }

        private HttpRequestException CreateUnreachableException()
        {
            return new HttpRequestException($"The Gemini service for model '{Model}' cannot be reached.");
        }
    }
}
