namespace SolreTro.Windows.Word;

public partial class ReplaceSupportingDocumentUserControl
{
    /// <summary>
    /// Loads the markup: the replacement file, the warning, its confirmation and the
    /// keep-replaced-version choice, bound to the replace dialog's view model.
    /// </summary>
    public ReplaceSupportingDocumentUserControl() =>
        InitializeComponent();
}
