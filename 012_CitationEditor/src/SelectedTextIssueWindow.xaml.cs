using SolreTro.Windows.Dialogs;

namespace CitationEditor
{
    /// <summary>
    /// Interaction logic for SelectedTextIssueWindow.xaml
    /// </summary>
    public partial class SelectedTextIssueWindow : BindableDialog
    {
        public SelectedTextIssueWindow()
        {
            InitializeComponent();
        }
    }
}
