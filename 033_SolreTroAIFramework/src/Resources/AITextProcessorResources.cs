/*
 * Supplies the prompt and error strings for AITextProcessor from an embedded resource set. Each
 * string falls back to a built-in English text when the lookup returns null. Strings that take a
 * value pass through string.Format with a {0} placeholder.
 */
using System.Resources;

namespace SolreTro.AI.Framework.Resources
{
    public static class AITextProcessorResources
    {
        /// <summary>
        /// The base name must match the embedded resource's full name. If the resource set cannot
        /// be found at all, GetString throws MissingManifestResourceException rather than returning
        /// null, so the fallbacks do not apply.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager(
            "SolreTro.AI.Framework.Resources.AITextProcessorResources", 
            typeof(AITextProcessorResources).Assembly);

        /// <summary>
        /// Each property looks the string up again on every read, so a change of the current UI
        /// culture takes effect on the next access.
        /// </summary>
        public static string DefaultLanguage => resourceManager.GetString("DefaultLanguage") ?? "English";
        public static string CustomPromptCannotBeNullOrEmpty => resourceManager.GetString("CustomPromptCannotBeNullOrEmpty") ?? "Custom prompt cannot be null or empty";
        public static string TextToProcess => resourceManager.GetString("TextToProcess") ?? "Text to process:";
        
        /// <summary>
        /// Example: "timeout" gives "Failed to process text: timeout". A localized text that uses
        /// {1} or a higher index makes string.Format throw FormatException.
        /// </summary>
        public static string FailedToProcessText(string errorMessage) => 
            string.Format(resourceManager.GetString("FailedToProcessText") ?? "Failed to process text: {0}", errorMessage);
        
        // Summarization
        public static string SummarizePrompt => resourceManager.GetString("SummarizePrompt") ?? "Please summarize the following text:";
        /// <summary>
        /// Example: 150 gives "Keep the summary to approximately 150 words."
        /// </summary>
        public static string SummarizeMaxLength(int maxLength) => 
            string.Format(resourceManager.GetString("SummarizeMaxLength") ?? "Keep the summary to approximately {0} words.", maxLength);
        public static string TextToSummarize => resourceManager.GetString("TextToSummarize") ?? "Text to summarize:";

        // Rewriting
        public static string RewritePrompt => resourceManager.GetString("RewritePrompt") ?? "Please rewrite the following text to improve clarity, flow, and readability:";
        /// <summary>
        /// A null or empty style would leave a gap in the sentence; AITextProcessor only calls this
        /// when the style is non-empty.
        /// </summary>
        public static string UseWritingStyle(string style) => 
            string.Format(resourceManager.GetString("UseWritingStyle") ?? "Use a {0} writing style.", style);
        public static string TextToRewrite => resourceManager.GetString("TextToRewrite") ?? "Text to rewrite:";

        // Elaboration
        public static string ElaboratePrompt => resourceManager.GetString("ElaboratePrompt") ?? "Please elaborate on the following text by adding more detail, context, and explanation:";
        /// <summary>
        /// Example: 300 gives "Expand it to approximately 300 words."
        /// </summary>
        public static string ExpandToWords(int targetLength) => 
            string.Format(resourceManager.GetString("ExpandToWords") ?? "Expand it to approximately {0} words.", targetLength);
        public static string TextToElaborate => resourceManager.GetString("TextToElaborate") ?? "Text to elaborate on:";

        // Translation
        public static string TranslatePrompt(string targetLanguage) => 
            string.Format(resourceManager.GetString("TranslatePrompt") ?? "Please translate the following text to {0}:", targetLanguage);
        /// <summary>
        /// This is the label line that goes directly above the text in the translation prompt.
        /// </summary>
        public static string TextToTranslate => resourceManager.GetString("TextToTranslate") ?? "Text to translate:";
    }
}
