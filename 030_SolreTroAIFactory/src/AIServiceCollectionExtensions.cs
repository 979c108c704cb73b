using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SolreTro.AI.Factory.Models;
using SolreTro.AI.Framework;
using SolreTro.AI.Gemini;
using SolreTro.AI.OpenAI;

namespace SolreTro.AI.Factory
{
    /// <summary>
    /// Extension methods for registering AI services in dependency injection containers
    /// </summary>
    public static class AIServiceCollectionExtensions
    {
        /// <summary>
        /// Registers AI services with dependency injection using the specified configuration
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <param name="configuration">The AI service configuration</param>
        /// <returns>The service collection for method chaining</returns>
        /// <exception cref="ArgumentNullException">Thrown when services or configuration is null</exception>
        public static IServiceCollection AddAIServices(this IServiceCollection services, AIServiceConfiguration configuration)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            // Register core factory service
            services.AddSingleton<AIServiceFactory>();
            
            // Register AITextProcessor
            services.AddScoped<AITextProcessor>();

            // Register audit trail if enabled
            if (configuration.EnableAuditTrail)
            {
                // Registered only when the flag is set, so a service created later gets a null
                // audit trail from GetService when it is off.
                services.AddSingleton<IAIAuditTrail, AIAuditTrail>();
            }

            // Register the specific AI service implementation
            services.AddAIService(configuration);

            return services;
        }

        /// <summary>
        /// Registers AI services with multiple provider options
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <param name="configurations">Dictionary of provider configurations</param>
        /// <returns>The service collection for method chaining</returns>
        /// <exception cref="ArgumentNullException">Thrown when services or configurations is null</exception>
        public static IServiceCollection AddMultiProviderAIServices(
            this IServiceCollection services, 
            Dictionary<string, AIServiceConfiguration> configurations)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));
            if (configurations == null)
                throw new ArgumentNullException(nameof(configurations));

            // Register core factory service
            services.AddSingleton<AIServiceFactory>();
            
            // Register AITextProcessor
            services.AddScoped<AITextProcessor>();

            // Register audit trail (shared across all providers)
            services.AddSingleton<IAIAuditTrail, AIAuditTrail>();

            // Register each AI service implementation
            foreach (var config in configurations)
            {
                // Only the values are used; the dictionary keys play no part in registration, so
                // two entries with the same provider type register that provider twice.
                services.AddAIService(config.Value);
            }

            return services;
        }

        /// <summary>
        /// Quick setup method for common scenarios
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <param name="providerType">The AI provider type (Gemini, OpenAI)</param>
        /// <param name="apiKey">The API key</param>
        /// <param name="model">The model to use (optional)</param>
        /// <returns>The service collection for method chaining</returns>
        public static IServiceCollection AddAIServices(
            this IServiceCollection services, 
            string providerType, 
            string apiKey, 
            string model = null)
        {
            // Audit trail is always enabled on this path; callers who want it off must build a
            // configuration and use the other overload.
            var configuration = new AIServiceConfiguration
            {
                ProviderType = providerType,
                ApiKey = apiKey,
                Model = model ?? GetDefaultModel(providerType),
                EnableAuditTrail = true
            };

            // Resolves to the configuration overload, which performs the null checks this overload
            // skips.
            return services.AddAIServices(configuration);
        }

        /// <summary>
        /// Quick setup method for OpenAI
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <param name="apiKey">OpenAI API key</param>
        /// <param name="model">The model to use (defaults to gpt-4o)</param>
        /// <returns>The service collection for method chaining</returns>
        public static IServiceCollection AddOpenAIServices(
            this IServiceCollection services, 
            string apiKey, 
            string model = "gpt-4o")
        {
            // Passing null for model still reaches the default lookup, which maps "OpenAI" to the
            // same name as the parameter default.
            return services.AddAIServices("OpenAI", apiKey, model);
        }

        /// <summary>
        /// Quick setup method for Gemini
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <param name="apiKey">Gemini API key</param>
        /// <param name="model">The model to use (defaults to gemini-2.5-flash)</param>
        /// <returns>The service collection for method chaining</returns>
        public static IServiceCollection AddGeminiServices(
            this IServiceCollection services, 
            string apiKey, 
            string model = "gemini-2.5-flash")
        {
            return services.AddAIServices("Gemini", apiKey, model);
        }

        /// <summary>
        /// Gets the default model for a provider type
        /// </summary>
        private static string GetDefaultModel(string providerType)
        {
            // Matching is exact and case-sensitive, so "openai" falls through to "default".
            return providerType switch
            {
                "OpenAI" => "gpt-4o",
                "Gemini" => "gemini-2.5-flash",
                _ => "default" // Generic fallback for other providers
            };
        }
    }
}
