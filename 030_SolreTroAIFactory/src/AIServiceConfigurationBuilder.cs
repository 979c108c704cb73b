using SolreTro.AI.Factory.Models;

namespace SolreTro.AI.Factory
{
    /// <summary>
    /// Builder class for creating AI service configurations
    /// </summary>
    public class AIServiceConfigurationBuilder
    {
        private readonly AIServiceConfiguration configuration;

        /// <summary>
        /// Initializes a new instance of the AIServiceConfigurationBuilder class
        /// </summary>
        public AIServiceConfigurationBuilder()
        {
            // One configuration instance lives for the builder's whole life, and every With call
            // mutates it in place.
            this.configuration = new AIServiceConfiguration();
        }

        /// <summary>
        /// Sets the AI provider type
        /// </summary>
        /// <param name="providerType">The provider type (Gemini, OpenAI)</param>
        /// <returns>The builder instance for method chaining</returns>
        public AIServiceConfigurationBuilder WithProvider(string providerType)
        {
            this.configuration.ProviderType = providerType;
            return this;
        }

        /// <summary>
        /// Sets the API key
        /// </summary>
        /// <param name="apiKey">The API key</param>
        /// <returns>The builder instance for method chaining</returns>
        public AIServiceConfigurationBuilder WithApiKey(string apiKey)
        {
            this.configuration.ApiKey = apiKey;
            return this;
        }

        /// <summary>
        /// Sets the model to use
        /// </summary>
        /// <param name="model">The model name</param>
        /// <returns>The builder instance for method chaining</returns>
        public AIServiceConfigurationBuilder WithModel(string model)
        {
            this.configuration.Model = model;
            return this;
        }

        /// <summary>
        /// Enables or disables audit trail logging
        /// </summary>
        /// <param name="enabled">Whether to enable audit trail</param>
        /// <returns>The builder instance for method chaining</returns>
        public AIServiceConfigurationBuilder WithAuditTrail(bool enabled)
        {
            this.configuration.EnableAuditTrail = enabled;
            return this;
        }

        /// <summary>
        /// Adds an additional parameter for service-specific configuration
        /// </summary>
        /// <param name="key">The parameter key</param>
        /// <param name="value">The parameter value</param>
        /// <returns>The builder instance for method chaining</returns>
        public AIServiceConfigurationBuilder WithParameter(string key, object value)
        {
            // The indexer overwrites an existing key instead of throwing, so the last value set
            // for a key wins.
            this.configuration.AdditionalParameters[key] = value;
            return this;
        }

        /// <summary>
        /// Builds the configuration object
        /// </summary>
        /// <returns>The configured AIServiceConfiguration</returns>
        public AIServiceConfiguration Build()
        {
            // Returns the same instance, not a copy: further builder calls after Build still
            // change the returned object, and calling Build twice yields one shared object.
            return this.configuration;
        }
    }

    /// <summary>
    /// Extension methods for creating configuration builders
    /// </summary>
    public static class AIServiceConfigurationBuilderExtensions
    {
        /// <summary>
        /// Creates a new AI service configuration builder
        /// </summary>
        /// <returns>A new configuration builder</returns>
        public static AIServiceConfigurationBuilder CreateAIServiceConfiguration()
        {
            return new AIServiceConfigurationBuilder();
        }
    }
}
