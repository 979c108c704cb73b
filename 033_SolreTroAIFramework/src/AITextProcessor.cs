using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using System.Text;
using SolreTro.AI.Framework.Resources;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Nonvisual component for simple AI-based text transformations using any AI provider.
	/// </summary>
	/// <example>
	/// How to use AITextProcessor component from another application
	/// <code>
	/// // getting AIService instance
	/// var aiService = serviceProvider.GetRequiredService&lt;IAIService&gt;();
	/// 
	/// // getting AITextProcessor instance
	/// var logger = serviceProvider.GetRequiredService&lt;ILogger&lt;AITextProcessor&gt;&gt;();
	/// var aiTextProcessor = new AITextProcessor(aiService, logger);
	/// 
	/// // summarize text
	/// var summary = await aiTextProcessor.SummarizeAsync(longText, maxLength: 150);
	/// 
	/// // rewrite for improved readability
	/// var rewritten = await aiTextProcessor.RewriteAsync(someText, style: "professional");
	/// 
	/// // expand text with more detail
	/// var expanded = await aiTextProcessor.ElaborateAsync(shortText, targetLength: 300);
	/// 
	/// // translate text
	/// var translated = await aiTextProcessor.TranslateAsync(text, "Spanish");
	/// 
	/// // custom prompt for any transformation
	/// var result = await aiTextProcessor.ProcessWithCustomPromptAsync(text, "Make this text more formal and academic");
	/// </code>
	/// </example>
	/// <remarks>
	/// <para>
	/// <b>Provider Agnostic:</b> This class works with any AI provider through the IAIService interface.
	/// </para>
	/// <para><b>AITextProcessor Creation</b></para>
	/// <para>
	/// Manually create instance with:
	/// </para>
	/// <para><code>
	/// var aiService = serviceProvider.GetRequiredService&lt;IAIService&gt;();
	/// var logger = serviceProvider.GetRequiredService&lt;ILogger&lt;AITextProcessor&gt;&gt;();
	/// var textProcessor = new AITextProcessor(aiService, logger);
	/// </code></para>
	/// <para>
	/// Or use the extension method:
	/// </para>
	/// <para><code>
	/// var aiService = serviceProvider.GetRequiredService&lt;IAIService&gt;();
	/// var logger = serviceProvider.GetRequiredService&lt;ILogger&lt;AITextProcessor&gt;&gt;();
	/// var textProcessor = aiService.CreateTextProcessor(logger);
	/// </code></para>
	/// <para><b>Component Usage</b></para>
	/// <para>
	/// The component provides methods for common text transformation tasks using any AI provider.
	/// </para>
	/// </remarks>
	public class AITextProcessor
    {
        /// <summary>
        /// Every helper sends one prompt through this service; the processor keeps no state between
        /// calls.
        /// </summary>
        private readonly IAIService aiService;
        private readonly ILogger<AITextProcessor> logger;

		/// <summary>
		/// Initializes a new instance of the AITextProcessor class with the specified AI service and logger.
		/// </summary>
		/// <param name="aiService">The AI service instance. This instance may target any AI provider.</param>
		/// <param name="logger">Optional logger. If null, no logging will be performed.</param>
		/// <exception cref="ArgumentNullException">Thrown when aiService is null.</exception>
		public AITextProcessor(IAIService aiService, ILogger<AITextProcessor> logger = null)
        {
            this.aiService = aiService ?? throw new ArgumentNullException(nameof(aiService));
            this.logger = logger;
            this.logger?.LogInformation("AITextProcessor initialized with {ServiceType}", aiService.GetType().Name);
        }

		/// <summary>
		/// Summarizes the provided text into a condensed version.
		/// </summary>
		/// <param name="text">The text to summarize.</param>
		/// <param name="maxLength">Optional maximum length for the summary in words.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>The summarized text.</returns>
		public async Task<string> SummarizeAsync(
            string text, 
            int? maxLength = null, 
            CancellationToken cancellationToken = default)
        {
            // Blank input returns an empty string without calling the service. The same holds for
            // every helper below.
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            var prompt = BuildSummarizePrompt(text, maxLength);
            // Any failure from the service surfaces as an InvalidOperationException from
            // ProcessTextAsync.
            return await ProcessTextAsync(prompt, cancellationToken);
        }

		/// <summary>
		/// Rewrites the provided text to improve clarity, flow, and readability.
		/// </summary>
		/// <param name="text">The text to rewrite.</param>
		/// <param name="style">Optional writing style hint (e.g., "professional", "casual", "technical").</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>The rewritten text.</returns>
		public async Task<string> RewriteAsync(
            string text, 
            string style = null, 
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            var prompt = BuildRewritePrompt(text, style);
            return await ProcessTextAsync(prompt, cancellationToken);
        }

		/// <summary>
		/// Expands the provided text with additional detail and context.
		/// </summary>
		/// <param name="text">The text to expand.</param>
		/// <param name="targetLength">Optional target length in words.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>The expanded text.</returns>
		public async Task<string> ElaborateAsync(
            string text, 
            int? targetLength = null, 
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            var prompt = BuildElaboratePrompt(text, targetLength);
            return await ProcessTextAsync(prompt, cancellationToken);
        }

		/// <summary>
		/// Translates the provided text to the specified language.
		/// </summary>
		/// <param name="text">The text to translate.</param>
		/// <param name="targetLanguage">The target language (e.g., "Spanish", "French", "Japanese").</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>The translated text.</returns>
		public async Task<string> TranslateAsync(
            string text, 
            string targetLanguage = null, 
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            // Only null falls back to the resource default; an empty string is passed into the
            // prompt as given.
            var language = targetLanguage ?? AITextProcessorResources.DefaultLanguage;
            var prompt = BuildTranslatePrompt(text, language);
            return await ProcessTextAsync(prompt, cancellationToken);
        }

		/// <summary>
		/// Processes text with a custom prompt for any transformation.
		/// </summary>
		/// <param name="text">The text to process.</param>
		/// <param name="customPrompt">The custom instruction for how to process the text.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>The processed text.</returns>
		public async Task<string> ProcessWithCustomPromptAsync(
            string text, 
            string customPrompt, 
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            // Checked after the text, so blank text with a blank prompt returns empty instead of
            // throwing.
            if (string.IsNullOrWhiteSpace(customPrompt))
            {
                throw new ArgumentException(AITextProcessorResources.CustomPromptCannotBeNullOrEmpty, nameof(customPrompt));
            }

            // Instruction first, then a blank line, the localized label and the raw text.
            var fullPrompt = $"{customPrompt}\n\n{AITextProcessorResources.TextToProcess}\n{text}";
            return await ProcessTextAsync(fullPrompt, cancellationToken);
        }

        /// <summary>
        /// Wraps every exception, including cancellation, in an InvalidOperationException carrying
        /// the original as the inner exception. Callers who catch OperationCanceledException must
        /// look at the inner exception.
        /// </summary>
        private async Task<string> ProcessTextAsync(string prompt, CancellationToken cancellationToken)
        {
            try
            {
                logger?.LogDebug("Processing text with prompt length: {PromptLength}", prompt.Length);

                var response = await aiService.SendMessageAsync(prompt, cancellationToken);
                
                // A null response from the service throws here and is then wrapped like any other
                // failure.
                logger?.LogDebug("Received response with length: {ResponseLength}", response.Length);

                return response;
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "Error processing text with AI service");
                throw new InvalidOperationException(AITextProcessorResources.FailedToProcessText(ex.Message), ex);
            }
        }

        /// <summary>
        /// Layout is the instruction, an optional word limit, a blank line, the label and then the
        /// text. For maxLength 150 the second line reads "Keep the summary to approximately 150
        /// words." with the built-in wording.
        /// </summary>
        private string BuildSummarizePrompt(string text, int? maxLength)
        {
            var builder = new StringBuilder();
            builder.AppendLine(AITextProcessorResources.SummarizePrompt);
            
            // Zero or negative values are not rejected and end up in the prompt as given.
            if (maxLength.HasValue)
            {
                builder.AppendLine(AITextProcessorResources.SummarizeMaxLength(maxLength.Value));
            }

            builder.AppendLine();
            builder.AppendLine(AITextProcessorResources.TextToSummarize);
            builder.AppendLine(text);

            return builder.ToString();
        }

        private string BuildRewritePrompt(string text, string style)
        {
            var builder = new StringBuilder();
            builder.AppendLine(AITextProcessorResources.RewritePrompt);
            
            // Unlike the text check, a whitespace-only style is still added to the prompt.
            if (!string.IsNullOrEmpty(style))
            {
                builder.AppendLine(AITextProcessorResources.UseWritingStyle(style));
            }

            builder.AppendLine();
            builder.AppendLine(AITextProcessorResources.TextToRewrite);
            builder.AppendLine(text);

            return builder.ToString();
        }

        private string BuildElaboratePrompt(string text, int? targetLength)
        {
            var builder = new StringBuilder();
            builder.AppendLine(AITextProcessorResources.ElaboratePrompt);
            
            if (targetLength.HasValue)
            {
                builder.AppendLine(AITextProcessorResources.ExpandToWords(targetLength.Value));
            }

            builder.AppendLine();
            builder.AppendLine(AITextProcessorResources.TextToElaborate);
            builder.AppendLine(text);

            return builder.ToString();
        }

        private string BuildTranslatePrompt(string text, string targetLanguage)
        {
            var builder = new StringBuilder();
            builder.AppendLine(AITextProcessorResources.TranslatePrompt(targetLanguage));
            builder.AppendLine();
            builder.AppendLine(AITextProcessorResources.TextToTranslate);
            builder.AppendLine(text);

            return builder.ToString();
        }
    }
}
