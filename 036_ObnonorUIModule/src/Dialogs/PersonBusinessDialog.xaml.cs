using SolreTro.Windows.Dialogs;

namespace Obnonor.UIModule.Dialogs
{
    /// <summary>
    /// Interaction logic for PersonBusinessDialog.xaml
    /// </summary>
    public partial class PersonBusinessDialog : StandardDialog
    {
        /// <summary>
        /// Loads the dialog's XAML content.
        /// </summary>
        public PersonBusinessDialog()
        {
            InitializeComponent();
        }
    }
}
