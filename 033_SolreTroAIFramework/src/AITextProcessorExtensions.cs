using Microsoft.Extensions.Logging;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Extension methods for creating an AITextProcessor from an AI service.
	/// </summary>
	public static class AITextProcessorExtensions
    {
		/// <summary>
		/// Creates a new AITextProcessor instance with the specified AI service.
		/// </summary>
		/// <param name="aiService">The AI service instance.</param>
		/// <param name="logger">Optional logger.</param>
		/// <returns>A new AITextProcessor instance.</returns>
		public static AITextProcessor CreateTextProcessor(this IAIService aiService, ILogger<AITextProcessor> logger = null)
        {
            // Throws ArgumentNullException when aiService is null, through the constructor.
            return new AITextProcessor(aiService, logger);
        }
    }
}
