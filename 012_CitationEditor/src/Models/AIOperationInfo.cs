using SolreTro.AI.Framework.Events;

namespace CitationEditor.Models
{
    /// <summary>
    /// Represents an AI operation option for display in the ribbon dropdown.
    /// </summary>
    public class AIOperationInfo
    {
        /// <summary>
        /// Pairs the operation value with the text shown for it in the dropdown.
        /// </summary>
        public AIOperation Operation { get; set; }
        public string DisplayName { get; set; }
    }
}
