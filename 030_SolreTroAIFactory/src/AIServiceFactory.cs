using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SolreTro.AI.Framework;
using SolreTro.AI.Gemini;
using SolreTro.AI.OpenAI;

namespace SolreTro.AI.Factory
{
    /// <summary>
    /// Factory class for creating AI service instances with dependency injection support
    /// </summary>
    public class AIServiceFactory
    {
        private readonly IServiceProvider serviceProvider;
        private readonly ILogger<AIServiceFactory>? logger;
        private readonly Dictionary<string, Type> providerTypes;
        private readonly IAIProviderRegistry? providerRegistry;

        /// <summary>
        /// Initializes a new instance of the AIServiceFactory class
        /// </summary>
        /// <param name="serviceProvider">The service provider for dependency injection</param>
        /// <param name="logger">Optional logger for factory operations</param>
        public AIServiceFactory(IServiceProvider serviceProvider, ILogger<AIServiceFactory>? logger = null)
        {
            this.serviceProvider = serviceProvider ?? throw new ArgumentNullException(nameof(serviceProvider));
            // A null logger is replaced with a console logger, so this.logger is never null past
            // this line and the ?. checks below are only defensive.
            this.logger = logger ?? LoggerFactory.Create(builder => builder.AddConsole()).CreateLogger<AIServiceFactory>();
            
            // Try to get the provider registry from dependency injection
            this.providerRegistry = serviceProvider.GetService<IAIProviderRegistry>();
            
            // With a registry present the built-in table is left empty, so lookups depend entirely
            // on the registry.
            if (this.providerRegistry != null)
            {
                // Use registry-based approach
                this.providerTypes = new Dictionary<string, Type>();
                // Checks the parameter rather than the field, so the console fallback logger never
                // records this message.
                if (logger != null)
                {
                    logger.LogInformation("AIServiceFactory initialized with provider registry");
                }
            }
            else
            {
                // Fallback to hardcoded approach for backward compatibility
                this.providerTypes = new Dictionary<string, Type>
                {
                    { "Gemini", typeof(GeminiAIService) },
                    { "OpenAI", typeof(OpenAIService) }
                };
                
                if (logger != null)
                {
                    logger.LogInformation("AIServiceFactory initialized with {ProviderCount} hardcoded providers", 
                        this.providerTypes.Count);
                }
            }
        }

        /// <summary>
        /// Creates an AI service instance for the specified provider
        /// </summary>
        /// <param name="providerType">The AI provider type (Gemini, OpenAI)</param>
        /// <param name="apiKey">The API key for the provider</param>
        /// <param name="model">The model to use (optional)</param>
        /// <returns>An IAIService instance</returns>
        /// <exception cref="ArgumentException">Thrown when providerType or apiKey is null or empty</exception>
        /// <exception cref="NotSupportedException">Thrown when the provider type is not supported</exception>
        /// <exception cref="InvalidOperationException">Thrown when the service cannot be created</exception>
        public IAIService CreateService(string providerType, string apiKey, string? model = null)
        {
            if (string.IsNullOrEmpty(providerType))
                throw new ArgumentException("Provider type cannot be null or empty", nameof(providerType));
            
            if (string.IsNullOrEmpty(apiKey))
                throw new ArgumentException("API key cannot be null or empty", nameof(apiKey));

            // Try to get the service type from the registry first
            Type? serviceType = null;
            
            if (this.providerRegistry != null)
            {
                // The registry is asked first; a provider it does not know falls through to the
                // built-in table, which is empty whenever a registry exists.
                serviceType = this.providerRegistry.GetServiceType(providerType);
            }
            
            // Fallback to hardcoded types for backward compatibility
            if (serviceType == null)
            {
                this.providerTypes.TryGetValue(providerType, out serviceType);
            }
            
            if (serviceType == null)
            {
                // The list reported comes from whichever source is active, matching what
                // GetSupportedProviders returns.
                var supportedProviders = this.providerRegistry != null 
                    ? string.Join(", ", this.providerRegistry.GetRegisteredProviders())
                    : string.Join(", ", this.providerTypes.Keys);
                throw new NotSupportedException($"Provider '{providerType}' is not supported. Supported providers: {supportedProviders}");
            }

            try
            {
                this.logger?.LogDebug("Creating {ProviderType} service with model {Model}", providerType, model ?? "default");

                // Create the service instance using dependency injection
                var service = CreateServiceInstance(serviceType, providerType, apiKey, model);
                
                this.logger?.LogInformation("Successfully created {ProviderType} service", providerType);
                return service;
            }
            catch (Exception ex)
            {
                this.logger?.LogError(ex, "Failed to create {ProviderType} service", providerType);
                // The inner call already wraps failures in InvalidOperationException, so a caller
                // may see two nested wrappers with the message repeated.
                throw new InvalidOperationException($"Failed to create {providerType} service: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Creates an AI service instance asynchronously
        /// </summary>
        /// <param name="providerType">The AI provider type</param>
        /// <param name="apiKey">The API key for the provider</param>
        /// <param name="model">The model to use (optional)</param>
        /// <returns>A task that returns an IAIService instance</returns>
        public async Task<IAIService> CreateServiceAsync(string providerType, string apiKey, string? model = null)
        {
            // Construction is synchronous; the task completes before it is returned, and
            // exceptions surface through the await.
            return await Task.FromResult(CreateService(providerType, apiKey, model));
        }

        /// <summary>
        /// Gets the list of supported provider types
        /// </summary>
        /// <returns>Array of supported provider names</returns>
        public IEnumerable<string> GetSupportedProviders()
        {
            if (this.providerRegistry != null)
            {
                return this.providerRegistry.GetRegisteredProviders().ToList();
            }
            
            return this.providerTypes.Keys.ToList();
        }

        /// <summary>
        /// Checks if a provider type is supported
        /// </summary>
        /// <param name="providerType">The provider type to check</param>
        /// <returns>True if the provider is supported</returns>
        public bool IsProviderSupported(string providerType)
        {
            if (string.IsNullOrEmpty(providerType))
                return false;

            if (this.providerRegistry != null)
            {
                return this.providerRegistry.IsProviderRegistered(providerType);
            }
            
            return this.providerTypes.ContainsKey(providerType);
        }

        private IAIService CreateServiceInstance(Type serviceType, string providerType, string apiKey, string? model)
        {
            // Get the required dependencies from the service provider
            try
            {
                // Get the logger for the specific service type
                var loggerType = typeof(ILogger<>).MakeGenericType(serviceType);
                object? logger = null;
                
                try
                {
                    // GetService returns null rather than throwing for an unregistered type; the
                    // catch covers only a provider that throws.
                    logger = this.serviceProvider.GetService(loggerType);
                }
                catch (Exception ex)
                {
                    // If logger retrieval fails, create a fallback logger
                    this.logger?.LogWarning(ex, "Failed to resolve logger for {ServiceType}, creating fallback logger", serviceType.Name);
                    logger = LoggerFactory.Create(builder => builder.AddConsole()).CreateLogger(serviceType);
                }
                
                // Get the audit trail (may be null)
                var auditTrail = this.serviceProvider.GetService<IAIAuditTrail>();
                
                // Determine the correct model to use
                string? serviceModel = model;
                
                // If no model was given, try to get it from the registry
                if (string.IsNullOrEmpty(serviceModel) && this.providerRegistry != null)
                {
                    // Metadata is looked up by the provider name the service type was found under.
                    var metadata = this.providerRegistry.GetMetadata(providerType);
                    // A missing metadata entry or null default keeps the earlier value, so the
                    // switch below still applies.
                    serviceModel = metadata?.DefaultModel ?? serviceModel;
                }

                // Fall back to the built-in default for known services
                if (string.IsNullOrEmpty(serviceModel))
                {
                    // The switch keys on class names, so renaming a service class silently falls
                    // back to "default".
                    serviceModel = serviceType.Name switch
                    {
                        "GeminiAIService" => "gemini-2.5-flash",
                        "OpenAIService" => "gpt-4o",
                        _ => "default"
                    };
                }

                // Create the service instance with proper constructor parameters
                return CreateServiceInstanceWithReflection(serviceType, apiKey, logger, auditTrail, serviceModel);
            }
            catch (Exception ex)
            {
                this.logger?.LogError(ex, "Failed to create service instance for {ServiceType}", serviceType.Name);
                throw new InvalidOperationException($"Failed to create {serviceType.Name} service: {ex.Message}", ex);
            }
        }

        private IAIService CreateServiceInstanceWithReflection(Type serviceType, string apiKey, object? logger, IAIAuditTrail? auditTrail, string model)
        {
            try
            {
                // Find the appropriate constructor based on the service type
                var constructors = serviceType.GetConstructors();
                // The constructor must be exactly (string, ILogger<T>, IAIAuditTrail, string) in
                // that order; any other signature is rejected below.
                var targetConstructor = constructors.FirstOrDefault(c => 
                    c.GetParameters().Length == 4 &&
                    c.GetParameters()[0].ParameterType == typeof(string) &&
                    c.GetParameters()[1].ParameterType.IsGenericType &&
                    c.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(ILogger<>) &&
                    c.GetParameters()[2].ParameterType == typeof(IAIAuditTrail) &&
                    c.GetParameters()[3].ParameterType == typeof(string));

                if (targetConstructor == null)
                {
                    throw new InvalidOperationException($"No suitable constructor found for {serviceType.Name}. Expected constructor with parameters: (string apiKey, ILogger<T> logger, IAIAuditTrail auditTrail, string model)");
                }

                var loggerParam = targetConstructor.GetParameters()[1];
                var loggerType = loggerParam.ParameterType;
                // The logger is typed from the constructor's declared T, not from serviceType, so
                // a constructor taking ILogger of another type still gets a matching logger.
                var genericArgType = loggerType.GetGenericArguments()[0];
                    
                // Get the logger factory and create the properly typed logger
                var loggerFactory = this.serviceProvider.GetService<ILoggerFactory>();
                if (loggerFactory == null)
                {
                    loggerFactory = LoggerFactory.Create(builder => builder.AddConsole());
                }
                    
                // This logger replaces the one resolved by the caller; the logger argument passed
                // in is never used here.
                object? specificLogger = loggerFactory.CreateLogger(genericArgType);
                    
                // Convert to the required interface type if needed
                if (specificLogger != null && !loggerType.IsAssignableFrom(specificLogger.GetType()))
                {
                    // Create a wrapper that implements the required interface
                    var wrapperType = typeof(Helpers.LoggerWrapper<>).MakeGenericType(genericArgType);
                    specificLogger = Activator.CreateInstance(wrapperType, specificLogger);
                }
                    
                // Invoke the constructor with the properly typed logger
                if (targetConstructor.Invoke(new object[] { apiKey, specificLogger!, auditTrail!, model }) is IAIService typedService)
                {
                    return typedService;
                }
                
                throw new InvalidOperationException($"Created instance of {serviceType.Name} does not implement IAIService");
            }
            catch (Exception ex)
            {
                this.logger?.LogError(ex, "Failed to create service instance using reflection for {ServiceType}", serviceType.Name);
                throw new InvalidOperationException($"Failed to create {serviceType.Name} service using reflection: {ex.Message}", ex);
            }
        }
    }
}
