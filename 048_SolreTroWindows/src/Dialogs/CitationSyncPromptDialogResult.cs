namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// The choice made in the citation sync prompt of <see cref="WrappedRadWindow.CitationSyncPromptWithResult"/>.
    /// </summary>
    public enum CitationSyncPromptDialogResult
    {
        /// <summary>Apply the synchronised citations.</summary>
        Apply,

        /// <summary>Keep the citations as they are.</summary>
        Keep
    }
}
