/*
 * Code-behind for an inspector panel that creates its own FormatInspectorViewModel as DataContext.
 * The panel gets a rich-text editor through a dependency property or from the host window's
 * command set. It also uses the MainWindowViewModel of the enclosing RadRibbonWindow. On load it
 * wires provider delegates to that host, subscribes to host property changes and pushes the
 * current inspection snapshot and recovery state. On unload it cancels any running inspection
 * refresh and drops those subscriptions. An XML-highlighted syntax editor shows the view model's
 * DocumentXaml, rebuilt when that text changes, when the structure tab is entered or when the
 * editor loads.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CitationEditor.ViewModels;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Reporting.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.SyntaxEditor;
using Telerik.Windows.Controls.SyntaxEditor.Taggers;
using Telerik.Windows.SyntaxEditor.Core.Editor;
using Telerik.Windows.SyntaxEditor.Core.Tagging;
using Telerik.Windows.SyntaxEditor.Core.Text;

namespace CitationEditor.Views
{
    /// <summary>
    /// Interaction logic for FormatInspectorView.xaml
    /// </summary>
    public partial class FormatInspectorView : UserControl
    {
        private FormatInspectorViewModel viewModel;

        #region RadRichTextBox dependency property

        public static readonly DependencyProperty RadRichTextBoxProperty =
            DependencyProperty.Register(nameof(RadRichTextBox), typeof(RadRichTextBox), typeof(FormatInspectorView),
                new PropertyMetadata(null, OnRadRichTextBoxChanged));

        public RadRichTextBox RadRichTextBox
        {
            get => (RadRichTextBox)GetValue(RadRichTextBoxProperty);
            set => SetValue(RadRichTextBoxProperty, value);
        }

        /// <summary>
        /// Only non-null editors are passed on, so clearing the property leaves the view model
        /// holding the previous editor.
        /// </summary>
        private static void OnRadRichTextBoxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FormatInspectorView view && e.NewValue is RadRichTextBox richTextBox)
            {
                view.viewModel.RadRichTextBox = richTextBox;
            }
        }

        #endregion

        public FormatInspectorView()
        {
            InitializeComponent();
            viewModel = new FormatInspectorViewModel();
            DataContext = viewModel;

            // Register taggers for XML syntax highlighting
            var xmlTagger = new XmlTagger(xamlSyntaxEditor);
            // Classification tags color the XML and folding tags make element regions collapsible;
            // both are registered on the same editor.
            xamlSyntaxEditor.TaggersRegistry.RegisterTagger<ClassificationTag>(xmlTagger);

            var xmlFoldingTagger = new XmlFoldingTagger(xamlSyntaxEditor);
            xamlSyntaxEditor.TaggersRegistry.RegisterTagger<FoldingRegionTag>(xmlFoldingTagger);

            viewModel.PropertyChanged += ViewModel_PropertyChanged;

            // Handle syntax editor initialization when visible
            xamlSyntaxEditor.Loaded += XamlSyntaxEditor_Loaded;
            Loaded += FormatInspectorView_Loaded;
            Unloaded += FormatInspectorView_Unloaded;
        }

        private void FormatInspectorView_Loaded(object sender, RoutedEventArgs e)
        {
            if (viewModel != null)
            {
                // Update the event subscription
                viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                // The remove-then-add pair leaves exactly one subscription, whether this is the
                // first load after the constructor subscribed or a reload after Unloaded removed
                // it.
                viewModel.PropertyChanged += ViewModel_PropertyChanged;

                // Set RadRichTextBox if not already set and DataContext is MainWindowViewModel
                if (RadRichTextBox == null)
                {
                    // This is a fallback to the editor behind the host window's command set, used
                    // only when nothing was bound or assigned. Setting it through the dependency
                    // property also runs the change callback that updates the view model.
                    if (Window.GetWindow(this) is RadRibbonWindow ribbonWindow &&
                        ribbonWindow.DataContext is MainWindowViewModel mainVm &&
                        mainVm.Commands?.AssociatedRichTextBox is { } richTextBox)
                    {
                        RadRichTextBox = richTextBox;
                    }
                }

                // Also update viewModel directly if RadRichTextBox is set but viewModel doesn't have it
                if (RadRichTextBox != null && viewModel.RadRichTextBox != RadRichTextBox)
                {
                    // Re-syncs when the property already holds an editor the view model lacks,
                    // since setting an unchanged value does not run the change callback.
                    viewModel.RadRichTextBox = RadRichTextBox;
                }

                if (Window.GetWindow(this) is RadRibbonWindow hostWindow &&
                    hostWindow.DataContext is MainWindowViewModel hostViewModel)
                {
                    // Every provider is a lambda over hostViewModel, so each call reads the host's
                    // current state rather than values captured at load.
                    viewModel.TagNameToUseLinkStyleMapProvider =
                        () => hostViewModel.GetTagNameToUseLinkStyleMap();
                    viewModel.ReportStatisticsProvider = () =>
                    {
                        // A fresh options object is built on each call; with no main document it
                        // is returned with its default statistics.
                        LinkedReportSaveOptionsViewModel reportOptions = new LinkedReportSaveOptionsViewModel();
                        if (hostViewModel.MainDocument != null)
                        {
                            // Missing report file data counts as citations not hidden. Cite-field
                            // counting is passed as a delegate, so the utility decides when to run
                            // it.
                            SolreTro.Windows.Reporting.LinkedReportExportOptionsUtility.PopulateReportStatistics(
                                reportOptions,
                                hostViewModel.MainDocument,
                                hostViewModel.BibliographicSources,
                                hostViewModel.CitationReportFileData?.CitationHide ?? false,
                                () => hostViewModel.MainDocumentEditor.ReportCiteFieldCount());
                        }

                        return reportOptions;
                    };
                    // The refresh always passes true as the host's first argument and forwards the
                    // view model's progress reporter and cancellation token.
                    viewModel.PackageInspectionRefreshAsyncFunc = (progress, cancellationToken) =>
                        hostViewModel.RefreshPackageInspectionSnapshotAsync(true, progress, cancellationToken);
                    viewModel.PackageInspectionSnapshotProvider = () => hostViewModel.CurrentPackageInspectionSnapshot;
                    hostViewModel.PropertyChanged += MainViewModel_PropertyChanged;
                    // The current snapshot and recovery state are applied right away, because the
                    // host handler only reacts to later property changes.
                    viewModel.ApplyPackageInspectionSnapshot(hostViewModel.CurrentPackageInspectionSnapshot);
                    viewModel.SyncFileInspectionRecoveryFromHost(hostViewModel);
                    SelectFileInspectionTabIfNeeded();
                }
            }
        }

        private void MainViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Routes each host property change to a single view-model update; the first matching
            // name returns. Any of the five recovery-related names triggers a full recovery
            // re-sync.
            if (sender is not MainWindowViewModel mainVm)
            {
                return;
            }

            if (e.PropertyName == nameof(MainWindowViewModel.CurrentPackageInspectionSnapshot))
            {
                viewModel.ApplyPackageInspectionSnapshot(mainVm.CurrentPackageInspectionSnapshot);
                SelectFileInspectionTabIfNeeded();
                return;
            }

            if (e.PropertyName == nameof(MainWindowViewModel.MainDocument))
            {
                viewModel.OnHostDocumentChanged();
                return;
            }

            if (e.PropertyName == nameof(MainWindowViewModel.LoadedFileName))
            {
                viewModel.OnHostFileChanged();
                return;
            }

            if (e.PropertyName == nameof(MainWindowViewModel.ShowFileInspectionRecovery)
                || e.PropertyName == nameof(MainWindowViewModel.FileInspectionRecoveryIssues)
                || e.PropertyName == nameof(MainWindowViewModel.FileInspectionRecoveryNote)
                || e.PropertyName == nameof(MainWindowViewModel.FileInspectionRecoveryResultMessage)
                || e.PropertyName == nameof(MainWindowViewModel.CanAttemptFileInspectionRecovery))
            {
                viewModel.SyncFileInspectionRecoveryFromHost(mainVm);
                SelectFileInspectionTabIfNeeded();
            }
        }

        private void SelectFileInspectionTabIfNeeded()
        {
            // Returns early unless the view model is in diagnostic mode or is showing
            // file-inspection recovery.
            if (viewModel?.IsDiagnosticMode != true && !viewModel.ShowFileInspectionRecovery)
            {
                return;
            }

            // Selection is deferred to Loaded priority and the condition is checked again when it
            // runs, so a state change in between can cancel the tab switch. The tab fields are
            // null-checked at that point.
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                if ((viewModel?.IsDiagnosticMode ?? false) || (viewModel?.ShowFileInspectionRecovery ?? false))
                {
                    if (mainTabControl != null && fileInspectionTab != null)
                    {
                        mainTabControl.SelectedItem = fileInspectionTab;
                    }
                }
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        private void FormatInspectorView_Unloaded(object sender, RoutedEventArgs e)
        {
            if (viewModel != null)
            {
                // Stops any in-flight inspection refresh so it does not keep running for a panel
                // that is no longer shown.
                viewModel.CancelPackageInspectionRefresh();
                viewModel.PropertyChanged -= ViewModel_PropertyChanged;
            }

            // Uses the same window-and-DataContext lookup as Loaded to find the host whose handler
            // was added there.
            if (Window.GetWindow(this) is RadRibbonWindow ribbonWindow &&
                ribbonWindow.DataContext is MainWindowViewModel mainVm)
            {
                mainVm.PropertyChanged -= MainViewModel_PropertyChanged;
            }

            if (xamlSyntaxEditor != null)
            {
                // Only the syntax editor's Loaded handler is removed here; the control's own
                // Loaded and Unloaded handlers stay, so a later load wires everything again.
                xamlSyntaxEditor.Loaded -= XamlSyntaxEditor_Loaded;
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only DocumentXaml changes matter here. The rebuild is queued at Background priority,
            // so it runs after pending dispatcher work instead of inside the property change
            // notification.
            if (e.PropertyName == nameof(FormatInspectorViewModel.DocumentXaml))
            {
                // Update the document when XAML content changes
                Dispatcher.BeginInvoke(new System.Action(UpdateSyntaxEditorDocument),
                    System.Windows.Threading.DispatcherPriority.Background);
            }
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Checking e.Source ignores SelectionChanged events that bubble up from selectors
            // nested inside the tabs.
            if (e.Source is RadTabControl tabControl)
            {
                // Check if DocumentStructureTab is selected
                var isDocumentStructureTab = tabControl.SelectedItem == documentStructureTab;
                viewModel.IsDocumentStructureTabVisible = isDocumentStructureTab;

                // Update document if switching to Document Structure tab
                if (isDocumentStructureTab)
                {
                    // The editor is refreshed each time the structure tab is entered, queued at
                    // the same Background priority as the DocumentXaml path.
                    Dispatcher.BeginInvoke(new System.Action(UpdateSyntaxEditorDocument),
                        System.Windows.Threading.DispatcherPriority.Background);
                }
            }
        }

        private void XamlSyntaxEditor_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateSyntaxEditorDocument();
        }

        private void UpdateSyntaxEditorDocument()
        {
            if (xamlSyntaxEditor == null)
            {
                return;
            }

            // Create a new TextDocument with the XAML content
            var textDocument = new TextDocument(viewModel?.DocumentXaml ?? string.Empty);
            // A null view model or null DocumentXaml gives an empty document. The editor's whole
            // document is replaced each time rather than edited in place.
            xamlSyntaxEditor.Document = textDocument;
        }
    }
}
