using SolreTro.Windows.Dialogs;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Shows the save changes question in the program's three-button window.
    /// </summary>
    public sealed class RadWindowSaveChangesDialogService : ISaveChangesDialogService
    {
        public static RadWindowSaveChangesDialogService Default { get; } = new RadWindowSaveChangesDialogService();

        public SaveChangesDialogResult ShowSaveChangesDialog(SaveChangesDialogParameters parameters)
        {
            return WrappedRadWindow.SaveChangesConfirmWithResult(parameters);
        }
    }
}
