using SolreTro.Windows.Dialogs;


namespace CitationEditor
{
    /// <summary>
    /// Interaction logic for HelpStartupVideoWindow.xaml
    /// </summary>
    public partial class HelpStartupVideoWindow : BindableDialog
    {
        public HelpStartupVideoWindow()
        {
            InitializeComponent();
        }
    }
}
