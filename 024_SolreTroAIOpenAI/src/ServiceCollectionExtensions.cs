using System;
using SolreTro.AI.Framework;
using Microsoft.Extensions.DependencyInjection;

namespace SolreTro.AI.OpenAI
{
    /// <summary>
    /// Provides extension methods for registering OpenAI services in an IServiceCollection.
    /// These extensions simplify the configuration and registration of OpenAIService instances
    /// for dependency injection scenarios.
    /// </summary>
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers an OpenAIService instance as a singleton service in the service collection.
        /// This method creates an OpenAIService with the specified API key and model, making it
        /// available for dependency injection throughout the application.
        /// </summary>
        /// <param name="services">The service collection to add the service to.</param>
        /// <param name="apiKey">The OpenAI API key used for authentication.</param>
        /// <param name="model">The OpenAI model to use. Defaults to "gpt-3.5-turbo" if not specified.</param>
        /// <returns>The service collection with the OpenAIService registered, enabling method chaining.</returns>
        /// <exception cref="ArgumentNullException">Thrown when services is null, or when apiKey is null, empty or whitespace.</exception>
        /// <example>
        /// <code>
        /// services.AddOpenAIService("your-api-key", "gpt-4o");
        /// </code>
        /// </example>
        public static IServiceCollection AddOpenAIService(this IServiceCollection services, string apiKey, string model = "gpt-3.5-turbo")
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            // A blank key is rejected here at registration time rather than when the singleton is
            // first resolved.
            if (string.IsNullOrWhiteSpace(apiKey))
                throw new ArgumentNullException(nameof(apiKey), "API key cannot be null or empty.");

            // The factory runs on first resolution, not here, so a logger or audit trail
            // registered after this call is still picked up. Both are optional: GetService returns
            // null when none is registered.
            services.AddSingleton(provider =>
            {
                var logger = provider.GetService<Microsoft.Extensions.Logging.ILogger<OpenAIService>>();
                var auditTrail = provider.GetService<IAIAuditTrail>();
                return new OpenAIService(apiKey, logger, auditTrail, model);
            });

            // Also register as the base IAIService interface
            services.AddSingleton<IAIService>(provider => provider.GetRequiredService<OpenAIService>());

            return services;
        }

        /// <summary>
        /// Registers an OpenAIService instance with advanced configuration options as a singleton service.
        /// This method allows more granular control over the service configuration through an options builder.
        /// </summary>
        /// <param name="services">The service collection to add the service to.</param>
        /// <param name="configure">An action that configures the OpenAIService options.</param>
        /// <returns>The service collection with the OpenAIService registered, enabling method chaining.</returns>
        /// <exception cref="ArgumentNullException">Thrown when services or configure is null.</exception>
        /// <exception cref="InvalidOperationException">Thrown when the API key is not configured.</exception>
        /// <example>
        /// <code>
        /// services.AddOpenAIService(options =>
        /// {
        ///     options.ApiKey = "your-api-key";
        ///     options.Model = "gpt-4o";
        /// });
        /// </code>
        /// </example>
        public static IServiceCollection AddOpenAIService(this IServiceCollection services, Action<OpenAIServiceOptions> configure)
        {
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            if (configure == null)
                throw new ArgumentNullException(nameof(configure));

            var options = new OpenAIServiceOptions();
            // The options are read once, right after configure returns, and captured by the
            // factory below. Changes made to this object later are still seen on first resolution,
            // since the factory reads ApiKey and Model only then.
            configure(options);

            // Only the key is checked; Model keeps whatever value configure left, including its
            // default.
            if (string.IsNullOrWhiteSpace(options.ApiKey))
                throw new InvalidOperationException("API key must be configured.");

            services.AddSingleton(provider =>
            {
                var logger = provider.GetService<Microsoft.Extensions.Logging.ILogger<OpenAIService>>();
                var auditTrail = provider.GetService<IAIAuditTrail>();
                return new OpenAIService(options.ApiKey, logger, auditTrail, options.Model);
            });

            // Also register as the base IAIService interface
            services.AddSingleton<IAIService>(provider => provider.GetRequiredService<OpenAIService>());

            return services;
        }
    }

    /// <summary>
    /// Configuration options for the OpenAIService.
    /// This class holds the OpenAI service parameters used
    /// when registering the service through dependency injection.
    /// </summary>
    public class OpenAIServiceOptions
    {
        /// <summary>
        /// Gets or sets the OpenAI API key used for authentication.
        /// </summary>
        public string ApiKey { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the OpenAI model to use for chat completions.
        /// Defaults to "gpt-3.5-turbo".
        /// </summary>
        public string Model { get; set; } = "gpt-3.5-turbo";
    }
}
