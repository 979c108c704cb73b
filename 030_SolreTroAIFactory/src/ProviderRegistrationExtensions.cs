using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using SolreTro.AI.Factory.Models;
using SolreTro.AI.Framework;
using SolreTro.AI.Gemini;
using SolreTro.AI.OpenAI;

namespace SolreTro.AI.Factory
{
    /// <summary>
    /// Extension methods for registering AI providers with the provider registry
    /// </summary>
    public static class ProviderRegistrationExtensions
    {
        /// <summary>
        /// Registers all available AI providers with the provider registry
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <returns>The service collection for method chaining</returns>
        public static IServiceCollection RegisterAllAIProviders(this IServiceCollection services)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            // Register the provider registry
            services.AddSingleton<IAIProviderRegistry, AIProviderRegistry>();

            // Register Gemini provider
            RegisterGeminiProvider(services);

            // Register OpenAI provider
            RegisterOpenAIProvider(services);

            return services;
        }

        /// <summary>
        /// Registers the Gemini AI provider
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <returns>The service collection for method chaining</returns>
        public static IServiceCollection RegisterGeminiProvider(this IServiceCollection services)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            // Register the Gemini metadata
            services.AddSingleton<GeminiProviderMetadata>();
            services.TryAddSingleton<AIProviderRegistry>();
            
            // Register the provider with the registry
            services.AddSingleton<IAIProviderRegistry>(serviceProvider =>
            {
                IAIProviderRegistry registry = serviceProvider.GetRequiredService<AIProviderRegistry>();
                var metadata = serviceProvider.GetRequiredService<GeminiProviderMetadata>();
                
                // Registers under the exact key "Gemini", which CreateService matches
                // case-sensitively.
                registry.RegisterProvider("Gemini", typeof(GeminiAIService), metadata);
                
                return registry;
            });

            return services;
        }

        /// <summary>
        /// Registers the OpenAI provider
        /// </summary>
        /// <param name="services">The service collection</param>
        /// <returns>The service collection for method chaining</returns>
        public static IServiceCollection RegisterOpenAIProvider(this IServiceCollection services)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            // Register the OpenAI metadata
            services.AddSingleton<OpenAIProviderMetadata>();
            services.TryAddSingleton<AIProviderRegistry>();
            
            // Register the provider with the registry
            services.AddSingleton<IAIProviderRegistry>(serviceProvider =>
            {
                IAIProviderRegistry registry = serviceProvider.GetRequiredService<AIProviderRegistry>();
                var metadata = serviceProvider.GetRequiredService<OpenAIProviderMetadata>();
                
                registry.RegisterProvider("OpenAI", typeof(OpenAIService), metadata);
                
                return registry;
            });

            return services;
        }
    }
}
