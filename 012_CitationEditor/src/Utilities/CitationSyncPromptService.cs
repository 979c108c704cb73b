/*
 * Shows a prompt asking whether to apply a citation update to a report, with header, message and
 * button texts taken from localized resources, and returns the dialog's result.
 */
using SolreTro.Windows.Dialogs;

using CitationEditorResources = CitationEditor.Properties.Resources;

namespace CitationEditor.Utilities
{
    public class CitationSyncPromptService : ICitationSyncPromptService
    {
        public CitationSyncPromptDialogResult PromptForCitationUpdate(string reportTitle)
        {
            // A blank or whitespace-only title falls back to a resource text; otherwise
            // surrounding whitespace is trimmed before it is formatted into the message.
            string title = string.IsNullOrWhiteSpace(reportTitle)
                ? CitationEditorResources.CitationSyncPromptUnknownReportTitle
                : reportTitle.Trim();

            return WrappedRadWindow.CitationSyncPromptWithResult(new CitationSyncPromptDialogParameters
            {
                Header = CitationEditorResources.CitationSyncPromptTitle,
                Message = string.Format(CitationEditorResources.CitationSyncPromptMessageFormat, title),
                ApplyButtonContent = CitationEditorResources.CitationSyncPromptApplyButtonText,
                KeepButtonContent = CitationEditorResources.CitationSyncPromptKeepButtonText
            });
        }
    }
}
