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
            // Loads the XAML: the dialog's body and its OK action, which runs the view model's
            // ReplaceFileCommand.
            InitializeComponent();
        }
    }
}
