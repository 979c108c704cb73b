using Obnonor.UIModule.ViewModels;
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

            // The view model comes from the program's container, so it works over the blob and
            // project services the program registers.
            DataContext = DependencyContainerBootstrapper.DependencyContainer.Resolve<PersonBusinessViewModel>();
        }
    }
}
