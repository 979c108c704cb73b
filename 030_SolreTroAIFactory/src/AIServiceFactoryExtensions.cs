using System;
using Microsoft.Extensions.DependencyInjection;
using SolreTro.AI.Factory.Models;
using SolreTro.AI.Framework;
using SolreTro.AI.Gemini;
using SolreTro.AI.OpenAI;

namespace SolreTro.AI.Factory
{
    /// <summary>
    /// Extension methods for configuring dependency injection with AI services
    /// </summary>
    public static class AIServiceFactoryExtensions
    {
        /// <summary>
        /// Creates an AI service instance using the factory and configuration object
        /// </summary>
        /// <param name="factory">The AI service factory</param>
        /// <param name="configuration">The AI service configuration</param>
        /// <returns>An IAIService instance</returns>
        /// <exception cref="ArgumentNullException">Thrown when configuration is null</exception>
        public static IAIService CreateService(this AIServiceFactory factory, AIServiceConfiguration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            // The configuration's Model is an empty string by default, and CreateService treats
            // empty like absent when choosing a default.
            return factory.CreateService(configuration.ProviderType, configuration.ApiKey, configuration.Model);
        }

        /// <summary>
        /// Registers an AI service implementation based on the provider type
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <param name="configuration">The AI service configuration</param>
        /// <returns>The service collection for method chaining</returns>
        /// <exception cref="ArgumentNullException">Thrown when configuration is null</exception>
        /// <exception cref="NotSupportedException">Thrown when the provider type is not supported</exception>
        public static IServiceCollection AddAIService(this IServiceCollection services, AIServiceConfiguration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            // Register the specific AI service implementation
            return configuration.ProviderType switch
            {
                "Gemini" => services.AddGeminiAIService(configuration.ApiKey, string.IsNullOrEmpty(configuration.Model) ? "gemini-1.5-flash" : configuration.Model),
                "OpenAI" => services.AddOpenAIService(configuration.ApiKey, string.IsNullOrEmpty(configuration.Model) ? "gpt-3.5-turbo" : configuration.Model),
                _ => throw new NotSupportedException($"Provider '{configuration.ProviderType}' is not supported")
            };
        }
    }
}
