/*
 * Backs the license features view: it reads the local license information and the feature tree
 * when it is built, shows the license fields as read-only display strings, and offers copy and
 * refresh commands. Every display property is worked out from the licenseInfo field each time it
 * is read. So after that field is replaced, NotifyLicenseMetadataChanged must raise their change
 * events for bindings to update. The refresh command runs online validation, then
 * RefreshFromLocalLicenseInformation, then calls into the main window's view model by reflection.
 * The copy command writes the version, the license fields and the indented feature tree to the
 * clipboard as text.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Licensing;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Help;
using SolreTro.Windows.Input;
using SolreTro.Windows.Licensing.Properties;

namespace SolreTro.Windows.Licensing.ViewModels
{
    /// <summary>
    /// View model for the license features tree.
    /// </summary>
    public class LicenseFeaturesViewModel : ViewModelBase
    {
        /// <summary>
        /// Source of the feature tree; when null, Features stays an empty collection.
        /// </summary>
        private readonly IApplicationFeatureGate featureGate;
        /// <summary>
        /// When null, licenseInfo is never loaded and the refresh command cannot execute.
        /// </summary>
        private readonly ILicensing licensing;
        /// <summary>
        /// Replaced on each refresh; the display properties read it on every get, so they stay in
        /// step only if change notifications follow each replacement.
        /// </summary>
        private ILocalLicenseInformation licenseInfo;
        private ObservableCollection<FeatureNode> features;

        /// <summary>
        /// True only when license information exists and its key has a non-whitespace character; a
        /// key of three spaces counts as unlicensed. Email, type and last-sync then all show empty
        /// text.
        /// </summary>
        private bool HasLicensedKey =>
            licenseInfo != null && !string.IsNullOrWhiteSpace(licenseInfo.Key);

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseFeaturesViewModel"/> class.
        /// </summary>
        public LicenseFeaturesViewModel(IApplicationFeatureGate featureGate, ILicensing licensing)
        {
            this.featureGate = featureGate;
            this.licensing = licensing;

            if (this.licensing != null)
            {
                this.licenseInfo = this.licensing.GetLocalLicenseInformation();
            }

            // Copying is always allowed; refreshing only when a licensing service was given, which
            // matches the null guard inside ExecuteRefreshLicense.
            CopyToClipboardCommand = new RelayCommand(ExecuteCopyToClipboard, (o) => { return true; });
            RefreshLicenseCommand = new RelayCommand(ExecuteRefreshLicense, (o) => { return this.licensing != null; });

            // Builds Features here, so the collection exists, possibly empty, before any binding
            // or the copy command reads it.
            LoadFeatures();
        }

        /// <summary>
        /// Gets or sets the root feature nodes.
        /// </summary>
        public ObservableCollection<FeatureNode> Features
        {
            get => features;
            set => ChangeProperty(ref features, value);
        }

        /// <summary>Gets the license key for display.</summary>
        public string LicenseKey
        {
            get
            {
                // Falls back to the not-licensed resource text rather than an empty string, so the
                // key field always shows something.
                if (!HasLicensedKey)
                {
                    return Resources.NotLicensedText;
                }

                return licenseInfo.Key;
            }
        }

        /// <summary>Gets the email address for display.</summary>
        public string EmailAddress
        {
            get {
                if (!HasLicensedKey) return string.Empty;
                return licenseInfo?.EmailAddress ?? string.Empty;
            }
        }

        /// <summary>Gets the license type for display.</summary>
        public string LicenseType
        {
            get {
                if (!HasLicensedKey) return string.Empty;
                return licenseInfo?.GetLicenseType() ?? string.Empty;
            }
        }

        /// <summary>Gets the last sync time for display.</summary>
        public string LastSyncTime
        {
            get
            {
                // The "g" format gives the current culture's short date followed by its short
                // time, without seconds.
                if (HasLicensedKey && (licenseInfo?.LastSyncTime.HasValue ?? false))
                {
                    return licenseInfo.LastSyncTime.Value.ToString("g");
                }

                return string.Empty;
            }
        }

        /// <summary>Gets the copy to clipboard command.</summary>
        public ICommand CopyToClipboardCommand { get; private set; }

        /// <summary>Gets the refresh license command.</summary>
        public ICommand RefreshLicenseCommand { get; private set; }

        private void LoadFeatures()
        {
            // A new collection is assigned through the setter instead of clearing the old one, so
            // bound views get one property change and then an add notification for each root.
            Features = new ObservableCollection<FeatureNode>();

            if (featureGate == null)
                return;

            var roots = featureGate.GetAllFeatures();
            // A null or empty result leaves Features empty; roots are added as they are, and each
            // keeps its own children.
            if (roots != null && roots.Count > 0)
            {
                foreach (var root in roots)
                {
                    Features.Add(root);
                }
            }
        }

        /// <summary>
        /// Any exception while building the text or setting the clipboard is caught and dropped, so
        /// a failed copy shows no message.
        /// </summary>
        private void ExecuteCopyToClipboard(object parameter)
        {
            try
            {
                var sb = new StringBuilder();

                // 1. Add Application Version
                var versionInfo = HelpManager.GetFileVersionInfo();
                var appVersion = versionInfo.FileVersion;
                sb.AppendLine($"{Resources.ApplicationVersionLabel} {appVersion}");
                sb.AppendLine();

                // 2. Add License Details
                sb.AppendLine($"{Resources.LicenseKeyLabel} {LicenseKey}");
                sb.AppendLine($"{Resources.EmailLabel} {EmailAddress}");
                sb.AppendLine($"{Resources.LicenseTypeLabel} {LicenseType}");
                sb.AppendLine($"{Resources.LastSyncLabel} {LastSyncTime}");
                
                // Unlike email and type, machine code and file path ignore HasLicensedKey: they
                // show whenever license information was read, and the not-available text appears
                // only when that information or the value is null.
                var machineCode = licenseInfo?.MachineCode ?? Resources.NotAvailableText;
                sb.AppendLine($"{Resources.MachineCodeLabel} {machineCode}");
                
                var licenseFilePath = licenseInfo?.LicenseFilePath ?? Resources.NotAvailableText;
                sb.AppendLine($"{Resources.LicenseFilePathLabel} {licenseFilePath}");
                sb.AppendLine();

                // 3. Add Features
                sb.AppendLine(Resources.FeaturesLabel);
                // Each root starts with no indent; AppendFeatureToString adds two spaces per level
                // below it.
                foreach (var node in Features)
                {
                    AppendFeatureToString(sb, node, string.Empty);
                }

                Clipboard.SetText(sb.ToString());
            }
            catch (Exception)
            {
            }
        }

        private void ExecuteRefreshLicense(object parameter)
        {
            if (licensing == null)
            {
                return;
            }

            // The wait cursor is cleared in finally, so it is restored whether validation succeeds
            // or throws.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Local information is re-read only after online validation and a 200 ms pause; an
                // exception from either step skips the success alert and shows the failure alert
                // instead.
                licensing.ValidateOnline();
                System.Threading.Thread.Sleep(200);
                RefreshFromLocalLicenseInformation();
                
                // Trigger RequestAvailabilityStatus
                Application.Current?.Dispatcher?.InvokeAsync(() =>
                {
                    // Runs later on the dispatcher, outside this try block, so its exceptions are
                    // not caught here; each member of the main view model is looked up by name and
                    // skipped when absent.
                    if (Application.Current?.MainWindow?.DataContext is object mainVM)
                    {
                        var vmType = mainVM.GetType();
                        
                        // Call RefreshLicenseInformation
                        vmType.GetMethod("RefreshLicenseInformation")?.Invoke(mainVM, null);

                        // Call RefreshApiKeyVisibility
                        vmType.GetMethod("RefreshApiKeyVisibility")?.Invoke(mainVM, null);

                        // Publish SolreTro.AI.RequestAvailabilityStatus
                        var eventAggregatorProperty = vmType.GetProperty("EventAggregator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var eventAggregator = eventAggregatorProperty?.GetValue(mainVM);
                        if (eventAggregator != null)
                        {
                            var publishMethod = eventAggregator.GetType().GetMethod("Publish");
                            // Type.GetType with an assembly-qualified name returns null when the
                            // type cannot be loaded, which skips publishing.
                            var eventDataType = Type.GetType("SolreTro.Messaging.EventData, SolreTro.Infrastructure");
                            if (eventDataType != null && publishMethod != null)
                            {
                                // The event type needs a public parameterless constructor; EventId
                                // is set on the new object before it is published through the
                                // aggregator.
                                var eventData = eventDataType.GetConstructor(Type.EmptyTypes)?.Invoke(null);
                                if (eventData != null)
                                {
                                    eventDataType.GetProperty("EventId")?.SetValue(eventData, "SolreTro.AI.RequestAvailabilityStatus");
                                    publishMethod.Invoke(eventAggregator, new object[] { eventData });
                                }
                            }
                        }
                    }
                });
                
                WrappedRadWindow.Alert(Resources.LicenseRefreshedSuccessfully);
            }
            catch (Exception ex)
            {
                // The failure text is the resource message, a blank line, then the exception's
                // message.
                WrappedRadWindow.Alert($"{Resources.LicenseRefreshFailed}\n\n{ex.Message}");
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Does nothing without a licensing service. The order matters: the gate is refreshed
        /// before LoadFeatures reads its tree, and licenseInfo is replaced before the
        /// notifications, so bindings read the new values.
        /// </summary>
        public void RefreshFromLocalLicenseInformation()
        {
            if (licensing == null)
            {
                return;
            }

            licenseInfo = licensing.GetLocalLicenseInformation();
            featureGate?.Refresh();
            LoadFeatures();
            NotifyLicenseMetadataChanged();
        }

        /// <summary>
        /// Depth-first, parent before children: a root, its child and its grandchild get 0, 2 and 4
        /// spaces of indent. A null Children list ends that branch.
        /// </summary>
        private void AppendFeatureToString(StringBuilder sb, FeatureNode node, string indent)
        {
            sb.AppendLine($"{indent}{node.DisplayNameWithStatus}");
            if (node.Children != null)
            {
                foreach (var child in node.Children)
                {
                    AppendFeatureToString(sb, child, indent + "  ");
                }
            }
        }

        /// <summary>
        /// These four display properties have no setters, so these explicit events are the only way
        /// bindings learn that licenseInfo changed.
        /// </summary>
        private void NotifyLicenseMetadataChanged()
        {
            OnPropertyChanged(nameof(LicenseKey));
            OnPropertyChanged(nameof(EmailAddress));
            OnPropertyChanged(nameof(LicenseType));
            OnPropertyChanged(nameof(LastSyncTime));
        }
    }
}
