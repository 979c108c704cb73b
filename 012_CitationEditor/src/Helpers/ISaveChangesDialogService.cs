using SolreTro.Windows.Dialogs;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Asks the user whether to save pending changes (Save / Don't Save / Cancel).
    /// </summary>
    public interface ISaveChangesDialogService
    {
        SaveChangesDialogResult ShowSaveChangesDialog(SaveChangesDialogParameters parameters);
    }
}
