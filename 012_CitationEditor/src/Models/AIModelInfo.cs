namespace CitationEditor.Models
{
    /// <summary>
    /// Represents an AI model option for display in the ribbon dropdown.
    /// </summary>
    public class AIModelInfo
    {
        /// <summary>
        /// Pairs the model identifier with the text shown for it in the dropdown.
        /// </summary>
        public string ModelId { get; set; }
        public string DisplayName { get; set; }
    }
}
