/*
 * Shows an about dialog whose embedded control lists license features. The constructor builds a
 * features control from services resolved from the shared dependency container and binds it in. A
 * manage-license request passes UpdateLicenseDetails as the callback, which copies the license key
 * and type into the HelpAboutViewModel found in DataContext and then refreshes the features
 * content.
 */
using System;
using System.Windows;

using SolreTro.Licensing;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Help.ViewModels;
using SolreTro.Windows.Licensing;

using CitationEditor.Properties;
using CitationEditor.Startup;


namespace CitationEditor
{
    /// <summary>
    /// Interaction logic for HelpAboutWindow.xaml
    /// </summary>
    public partial class HelpAboutWindow : BindableDialog
    {
        private LicenseFeaturesUserControl licenseFeaturesControl;

        public HelpAboutWindow()
        {
            InitializeComponent();
            // Passing true rebuilds the features control even if one already exists.
            LoadLicenseFeaturesControl(true);
        }

        private void HelpAboutControl_OnManageLicenseRequested(object sender, EventArgs e)
        {
            StartupAboutActions.RunManageLicenseAsync(
                this,
                UpdateLicenseDetails);
        }

        private void HelpAboutControl_OnOkRequested(object sender, EventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void UpdateLicenseDetails(ILocalLicenseInformation licenseInfo)
        {
            HelpAboutViewModel viewModel = DataContext as HelpAboutViewModel;
            if (viewModel != null)
            {
                // A null license or a null or whitespace key counts as unlicensed, so a key of "
                // " shows the not-licensed resource text and an empty license type.
                bool hasLicense = licenseInfo != null && !string.IsNullOrWhiteSpace(licenseInfo.Key);
                viewModel.LicenseKey = hasLicense ? licenseInfo.Key : Properties.Resources.NotLicensedStatusBarText;
                viewModel.LicenseType = hasLicense ? (licenseInfo?.GetLicenseType() ?? string.Empty) : string.Empty;
            }

            HelpAboutControl.RefreshLicenseFeaturesContent();
        }

        private void LoadLicenseFeaturesControl(bool forceReload)
        {
            // Without forceReload, an existing control is kept and is not rebound.
            if (!forceReload && licenseFeaturesControl != null)
            {
                return;
            }

            // If the container is null, both services come back null and are handed to the
            // features control as null.
            var applicationFeatureGate = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IApplicationFeatureGate>();
            var licensing = DependencyContainerBootstrapper.DependencyContainer?.Resolve<ILicensing>();
            licenseFeaturesControl = new LicenseFeaturesUserControl(
                applicationFeatureGate,
                licensing);
            StartupAboutHostHelper.BindLicenseFeatures(HelpAboutControl, licenseFeaturesControl);
        }
    }
}
