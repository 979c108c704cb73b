using SolreTro.Windows.Dialogs;
using System.Windows.Controls;

namespace CitationEditor {
    /// <summary>
    /// Interaction logic for ReplaceSupportingDocumentWindow.xaml
    /// </summary>
    public partial class ReplaceSupportingDocumentWindow : StandardDialog
    {
        public ReplaceSupportingDocumentWindow()
        {
            // Loads the XAML, whose grid is empty, so this dialog adds no controls of its own.
            InitializeComponent();
        }
    }
}
