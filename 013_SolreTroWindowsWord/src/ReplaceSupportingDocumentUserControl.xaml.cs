namespace SolreTro.Windows.Word;

public partial class ReplaceSupportingDocumentUserControl
{
    /// <summary>
    /// Loads the markup; the XAML declares no child content, so the control starts empty.
    /// </summary>
    public ReplaceSupportingDocumentUserControl() =>
        InitializeComponent();
}
