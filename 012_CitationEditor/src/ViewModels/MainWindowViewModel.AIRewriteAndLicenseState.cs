/*
 * Adds to the main window view model the AI rewrite of selected text, snippet insertion from
 * report templates, a hidden key chord that opens a test window, handlers for style, citation and
 * license events, and a debug license override read from the environment. The AI rewrite starts
 * `_textProcessor` on demand, builds the dialog view model asynchronously, shows it as a modal
 * window and inserts the accepted result. Snippet insertion refreshes the shared snippet tree,
 * lets the user pick a template file and inserts the file's raw text. License changes are mapped
 * to editable or read-only loading, a status bar text and a batch of property change
 * notifications.
 */
using SolreTro.AI.Factory;
using SolreTro.AI.Framework;
using SolreTro.AI.Framework.Events;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.StyleManager;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI.Menus;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor.ViewModels
{
    using CitationEditor.EventArguments;
    using CitationEditor.Helpers;
    using CitationEditor.Models;
    using CitationEditor.Ribbon;
    using CitationEditor.Services;
    using CitationEditor.Utilities;
    using global::CitationEditor.Properties;
    using global::CitationEditor.Services;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Entities;
    using SolreTro.IO;
    using SolreTro.IO.Diagnostics;
    using SolreTro.Licensing;
    using SolreTro.Platform;
    using SolreTro.Windows.Documents;
    using SolreTro.Windows.Documents.Import.ViewModels;
    using SolreTro.Windows.GridView;
    using SolreTro.Windows.Word;
    using SolreTro.Windows.Word.Events;
    using System.Diagnostics.CodeAnalysis;
    using Telerik.Windows.Controls.RichTextBoxUI;
    using CitationEditor.Services;

    /// <summary>
    /// Gets the ViewModel associated to ribbon for the module.
    /// </summary>
    public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        private ApiKeyViewModel GetAIApiKey()
        {
            // Returns the first API key whose ProgrammaticId is exactly "OpenAI" (a case-sensitive
            // match), or null when there is none.
            return this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys.FirstOrDefault(o => o.ProgrammaticId == "OpenAI");
        }

        /// <summary>
        /// Rewrite the text for an AI.
        /// </summary>
        private async void RewriteOpenAIText()
        {
            // Check if _textProcessor is null - if so, attempt to initialize it
            if (_textProcessor == null)
            {
                // Any exception thrown during setup is caught and reported as an error, and the
                // rewrite stops there.
                try
                {
                    SetAIServiceHelper(); // Ensure AI processor is initialized

                    // SetAIServiceHelper can finish without an exception and still leave the
                    // processor unset, so this is checked again before going on.
                    if (_textProcessor == null)
                    {
                        // No AI service available - show warning and return
                        MessageBox.Show(
                            "AI service is not available. Please configure an API key in the settings.",
                            "AI Service Not Available",
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        $"Failed to initialize AI service: {ex.Message}",
                        "AI Service Error",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                    return;
                }
            }

            try
            {
                // Get the selected text from the document editor
                 var selectedText = this.MainDocument.Selection.GetSelectedText(); // This gets the plain text of the selection
                // A selection that holds only whitespace is treated as no selection at all.
                if (string.IsNullOrWhiteSpace(selectedText))
                {
                    MessageBox.Show(Properties.Resources.NoSelectedTextText, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Get the service provider to resolve the logger
                var serviceProviderWrapper = new ServiceProviderWrapper(global::CitationEditor.DependencyContainerBootstrapper.DependencyContainer);
                // Starts as null and gets a value only from the container, or from the fallback
                // below if the container throws.
                ILogger<AITextProcessingDialogViewModel> logger = null;

                try
                {
                    // The `as` cast gives null instead of an exception when the service is a
                    // different type, and a null here is passed on to CreateAsync unchanged.
                    logger = serviceProviderWrapper.GetService(typeof(ILogger<AITextProcessingDialogViewModel>)) as ILogger<AITextProcessingDialogViewModel>;
                }
                catch
                {
                    // If it fails, create a logger from the logger factory
                    logger = LoggerFactory.Create(builder =>
                    {
                        // The fallback logger writes to the console and to the debugger output.
                        builder.AddConsole();
                        builder.AddDebug();
                    }).CreateLogger<AITextProcessingDialogViewModel>();
                }

                // Create the view model using the new async factory method
                var dialogViewModel = await AITextProcessingDialogViewModel.CreateAsync(
                    _aiServiceFactory,
                    logger,
                    this.WordEnvironmentManagerStorage,
                    selectedText,
                    AIOperation.ProcessText);

                // Show the dialog
                RadWindow editSelectionDialog = new AITextProcessingDialog(dialogViewModel);
                // When there is no current Application, Owner is null, and CenterOwner then has no
                // owner to center on.
                editSelectionDialog.Owner = Application.Current?.MainWindow;
                editSelectionDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

                // Show the dialog and check result
                var result = editSelectionDialog.ShowDialog();
                // ShowDialog returns a nullable bool, so only an explicit true counts as accepted.
                // An accepted dialog with empty or whitespace-only output inserts nothing and
                // leaves the document as it was.
                if (result == true && !string.IsNullOrWhiteSpace(dialogViewModel.ProcessedText))
                {
                    // Replace the selected text with the processed text
                    MainDocumentEditor.Insert(dialogViewModel.ProcessedText);
                }
            }
            catch (Exception ex)
            {
                // This also catches failures from CreateAsync and from the dialog itself, not only
                // from the text processing.
                MessageBox.Show($"Error processing text: {ex.Message}", "AI Processing Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Checks if any snippets are available to be inserted.
        /// Uses the pre-populated collections from WordEnvironmentManagerStorage.
        /// </summary>
        public bool HasSnippetsAvailable
        {
            // If any link in the chain is null, the comparison `null == true` gives false. A
            // template folder counts even if it holds no files, because Any is applied to the
            // folders themselves.
            get
            {
                // Check report templates
                bool hasReportTemplates = this.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?
                    .ReportTemplateManagementViewModelSnippets?.ReportTemplateFolderViewModels?.Any() == true;
                
                return hasReportTemplates;
            }
        }

        /// <summary>
        /// Gets the tooltip text for Insert Snippet buttons based on availability.
        /// </summary>
        public string InsertSnippetTooltipText
        {
            get
            {
                // Worked out again on every read, and nothing here raises a change notification
                // for it.
                return HasSnippetsAvailable 
                    ? SolreTro.Windows.Word.Properties.Resources.InsertSnippetTemplateDescriptionText
                    : SolreTro.Windows.Word.Properties.Resources.NoSnippetsAvailableDescriptionText;
            }
        }

        /// <summary>
        /// Executes the insert snippet.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void ExecuteInsertSnippetCommand(object obj)
        {
            // Command entry point that goes to the same window as the context menu handler below.
            this.ShowInsertSnippetWindow();
        }

        /// <summary>
        /// WordEnvironmentManagerStorage_NewStyleDefinition
        /// </summary>
        /// <param name="source">source.</param>
        /// <param name="newStyleDefinitionEventArgs">newStyleDefinitionEventArgs.</param>
        private void WordEnvironmentManagerStorage_NewStyleDefinition(object source, NewStyleDefinitionEventArgs newStyleDefinitionEventArgs)
        {
            // Events with no args or no style definition are ignored.
            if (newStyleDefinitionEventArgs != null && newStyleDefinitionEventArgs.StyleDefinition != null)
            {
                // Only the exact strings "Linked" and "Attached" are handled. Any other StyleType
                // is dropped. Only the DisplayName is kept, and GetStyleDefinitionFromDisplayName
                // turns it back into a definition.
                switch (newStyleDefinitionEventArgs.StyleType)
                {
                    case "Linked":
                        LinkedReportOptionsViewModel.CitationDefaultLinkStyleDefinition = newStyleDefinitionEventArgs.StyleDefinition.DisplayName;
                        break;
                    case "Attached":
                        LinkedReportOptionsViewModel.CitationDefaultAttachmentStyleDefinition = newStyleDefinitionEventArgs.StyleDefinition.DisplayName;
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the insert snippet window.
        /// </summary>
        private void ShowInsertSnippetWindow()
        {
            // Snippet picking works on the shared ReportTemplateManagementViewModelSnippets
            // instance, which acts as both the data source and the place the choice is stored.
            CitationReportTemplateSelectorWindow dialog = new CitationReportTemplateSelectorWindow();
            dialog.Header = Resources.SnippetSelectorText;

            dialog.Owner = Application.Current?.MainWindow;
            dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // The tree items are rebuilt before every showing, so the picker lists the current
            // templates.
            this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets.SetReportTemplateTreeItems();

            dialog.DataContext = this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets;

            var result = dialog.ShowDialog();
            // Snippets are inserted only when the dialog returns an explicit true; false and null
            // both count as cancel.
            if (result.HasValue && result.Value)
            {
                var fileTemplateViewModel = this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets.ReportTemplateTreeItemSelected?.FileTemplateViewModel;
                if (fileTemplateViewModel != null)
                {
                    // The whole template file is read as plain text, and the text goes into the
                    // active editor, which need not be the main document editor.
                    var text = File.ReadAllText(fileTemplateViewModel.FileInfo.FullName);

                    this.ActiveDocumentEditor.Insert(text);
                }
            }

            // The stored choice is cleared after every showing, accepted or not, so the next
            // showing does not start with an old selection.
            this.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets.ReportTemplateTreeItemSelected = null;
        }

        private void InsertSnippetMenuItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The window is opened through ContextMenuCloseUtility, which is given it as a
            // deferred action instead of it being shown straight from the click.
            ContextMenuCloseUtility.CloseMenusAndDefer(new Action(() => this.ShowInsertSnippetWindow()));
        }

        private void AddCitationViewModel_NewCitationSelected(object source, NewCitationSelectedEventArgs newCitationSelectedEventArgs)
        {
            // Only failed selections produce a message, and that message comes from the event
            // args; a successful selection is silent.
            if (newCitationSelectedEventArgs.IsSuccess == false)
            {
                MessageBox.Show(newCitationSelectedEventArgs.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Called when a key is released.
        /// </summary>
        /// <param name="obj">The key event arguments.</param>
        public void OnPreviewKeyUpHandler(object obj)
        {
            // Arguments that are not KeyEventArgs are ignored and leave the stored previous key
            // unchanged.
            KeyEventArgs KeyEventArgs = obj as KeyEventArgs;

            if (KeyEventArgs != null)
            {
                // Fires when Ctrl+C is released right after Ctrl+T. The modifiers must be Control
                // alone, so Ctrl+Shift+C does not match. For example, releasing T with Ctrl held
                // and then C with Ctrl held opens the window.
                if (this.previousKeyUp != null && KeyEventArgs.Key == Key.C && KeyEventArgs.KeyboardDevice.Modifiers == ModifierKeys.Control && this.previousKeyUp.Item1 == Key.T && this.previousKeyUp.Item2 == ModifierKeys.Control)
                {
                    // Easter Egg.
                    if (this.testViewer != null && this.testViewer.IsLoaded)
                    {
                        // A window that is still loaded is shown again instead of being replaced.
                        this.testViewer.Show();
                    }
                    else
                    {
                        // A WPF window cannot be shown again once it has been closed, so a new
                        // one, with a fresh view model, is created in its place.
                        this.testViewer = new TestControlsWindow();

                        this.testViewer.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        this.testViewer.Owner = Application.Current?.MainWindow;
                        this.testViewer.DataContext = new TestControlViewModel();
                        this.testViewer.Show();
                    }
                }

                // The previous key is updated on every key-up, including the one that triggered
                // the window. A second Ctrl+C right after therefore sees C as the previous key and
                // does not trigger again.
                this.previousKeyUp = new Tuple<Key, ModifierKeys>(KeyEventArgs.Key, KeyEventArgs.KeyboardDevice.Modifiers);
            }
        }

        private void DispatchTimerStatusBar_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes each start a one-shot reset of the first status field back
            // to the ready text.
            this.dispatchTimerStatusBar.Stop();
            this.LeftStatus1 = Resources.ReadyText;
        }

        /// <summary>
        /// Returns explicit debug licensing state override when set.
        /// </summary>
        /// <returns>The explicit debug license state, otherwise null.</returns>
        private static LicenseValidationState? GetDebugLicenseStateOverride()
        {
            // The environment variable is read only on the first call, and later calls return the
            // cached value.
            EnsureDebugLicenseOverrideInitialized();
            return debugLicenseStateOverride;
        }

        /// <summary>
        /// Ensures debug licensing overrides are initialized only once per process.
        /// </summary>
        private static void EnsureDebugLicenseOverrideInitialized()
        {
            // This check and the flag set below are not synchronized, so it is the caller's thread
            // that decides the first read.
            if (debugLicenseOverrideInitialized)
            {
                return;
            }

            // The flag is set before parsing, so a missing or unparsable variable is not read
            // again later in the process.
            debugLicenseOverrideInitialized = true;

            // The parse ignores case, so "invalid" gives LicenseValidationState.Invalid.
            // Enum.TryParse also accepts numeric strings.
            if (Enum.TryParse<LicenseValidationState>(Environment.GetEnvironmentVariable(DebugLicenseStateEnvironmentVariable), true, out var parsedState))
            {
                debugLicenseStateOverride = parsedState;
            }
        }

        /// <summary>
        /// Indicates whether a debug license override is configured.
        /// </summary>
        /// <returns>Always <see langword="false"/> in production startup.</returns>
        private static bool IsDebugLicenseOverrideSpecified()
        {
            return false;
        }

        /// <summary>
        /// Applies a debug license override when configured.
        /// </summary>
        /// <returns>True when a debug override was applied.</returns>
        private bool ApplyDebugLicenseOverrideIfPresent()
        {
            // Gives false when there is no license manager, as well as when the manager reports
            // that no override was applied.
            return this.licenseManager?.ApplyDebugLicenseOverrideIfPresent() == true;
        }

        /// <summary>
        /// Hook for license-state overrides in automated tests; does nothing in this build.
        /// </summary>
        internal void ApplyLicenseOverrideForTesting()
        {
        }

        /// <summary>
        /// Handles state changes raised for the license; all the work happens synchronously on the
        /// thread that raised the event.
        /// </summary>
        private void OnLicenseStateChanged(object sender, LicenseStateChangedEventArgs e)
        {
            // Only Invalid forces read-only mode; Valid, Offline and
            // Validating all allow normal editing.
            var desiredLoadBehavior = e.NewState == LicenseValidationState.Invalid
                ? ReportLoadBehavior.ReadOnly
                : ReportLoadBehavior.Editable;

            // The LoadBehavior setter runs only on a real change. When the behavior is already
            // right, the read-only session state is still refreshed directly, so both paths bring
            // it up to date.
            if (this.loadBehavior != desiredLoadBehavior)
            {
                this.LoadBehavior = desiredLoadBehavior;
            }
            else
            {
                this.UpdateReadOnlySessionState();
            }

            // For example, Offline keeps Editable loading and shows the offline status text.
            this.LeftStatus3 = this.GetLicenseStatusBarText(e.NewState);
            RaisePropertyChanged(nameof(LicenseState));
            RaisePropertyChanged(nameof(IsLicenseValid));
            RaisePropertyChanged(nameof(CanUseLicensedFeatures));
            RaisePropertyChanged(nameof(IsLicenseValidationInProgress));
            RaisePropertyChanged(nameof(HasLicenseValidationCompleted));
            RaisePropertyChanged(nameof(IsReadOnlyMode));
            RaisePropertyChanged(nameof(LicenseStatusMessage));
            this.RefreshApiKeyVisibility();
            // Asks WPF to re-evaluate CanExecute on every command, so commands tied to
            // license-dependent properties update straight away.
            CommandManager.InvalidateRequerySuggested();
        }

        private string GetLicenseStatusBarText(LicenseValidationState state)
        {
            switch (state)
            {
                case LicenseValidationState.Valid:
                    return Properties.Resources.ValidLicenseStatusBarText;

                case LicenseValidationState.Offline:
                    return Properties.Resources.OfflineLicenseStatusBarText;

                case LicenseValidationState.Validating:
                    return Properties.Resources.ValidatingLicenseStatusBarText;

                case LicenseValidationState.Invalid:
                    return Properties.Resources.NotLicensedStatusBarText;

                // Enum values not listed above, including undefined numeric ones, leave the status
                // field empty.
                default:
                    return string.Empty;
            }
        }

        private StyleDefinition GetStyleDefinitionFromDisplayName(string styleDisplayName)
        {
            if (string.IsNullOrEmpty(styleDisplayName))
            {
                return null;
            }

            // The explicit cast throws if the storage does not implement ICitationStyleProvider. A
            // null storage or a null dictionary makes the condition false, and the method returns
            // null. Names are looked up with the dictionary's own key comparer.
            if (((ICitationStyleProvider)this.WordEnvironmentManagerStorage)?.LocalStyleDefinitionsDictionary?.TryGetValue(styleDisplayName, out StyleDefinition styleDefinition) == true)
            {
                return styleDefinition;
            }

            return null;
        }

        private void OnCitationSourcePropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Every property change marks the document as changed, including changes to the count.
            this.CiteReportUtility?.TrySetDocumentChanged(true);

            // Count changes still mark the document changed, but they skip the drift refresh.
            if (IsCitationCountPropertyChange(args?.PropertyName))
            {
                return;
            }

            RefreshReportsManagerDriftStatus(false);
        }

        private void OnCitationItemPropertyChanged(object s, PropertyChangedEventArgs args)
        {
            // Same handling as the source handler above, used for citation items instead.
            this.CiteReportUtility?.TrySetDocumentChanged(true);

            if (IsCitationCountPropertyChange(args?.PropertyName))
            {
                return;
            }

            RefreshReportsManagerDriftStatus(false);
        }

        private bool IsCitationReportFileMissing()
        {
            // The file counts as missing if either the view model's file or the utility's file is
            // null.
            return this.CitationReportFile == null || this.CiteReportUtility.CitationReportFile == null;
        }

        private void LoadCitationFile(string path)
        {
            // Loading is handed entirely to CiteReportUtility.
            this.CiteReportUtility.LoadCitationFile(path);
        }

        private void OnMigrationCompleted()
        {
            // The flag is cleared at once, before the deferred notification below has run.
            this.isProcessingMigration = false;
            
            // Invoke asynchronously at a lower priority to break the potential re-entrant deadlock cycle with Telerik's UI
            Application.Current?.Dispatcher?.InvokeAsync(() =>
            {
                // SystemIdle runs this only after all higher-priority dispatcher work has
                // finished. With no Application or no dispatcher, the notification is skipped
                // entirely.
                RaisePropertyChanged(nameof(MainDocument));
            }, DispatcherPriority.SystemIdle);
        }

        private void RefreshAllInvestigationSeparators()
        {
            // Refreshes all separators by passing 0 to the indexed overload.
            this.RefreshInvestigationSeparators(0);
        }
    }
}
