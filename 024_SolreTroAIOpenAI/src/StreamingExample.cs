using System;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.AI.OpenAI
{
    /// <summary>
    /// Demonstrates how to use OpenAI streaming functionality.
    /// This class provides examples of streaming single messages, conversations and streaming with cancellation.
    /// </summary>
    public static class StreamingExample
    {
        /// <summary>
        /// Demonstrates streaming a message response from OpenAI API.
        /// </summary>
        /// <param name="apiKey">The OpenAI API key.</param>
        /// <param name="message">The message to send.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public static async Task DemonstrateMessageStreamingAsync(string apiKey, string message)
        {
            // Each demo builds its own service outside dependency injection, with no logger or
            // audit trail, and fixes the model regardless of any registered options.
            var service = new OpenAIService(apiKey, model: "gpt-4o");
            
            Console.WriteLine($"[USER]: {message}");
            Console.Write($"[ASSISTANT]: ");
            
            // Stream the response
            await foreach (var chunk in service.SendMessageStreamingAsync(message))
            {
                Console.Write(chunk);
            }
            
            Console.WriteLine();
        }

        /// <summary>
        /// Demonstrates streaming a conversation response from OpenAI API.
        /// </summary>
        /// <param name="apiKey">The OpenAI API key.</param>
        /// <param name="conversation">The conversation array to send.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public static async Task DemonstrateConversationStreamingAsync(string apiKey, string[] conversation)
        {
            var service = new OpenAIService(apiKey, model: "gpt-4o");
            
            Console.WriteLine($"[CONVERSATION]:");
            // An empty array prints only the header before the request is sent; each entry is
            // labelled as a user turn whatever role it plays in the conversation.
            foreach (var msg in conversation)
            {
                Console.WriteLine($"[USER]: {msg}");
            }
            Console.Write($"[ASSISTANT]: ");
            
            // Stream the response
            await foreach (var chunk in service.SendConversationStreamingAsync(conversation))
            {
                Console.Write(chunk);
            }
            
            Console.WriteLine();
        }

        /// <summary>
        /// Demonstrates streaming with cancellation support.
        /// </summary>
        /// <param name="apiKey">The OpenAI API key.</param>
        /// <param name="message">The message to send.</param>
        /// <param name="cancellationToken">Cancellation token to stop streaming.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public static async Task DemonstrateStreamingWithCancellationAsync(string apiKey, string message, CancellationToken cancellationToken)
        {
            var service = new OpenAIService(apiKey, model: "gpt-4o");
            
            Console.WriteLine($"[USER]: {message}");
            Console.Write($"[ASSISTANT]: ");
            
            try
            {
                // Stream the response with cancellation support
                await foreach (var chunk in service.SendMessageStreamingAsync(message, cancellationToken))
                {
                    Console.Write(chunk);
                    
                    // Example: Stop once a single chunk exceeds a certain length
                    if (chunk.Length > 50)
                    {
                        Console.WriteLine("\n[CANCELLED] - Stopping after receiving substantial response");
                        break;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                Console.WriteLine("\n[CANCELLED] - Operation was cancelled");
            }
            
            // Runs on every path that does not throw, so the console line always ends before the
            // method returns.
            Console.WriteLine();
        }
    }
}
