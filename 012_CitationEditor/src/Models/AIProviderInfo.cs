namespace CitationEditor.Models
{
    /// <summary>
    /// Represents an AI provider option for display in the ribbon dropdown.
    /// </summary>
    public class AIProviderInfo
    {
        /// <summary>
        /// Pairs the provider identifier with the text shown for it in the dropdown.
        /// </summary>
        public string ProviderId { get; set; }
        public string DisplayName { get; set; }
    }
}
