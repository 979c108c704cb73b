/*
 * Code-behind for a dialog that loads its XAML layout and, when given a view model, binds to it
 * through the data context.
 */
using CitationEditor.ViewModels;

using SolreTro.Windows.Dialogs;

namespace CitationEditor
{
    public partial class AITextProcessingDialog : BindableDialog
    {
        public AITextProcessingDialog()
        {
            InitializeComponent();
        }

        public AITextProcessingDialog(AITextProcessingDialogViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
