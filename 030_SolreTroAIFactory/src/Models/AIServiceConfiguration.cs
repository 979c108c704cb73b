using System.Collections.Generic;

namespace SolreTro.AI.Factory.Models
{
    /// <summary>
    /// Configuration object for creating AI service instances
    /// </summary>
    public class AIServiceConfiguration
    {
        /// <summary>
        /// Gets or sets the AI provider type (e.g., "Gemini", "OpenAI")
        /// </summary>
        public string ProviderType { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the API key for the AI provider
        /// </summary>
        public string ApiKey { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the model to use for AI requests
        /// </summary>
        public string Model { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets whether to enable audit trail logging
        /// </summary>
        public bool EnableAuditTrail { get; set; } = true;

        /// <summary>
        /// Gets or sets additional configuration parameters
        /// </summary>
        public Dictionary<string, object> AdditionalParameters { get; set; } = new Dictionary<string, object>();
    }
}
