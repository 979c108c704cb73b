namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// Texts shown by the prompt asking whether to apply or keep synchronised citations; any of
    /// them may be null.
    /// </summary>
    public sealed class CitationSyncPromptDialogParameters
    {
        /// <summary>
        /// Gets or sets the header content.
        /// </summary>
        public string? Header
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the main text.
        /// </summary>
        public string? Message
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label of the apply button.
        /// </summary>
        public string? ApplyButtonContent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label of the keep button.
        /// </summary>
        public string? KeepButtonContent
        {
            get;
            set;
        }
    }
}
