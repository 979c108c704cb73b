using SolreTro.Windows.Dialogs;

namespace CitationEditor.Utilities
{
    #region Public Interfaces

    /// <summary>
    /// Provides user-facing prompts for citation sync decisions.
    /// </summary>
    public interface ICitationSyncPromptService
    {
        #region Methods

        /// <summary>
        /// Prompts whether the selected report should be synced immediately after a tag rename.
        /// </summary>
        CitationSyncPromptDialogResult PromptForCitationUpdate(string reportTitle);

        #endregion
    }

    #endregion
}
