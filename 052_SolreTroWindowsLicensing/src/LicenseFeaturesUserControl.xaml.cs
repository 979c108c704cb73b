using System.Windows;
using System.Windows.Controls;
using SolreTro.Licensing;
using SolreTro.Windows.Licensing.ViewModels;

namespace SolreTro.Windows.Licensing
{
    /// <summary>
    /// Interaction logic for LicenseFeaturesUserControl.xaml
    /// </summary>
    public partial class LicenseFeaturesUserControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseFeaturesUserControl"/> class.
        /// </summary>
        /// <param name="featureGate">The application feature gate.</param>
        /// <param name="licensing">The licensing service.</param>
        public LicenseFeaturesUserControl(IApplicationFeatureGate featureGate, ILicensing licensing)
        {
            InitializeComponent();
            // Any exception while building the view model is swallowed, so the control still
            // loads, only without a DataContext.
            try
            {
                // With a null gate or null licensing no view model is made, and the buttons bind
                // to nothing.
                if (featureGate != null && licensing != null)
                {
                    this.DataContext = new LicenseFeaturesViewModel(featureGate, licensing);
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Refreshes the view model from the updated license information.
        /// </summary>
        public void RefreshFromLocalLicenseInformation()
        {
            // A no-op when the constructor left no view model in place.
            if (this.DataContext is LicenseFeaturesViewModel viewModel)
            {
                viewModel.RefreshFromLocalLicenseInformation();
            }
        }
    }
}
