using System;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SolreTro.AI.Framework;

namespace SolreTro.AI.Gemini;

/// <summary>
/// Extension methods for registering Gemini AI services with dependency injection.
/// </summary>
public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Adds Gemini AI service to the service collection.
    /// </summary>
    /// <param name="services">The service collection.</param>
    /// <param name="apiKey">The Google AI API key.</param>
    /// <param name="model">The model to use. Defaults to "gemini-1.5-flash".</param>
    /// <returns>The service collection for method chaining.</returns>
    public static IServiceCollection AddGeminiAIService(
        this IServiceCollection services, 
        string apiKey, 
        string model = "gemini-1.5-flash")
    {
        // Checks run before anything is registered, so a failed call leaves the collection
        // unchanged.
        if (services == null)
            throw new ArgumentNullException(nameof(services));
        
        if (string.IsNullOrWhiteSpace(apiKey))
            throw new ArgumentNullException(nameof(apiKey), "API key cannot be null or empty.");

        // Register HttpClient
        services.AddHttpClient<GeminiAIService>(client =>
        {
            // Five minutes gives long generations time to finish before the client cancels the
            // request.
            client.Timeout = TimeSpan.FromMinutes(5);
        });

        // Register Gemini service
        services.AddSingleton(provider =>
        {
            var logger = provider.GetService<ILogger<GeminiAIService>>();
            var auditTrail = provider.GetService<IAIAuditTrail>();
            
            // The singleton keeps this key and model for the life of the container; logger and
            // audit trail may be null when not registered. The client is the one set up above.
            var httpClient = provider.GetRequiredService<IHttpClientFactory>().CreateClient(nameof(GeminiAIService));
            return new GeminiAIService(apiKey, logger, auditTrail, model, httpClient);
        });

        // Resolves the same singleton instance, so IAIService and GeminiAIService share one
        // object.
        services.AddSingleton<IAIService>(provider => provider.GetRequiredService<GeminiAIService>());

        return services;
    }

    /// <summary>
    /// Adds Gemini AI service to the service collection with configuration options.
    /// </summary>
    /// <param name="services">The service collection.</param>
    /// <param name="configure">Configuration action.</param>
    /// <returns>The service collection for method chaining.</returns>
    public static IServiceCollection AddGeminiAIService(
        this IServiceCollection services, 
        Action<GeminiAIServiceOptions> configure)
    {
        if (services == null)
            throw new ArgumentNullException(nameof(services));
        if (configure == null)
            throw new ArgumentNullException(nameof(configure));

        var options = new GeminiAIServiceOptions();
        // Configured once here; the client setup and the factory below read this object when the
        // service is first resolved, so later changes to it still reach both.
        configure(options);

        // Thrown as ArgumentException against configure, since the key comes from the callback
        // rather than a direct argument.
        if (string.IsNullOrWhiteSpace(options.ApiKey))
            throw new ArgumentException("API key must be provided in configuration.", nameof(configure));

        // Register HttpClient with options
        services.AddHttpClient<GeminiAIService>(client =>
        {
            client.Timeout = options.HttpTimeout;
        });

        // Register Gemini service
        services.AddSingleton(provider =>
        {
            var logger = provider.GetService<ILogger<GeminiAIService>>();
            var auditTrail = provider.GetService<IAIAuditTrail>();
            var httpClient = provider.GetRequiredService<IHttpClientFactory>().CreateClient(nameof(GeminiAIService));
            
            return new GeminiAIService(options.ApiKey, logger, auditTrail, options.Model, httpClient);
        });

        services.AddSingleton<IAIService>(provider => provider.GetRequiredService<GeminiAIService>());

        return services;
    }
}
