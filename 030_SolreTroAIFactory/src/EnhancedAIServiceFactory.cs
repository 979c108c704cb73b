using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SolreTro.AI.Framework;
using SolreTro.AI.Factory.Models;

namespace SolreTro.AI.Factory
{
    /// <summary>
    /// Factory for creating AI service instances using the provider registry
    /// </summary>
    public class EnhancedAIServiceFactory
    {
        private readonly IServiceProvider serviceProvider;
        private readonly IAIProviderRegistry providerRegistry;
        private readonly ILogger<EnhancedAIServiceFactory>? logger;

        public EnhancedAIServiceFactory(
            IServiceProvider serviceProvider, 
            IAIProviderRegistry providerRegistry,
            ILogger<EnhancedAIServiceFactory>? logger = null)
        {
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
            this.providerRegistry = providerRegistry ?? throw new ArgumentNullException(nameof(providerRegistry));
            this.logger = logger;

            if (logger != null)
            {
                logger.LogInformation("EnhancedAIServiceFactory initialized with provider registry");
            }
        }

        /// <summary>
        /// Creates an AI service instance for the specified provider
        /// </summary>
        /// <param name="providerType">The AI provider type</param>
        /// <param name="apiKey">The API key for the provider</param>
        /// <param name="model">The model to use (optional)</param>
        /// <returns>An IAIService instance</returns>
        public IAIService CreateService(string providerType, string apiKey, string? model = null)
        {
            if (string.IsNullOrEmpty(providerType))
                throw new ArgumentException("Provider type cannot be null or empty", nameof(providerType));
            
            if (string.IsNullOrEmpty(apiKey))
                throw new ArgumentException("API key cannot be null or empty", nameof(apiKey));

            // Check if provider is registered
            if (!this.providerRegistry.IsProviderRegistered(providerType))
            {
                var supportedProviders = string.Join(", ", this.providerRegistry.GetRegisteredProviders());
                throw new NotSupportedException($"Provider '{providerType}' is not registered. Registered providers: {supportedProviders}");
            }

            try
            {
                this.logger?.LogDebug("Creating {ProviderType} service with model {Model}", providerType, model ?? "default");

                // Get the service type and metadata
                var serviceType = this.providerRegistry.GetServiceType(providerType);
                // Guards against a registry that reports a provider as registered yet holds no
                // type for it.
                if (serviceType == null)
                {
                    throw new InvalidOperationException($"Service type not found for provider: {providerType}");
                }

                var metadata = this.providerRegistry.GetMetadata(providerType);
                // Only null falls through to the metadata default; an empty model string is passed
                // to the constructor as is.
                var serviceModel = model ?? metadata?.DefaultModel ?? "default";

                // Create the service instance
                var service = CreateServiceInstance(serviceType, apiKey, serviceModel);
                
                this.logger?.LogInformation("Successfully created {ProviderType} service", providerType);
                return service;
            }
            catch (Exception ex)
            {
                this.logger?.LogError(ex, "Failed to create {ProviderType} service", providerType);
                throw new InvalidOperationException($"Failed to create {providerType} service: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Gets the list of supported provider types
        /// </summary>
        /// <returns>Array of supported provider names</returns>
        public IEnumerable<string> GetSupportedProviders()
        {
            return this.providerRegistry.GetRegisteredProviders().ToList();
        }

        /// <summary>
        /// Gets metadata for all registered providers
        /// </summary>
        /// <returns>Collection of provider metadata</returns>
        public IEnumerable<IAIProviderMetadata> GetAllProviderMetadata()
        {
            return this.providerRegistry.GetAllMetadata().ToList();
        }

        /// <summary>
        /// Gets metadata for a specific provider
        /// </summary>
        /// <param name="providerType">The provider type</param>
        /// <returns>Provider metadata or null if not found</returns>
        public IAIProviderMetadata? GetProviderMetadata(string providerType)
        {
            return this.providerRegistry.GetMetadata(providerType);
        }

        /// <summary>
        /// Checks if a provider type is supported
        /// </summary>
        /// <param name="providerType">The provider type to check</param>
        /// <returns>True if the provider is supported</returns>
        public bool IsProviderSupported(string providerType)
        {
            return !string.IsNullOrEmpty(providerType) && this.providerRegistry.IsProviderRegistered(providerType);
        }

        /// <summary>
        /// Unlike AIServiceFactory, the logger resolved from the container is passed straight to
        /// the constructor without a wrapper.
        /// </summary>
        private IAIService CreateServiceInstance(Type serviceType, string apiKey, string model)
        {
            try
            {
                // Get the logger for the specific service type
                var loggerType = typeof(ILogger<>).MakeGenericType(serviceType);
                object? logger = null;
                
                try
                {
                    logger = this.serviceProvider.GetService(loggerType);
                }
                catch (Exception ex)
                {
                    // If logger retrieval fails, create a fallback logger
                    this.logger?.LogWarning(ex, "Failed to resolve logger for {ServiceType}, creating fallback logger", serviceType.Name);
                    // Only runs when resolution throws; a plain unregistered logger leaves logger
                    // null and null is passed to the constructor.
                    logger = LoggerFactory.Create(builder => builder.AddConsole()).CreateLogger(serviceType);
                }
                
                // Get the audit trail (may be null)
                var auditTrail = this.serviceProvider.GetService<IAIAuditTrail>();

                // Create the service instance with proper constructor parameters
                // Assuming all AI services follow the pattern: (apiKey, logger, auditTrail, model)
                var constructorInfo = serviceType.GetConstructors()
                    .FirstOrDefault(c => 
                        c.GetParameters().Length == 4 &&
                        c.GetParameters()[0].ParameterType == typeof(string) &&
                        c.GetParameters()[1].ParameterType.IsGenericType &&
                        c.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(ILogger<>) &&
                        c.GetParameters()[2].ParameterType == typeof(IAIAuditTrail) &&
                        c.GetParameters()[3].ParameterType == typeof(string));

                if (constructorInfo == null)
                {
                    throw new InvalidOperationException($"No suitable constructor found for {serviceType.Name}. Expected constructor with parameters: (string apiKey, ILogger<T> logger, IAIAuditTrail auditTrail, string model)");
                }

                // Reflection failures inside the constructor arrive as TargetInvocationException,
                // so ex.Message below describes the wrapper and the real cause is in its inner
                // exception.
                var serviceInstance = constructorInfo.Invoke(new object[] { apiKey, logger!, auditTrail!, model });
                
                if (serviceInstance is IAIService aiService)
                {
                    return aiService;
                }
                
                throw new InvalidOperationException($"Created instance of {serviceType.Name} does not implement IAIService");
            }
            catch (Exception ex)
            {
                this.logger?.LogError(ex, "Failed to create service instance for {ServiceType}", serviceType.Name);
                throw new InvalidOperationException($"Failed to create {serviceType.Name} service: {ex.Message}", ex);
            }
        }
    }
}
