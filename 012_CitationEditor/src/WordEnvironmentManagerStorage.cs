/*
 * Keeps the citation editor's environment settings in one JSON file under the user's local
 * application data folder, exposes them as a view model, and supplies the Word style lists built
 * from them. Initialize creates a defaulted model and runs CompleteSetupAfterViewModelReady at
 * once. When the file exists, reading, migrating and deserializing it is queued on the UI
 * dispatcher, and ApplyLoadedViewModelOnUiThread swaps the loaded model in, detaching handlers
 * from the old model and running setup again. Handlers on recent files and template folders write
 * the file through Save on each change, while property changes on the model itself only set
 * environmentDataChanged. Style definitions are held in a dictionary keyed by display name and in
 * a RadDocument imported lazily from the model's XAML string, and both caches are dropped whenever
 * the model is replaced.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using CitationEditor.Dto;
using CitationEditor.Helpers;
using CitationEditor.Mapping.Extensions;
using CitationEditor.Utilities;
using CitationEditor.ViewModels;
using SolreTro.Api.Dto;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Input;
using SolreTro.IO;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.Events;
using SolreTro.Windows.Word.Styles;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor
{
    /// <summary>
    /// Use this to store userName, userGroup and other settings
    /// </summary>
    public class WordEnvironmentManagerStorage : ViewModelBase, IWordEnvironmentManagerStorage, IStorageManager, ICitationStyleProvider
    {
        /// <summary>
        /// Every Save stamps this value on the model. ApplyEnvironmentVersionUpgrades upgrades any
        /// loaded model whose version is lower, so raising this number needs a matching step there.
        /// </summary>
        public const int CurrentEnvironmentVersion = 2;

        /// <summary>
        /// Signature of UserUpdated, which fires whenever the user view model or its identity
        /// raises PropertyChanged; the event args carry the current user view model.
        /// </summary>
        public delegate void UserUpdatedEventHandler(object source, ViewModelBaseModifiedEventArgs viewModelBaseModifiedEventArgs);

        /// <summary>
        /// Signature of NewStyleDefinition, which AddNewStyleDefinition raises after a style has
        /// been stored. The args carry the style and the name of the citation type as a string.
        /// </summary>
        public delegate void NewStyleDefinitionEventHandler(Object source, NewStyleDefinitionEventArgs newStyleDefinitionEventArgs);

        /// <summary>
        /// Signature of EnvironmentSettingsLoaded. The event fires at the end of every
        /// CompleteSetupAfterViewModelReady, so when a settings file exists it fires twice: once
        /// for the defaults and once after the file has been applied.
        /// </summary>
        public delegate void EnvironmentSettingsLoadedEventHandler(Object source, EventArgs e);


        public event UserUpdatedEventHandler UserUpdated;

        public event NewStyleDefinitionEventHandler NewStyleDefinition;

        public event EnvironmentSettingsLoadedEventHandler EnvironmentSettingsLoaded;

        /// <summary>
        /// File name only; LocalStorageFile combines it with the cached folder from
        /// LocalStorageFileLocation.
        /// </summary>
        private readonly string storageFileName = "CitationEnvironmentManagerStorage.json";
        /// <summary>
        /// Keyed by StyleDefinition.DisplayName. LoadStyleDefinitions fills it and
        /// AddNewStyleDefinition overwrites entries in it. It must be cleared before the linked and
        /// attached defaults are added again, because they are inserted with Add.
        /// </summary>
        private IDictionary<string, StyleDefinition> localStyleDefinitionsDictionary = new Dictionary<string, StyleDefinition>();
        private StyleDefinitionManager styleDefinitionManager;
        /// <summary>
        /// Cache behind RadDocumentStyles. Setting it to null forces a fresh import from the
        /// model's UserDefinedStyleDefinitions on the next access.
        /// </summary>
        private RadDocument radDocumentStyles;
        /// <summary>
        /// Starts true and is set back to false only by Save. ApplyLazyLoadedEnvironmentFromDisk
        /// reads it to decide whether in-memory template folders win over the ones read from disk.
        /// </summary>
        private bool environmentDataChanged = true;
        /// <summary>
        /// Paired with cachedFileContents in ReadStorageFile. MinValue makes the first check treat
        /// any existing file as newer.
        /// </summary>
        private DateTime lastFileReadTime = DateTime.MinValue;
        public const string CodeVersion = "2024.10.31.1";

        public StyleDefinitionManager StyleDefinitionManager
        {
            // Created on first access and kept for the life of this object. ManageStyleDefinition
            // reaches it only through this getter.
            get
            {
                if (styleDefinitionManager is null)
                {
                    styleDefinitionManager = new StyleDefinitionManager();
                }
                return styleDefinitionManager;
            }
        }

        /// <summary>
        /// Factory that runs Initialize on a new instance, so the view model, style lists and
        /// commands are set before the caller uses them. Code that calls the constructor directly
        /// gets none of this until Load or Initialize runs.
        /// </summary>
        public static WordEnvironmentManagerStorage GetInitializedWordEnvironmentManagerStorage()
        {
            var wordEnvironmentManagerStorage = new WordEnvironmentManagerStorage();
            wordEnvironmentManagerStorage.Initialize();
            return wordEnvironmentManagerStorage;
        }

        /// <summary>
        /// Subscribe to property changes on the view model to ensure settings are saved
        /// </summary>
        private void SubscribeToPropertyChanges()
        {
            // The handler is removed before it is added, so repeated calls leave exactly one
            // subscription on the current model. Changes arriving here only set the dirty flag and
            // may refresh the diagnostics settings; they do not write the file.
            if (CiteReportEnvironmentViewModel != null)
            {
                CiteReportEnvironmentViewModel.PropertyChanged -= OnEnvironmentDataChanged;
                CiteReportEnvironmentViewModel.PropertyChanged += OnEnvironmentDataChanged;
            }
        }

        /// <summary>
        /// Detaches every handler this class attaches to a model: model PropertyChanged, the
        /// recent-files collection and each file in it, the user and identity view models, and the
        /// template management trees. It runs before a model is replaced, so the discarded model no
        /// longer raises events into this instance. A null model is ignored.
        /// </summary>
        private void UnsubscribeFromViewModel(CiteReportEnvironmentSettingsViewModel viewModel)
        {
            if (viewModel is null)
            {
                return;
            }

            viewModel.PropertyChanged -= OnEnvironmentDataChanged;

            if (viewModel.RecentFiles != null)
            {
                viewModel.RecentFiles.CollectionChanged -= OnRecentFilesCollectionChanged;
                foreach (var file in viewModel.RecentFiles)
                {
                    if (file != null)
                    {
                        file.PropertyChanged -= OnOpenedFilePropertyChanged;
                    }
                }
            }

            if (viewModel.UserViewModel != null)
            {
                viewModel.UserViewModel.PropertyChanged -= UserViewModel_PropertyChanged;
                // The identity is only subscribed when it implements INotifyPropertyChanged, so
                // the same type test is used here to detach it.
                if (viewModel.UserViewModel.Identity is INotifyPropertyChanged identity)
                {
                    identity.PropertyChanged -= IdentityBaseViewModel_PropertyChanged;
                }
            }

            UnsubscribeFromReportTemplateFolderChanges(viewModel);
        }

        private void SubscribeToRecentFilesChanges()
        {
            // Subscribes to the collection and to each file already in it. Later additions are
            // picked up by OnRecentFilesCollectionChanged.
            if (CiteReportEnvironmentViewModel?.RecentFiles != null)
            {
                CiteReportEnvironmentViewModel.RecentFiles.CollectionChanged -= OnRecentFilesCollectionChanged;
                CiteReportEnvironmentViewModel.RecentFiles.CollectionChanged += OnRecentFilesCollectionChanged;

                foreach (var file in CiteReportEnvironmentViewModel.RecentFiles)
                {
                    SubscribeToOpenedFileChanges(file);
                }
            }
        }

        /// <summary>
        /// Remove-then-add keeps one subscription per file, even when a file is passed again during
        /// a second setup pass. Null entries are skipped.
        /// </summary>
        private void SubscribeToOpenedFileChanges(OpenedFileViewModel file)
        {
            if (file != null)
            {
                file.PropertyChanged -= OnOpenedFilePropertyChanged;
                file.PropertyChanged += OnOpenedFilePropertyChanged;
            }
        }

        /// <summary>
        /// Writes the file on every change to the recent-files list and keeps per-item
        /// subscriptions in step with the list. The casts in the loops assume every item is an
        /// OpenedFileViewModel. On a Reset both item lists are null, so only the flag and the save
        /// happen.
        /// </summary>
        private void OnRecentFilesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            environmentDataChanged = true;

            if (e.NewItems != null)
            {
                foreach (OpenedFileViewModel file in e.NewItems)
                {
                    SubscribeToOpenedFileChanges(file);
                }
            }

            if (e.OldItems != null)
            {
                foreach (OpenedFileViewModel file in e.OldItems)
                {
                    if (file != null)
                    {
                        file.PropertyChanged -= OnOpenedFilePropertyChanged;
                    }
                }
            }

            Save();
        }

        /// <summary>
        /// Any property change on a recent file is written to disk at once, whichever property
        /// changed.
        /// </summary>
        private void OnOpenedFilePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            environmentDataChanged = true;
            Save();
        }

        /// <summary>
        /// Wires both template managers, the citation one and the snippets one, through the same
        /// chain: manager PropertyChanged, then its folder collection, then each folder. Either
        /// manager may be null and is then skipped.
        /// </summary>
        private void SubscribeToReportTemplateFolderChanges()
        {
            SubscribeToReportTemplateManagementChanges(CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelCitation);
            SubscribeToReportTemplateManagementChanges(CiteReportEnvironmentViewModel?.ReportTemplateManagementViewModelSnippets);
        }

        /// <summary>
        /// Mirror of SubscribeToReportTemplateFolderChanges for a specific model, used when that
        /// model is being discarded.
        /// </summary>
        private void UnsubscribeFromReportTemplateFolderChanges(CiteReportEnvironmentSettingsViewModel viewModel)
        {
            if (viewModel is null)
            {
                return;
            }

            UnsubscribeFromReportTemplateManagementChanges(viewModel.ReportTemplateManagementViewModelCitation);
            UnsubscribeFromReportTemplateManagementChanges(viewModel.ReportTemplateManagementViewModelSnippets);
        }

        private void SubscribeToReportTemplateManagementChanges(ReportTemplateManagementViewModel management)
        {
            if (management is null)
            {
                return;
            }

            // The remove-then-add pattern used throughout keeps a handler attached once even
            // though setup can run twice for the same objects.
            management.PropertyChanged -= OnReportTemplateManagementPropertyChanged;
            management.PropertyChanged += OnReportTemplateManagementPropertyChanged;
            SubscribeToReportTemplateFolderCollection(management.ReportTemplateFolderViewModels);
        }

        private void UnsubscribeFromReportTemplateManagementChanges(ReportTemplateManagementViewModel management)
        {
            if (management is null)
            {
                return;
            }

            management.PropertyChanged -= OnReportTemplateManagementPropertyChanged;
            UnsubscribeFromReportTemplateFolderCollection(management.ReportTemplateFolderViewModels);
        }

        /// <summary>
        /// Attaches to the collection and to each folder already in it. Folders added later are
        /// handled in OnReportTemplateFoldersCollectionChanged.
        /// </summary>
        private void SubscribeToReportTemplateFolderCollection(ObservableCollection<ReportTemplateFolderViewModel> folders)
        {
            if (folders is null)
            {
                return;
            }

            folders.CollectionChanged -= OnReportTemplateFoldersCollectionChanged;
            folders.CollectionChanged += OnReportTemplateFoldersCollectionChanged;

            foreach (var folder in folders)
            {
                SubscribeToReportTemplateFolder(folder);
            }
        }

        private void UnsubscribeFromReportTemplateFolderCollection(ObservableCollection<ReportTemplateFolderViewModel> folders)
        {
            if (folders is null)
            {
                return;
            }

            folders.CollectionChanged -= OnReportTemplateFoldersCollectionChanged;

            foreach (var folder in folders)
            {
                UnsubscribeFromReportTemplateFolder(folder);
            }
        }

        private void SubscribeToReportTemplateFolder(ReportTemplateFolderViewModel folder)
        {
            if (folder is null)
            {
                return;
            }

            folder.PropertyChanged -= OnReportTemplateFolderPropertyChanged;
            folder.PropertyChanged += OnReportTemplateFolderPropertyChanged;
        }

        private void UnsubscribeFromReportTemplateFolder(ReportTemplateFolderViewModel folder)
        {
            if (folder is null)
            {
                return;
            }

            folder.PropertyChanged -= OnReportTemplateFolderPropertyChanged;
        }

        /// <summary>
        /// Reacts only when the manager replaces its folder collection. The new collection is then
        /// subscribed and the settings are saved. Other property changes on the manager are
        /// ignored.
        /// </summary>
        private void OnReportTemplateManagementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, nameof(ReportTemplateManagementViewModel.ReportTemplateFolderViewModels), StringComparison.Ordinal))
            {
                if (sender is ReportTemplateManagementViewModel management)
                {
                    SubscribeToReportTemplateFolderCollection(management.ReportTemplateFolderViewModels);
                    OnReportTemplateSettingsChanged();
                }
            }
        }

        /// <summary>
        /// Keeps folder subscriptions in step with the collection, then saves. Adding, removing or
        /// moving a folder all lead to a write.
        /// </summary>
        private void OnReportTemplateFoldersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ReportTemplateFolderViewModel folder in e.NewItems)
                {
                    SubscribeToReportTemplateFolder(folder);
                }
            }

            if (e.OldItems != null)
            {
                foreach (ReportTemplateFolderViewModel folder in e.OldItems)
                {
                    UnsubscribeFromReportTemplateFolder(folder);
                }
            }

            OnReportTemplateSettingsChanged();
        }

        /// <summary>
        /// Only a change of FolderPath counts as a template setting change. Other folder properties
        /// do not trigger a save.
        /// </summary>
        private void OnReportTemplateFolderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, nameof(ReportTemplateFolderViewModel.FolderPath), StringComparison.Ordinal))
            {
                OnReportTemplateSettingsChanged();
            }
        }

        /// <summary>
        /// Shared end point of the template handlers: mark the data dirty and write the file at
        /// once.
        /// </summary>
        private void OnReportTemplateSettingsChanged()
        {
            environmentDataChanged = true;
            Save();
        }

        /// <summary>
        /// Marks the environment data as changed and re-applies the diagnostics logging preferences
        /// when one of the diagnostics settings changes.
        /// </summary>
        private void OnEnvironmentDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // Setting the flag is the only effect for most properties. The diagnostics providers
            // are rebuilt only when one of the four diagnostics properties changes, or when the
            // args are null. This is needed because ApplyDiagnosticsLoggingPreference captures
            // masking and verbosity as values, while the two logging switches are read live.
            environmentDataChanged = true;

            if (e is null ||
                string.Equals(e.PropertyName, "EnableReportLoadLogging", StringComparison.Ordinal) ||
                string.Equals(e.PropertyName, "EnableReportSaveLogging", StringComparison.Ordinal) ||
                string.Equals(e.PropertyName, "MaskDiagnosticsPaths", StringComparison.Ordinal) ||
                string.Equals(e.PropertyName, "EnableVerboseDiagnostics", StringComparison.Ordinal))
            {
                ApplyDiagnosticsLoggingPreference();
            }
        }

        /// <summary>
        /// Reads storage file with caching to reduce redundant disk I/O.
        /// Only reads from disk if the file has been modified since last read.
        /// </summary>
        private string ReadStorageFile()
        {
            // A missing file yields null rather than an empty string.
            if (!File.Exists(LocalStorageFile))
            {
                return null;
            }

            // The cache is refreshed when the file's write time is later than the one recorded at
            // the last read, or when nothing is cached yet. Example: after a read at 10:00:00 and
            // a save at 10:00:05, the next call reads the file again; a second call with no
            // further write returns the cached text.
            var fileInfo = new FileInfo(LocalStorageFile);

            // Only read from disk if file has been modified since last read
            if (fileInfo.LastWriteTime > lastFileReadTime || cachedFileContents is null)
            {
                // Uses the same retry wrapper as the other disk operations in this class, under
                // its own operation label.
                cachedFileContents = FileRetryUtility.Instance.ExecuteWithRetry(
                    () => File.ReadAllText(LocalStorageFile),
                    "WordEnvironmentManagerStorage.Read");
                lastFileReadTime = fileInfo.LastWriteTime;
            }

            return cachedFileContents;
        }

        /// <summary>
        /// Two paths. Without a file, the defaults are set up synchronously and nothing is written
        /// unless setup itself saves. With a file, defaults are also set up first, so the object is
        /// usable as soon as this returns, and the file is applied later on the dispatcher. Each
        /// run creates a new model.
        /// </summary>
        private void Initialize()
        {
            var initStopwatch = Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"WordEnvironmentManagerStorage.Initialize start: {initStopwatch.ElapsedMilliseconds} ms");

            if (File.Exists(LocalStorageFile))
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"Lazy load: Creating defaults first, deferring file load: {initStopwatch.ElapsedMilliseconds} ms");
                // Default model first, so properties and commands are valid before the stored
                // settings arrive.
                CiteReportEnvironmentViewModel = new CiteReportEnvironmentSettingsViewModel();
                CiteReportEnvironmentViewModel.SetDefaults();
                SubscribeToPropertyChanges();
                CompleteSetupAfterViewModelReady(initStopwatch);

                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"Lazy load: Fast path complete, scheduling background load: {initStopwatch.ElapsedMilliseconds} ms");

                // The task only queues the apply on the UI dispatcher. Reading, migrating and
                // swapping in the model all run on the UI thread, because the model is bound to
                // WPF. When there is no current application or dispatcher the apply is never
                // queued and the defaults remain in use.
                _ = Task.Run(() =>
                {
                    var loadStopwatch = Stopwatch.StartNew();

                    try
                    {
                        Application.Current?.Dispatcher?.InvokeAsync(() =>
                        {
                            try
                            {
                                // Exceptions from the apply are logged as warnings and the default
                                // model stays active.
                                ApplyLazyLoadedEnvironmentFromDisk(loadStopwatch);
                            }
                            catch (Exception ex)
                            {
                                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0,
                                    "Lazy load apply failed, using defaults: " + ex.Message);
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0,
                            "Lazy load failed, using defaults: " + ex.Message);
                    }
                });
            }
            else
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"Before new CiteReportEnvironmentSettingsViewModel.SetDefaults: {initStopwatch.ElapsedMilliseconds} ms");
                CiteReportEnvironmentViewModel = new CiteReportEnvironmentSettingsViewModel();
                CiteReportEnvironmentViewModel.SetDefaults();
                SubscribeToPropertyChanges();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"After new CiteReportEnvironmentSettingsViewModel.SetDefaults: {initStopwatch.ElapsedMilliseconds} ms");
                CompleteSetupAfterViewModelReady(initStopwatch);
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"WordEnvironmentManagerStorage.Initialize complete (fast path): {initStopwatch.ElapsedMilliseconds} ms");
        }

        /// <summary>
        /// Reads the file again, applies the key renames, then takes one of two routes. Text
        /// without the EnvironmentVersion key is treated as a legacy model and deserialized
        /// straight into the view model type. Text with the key is deserialized into the DTO and
        /// mapped to a view model. Either result is then installed through
        /// ApplyLoadedViewModelOnUiThread.
        /// </summary>
        private void ApplyLazyLoadedEnvironmentFromDisk(Stopwatch loadStopwatch)
        {
            if (!File.Exists(LocalStorageFile))
            {
                return;
            }

            var jsonText = FileRetryUtility.Instance.ExecuteWithRetry(
                () => File.ReadAllText(LocalStorageFile),
                "WordEnvironmentManagerStorage.LazyLoadApply");

            // Renames run before the version test, so the legacy route also gets the renamed keys.
            jsonText = MigrateStorageJson(jsonText);

            // The test is a plain substring search over the whole text, so the key name appearing
            // anywhere, even inside a value, selects the DTO route.
            if (!jsonText.Contains("EnvironmentVersion"))
            {
                var legacyEnvironment = JsonSerializer.Deserialize<CiteReportEnvironmentSettingsViewModel>(jsonText);
                if (legacyEnvironment != null)
                {
                    // The legacy model is stamped with the current version before it is applied.
                    // ApplyEnvironmentVersionUpgrades therefore makes no changes to it, and the
                    // isUpgrade save persists it in the DTO format.
                    legacyEnvironment.EnvironmentVersion = CurrentEnvironmentVersion;
                    ApplyLoadedViewModelOnUiThread(legacyEnvironment, loadStopwatch, isUpgrade: true);
                }

                return;
            }

            // The DTO uses the shorter property names. Example:
            // "ReportTemplateManagementViewModelCitation" becomes
            // "ReportTemplateManagementCitation" before deserializing. Replace acts on every
            // occurrence in the text, not only on keys.
            if (jsonText.Contains("ReportTemplateManagementViewModelCitation"))
            {
                jsonText = jsonText
                    .Replace("ReportTemplateManagementViewModelCitation", "ReportTemplateManagementCitation");
            }

            if (jsonText.Contains("ReportTemplateManagementViewModelSnippets"))
            {
                jsonText = jsonText
                    .Replace("ReportTemplateManagementViewModelSnippets", "ReportTemplateManagementSnippets");
            }

            var environmentDto = JsonSerializer.Deserialize<CiteReportEnvironmentSettings>(jsonText);
            var citationEnvironmentVm = environmentDto?.ToViewModel();
            // A file that deserializes to null, such as the JSON literal null, leaves the default
            // model in place.
            if (citationEnvironmentVm is null)
            {
                return;
            }

            // When something has changed since the last save, template folders already configured
            // in memory replace the ones from disk, so folders chosen during the gap before the
            // apply survive the swap.
            if (environmentDataChanged)
            {
                PreserveInMemoryTemplateFolders(citationEnvironmentVm);
            }

            ApplyLoadedViewModelOnUiThread(citationEnvironmentVm, loadStopwatch, isUpgrade: false);
        }

        /// <summary>
        /// Takes over a whole template manager from the current model, per kind, only when that
        /// manager has at least one folder with a non-blank path. Managers without such a folder
        /// are left as loaded from disk.
        /// </summary>
        private void PreserveInMemoryTemplateFolders(CiteReportEnvironmentSettingsViewModel loadedViewModel)
        {
            var currentViewModel = CiteReportEnvironmentViewModel;
            if (currentViewModel is null || loadedViewModel is null)
            {
                return;
            }

            if (HasConfiguredTemplateFolders(currentViewModel.ReportTemplateManagementViewModelCitation))
            {
                loadedViewModel.ReportTemplateManagementViewModelCitation = currentViewModel.ReportTemplateManagementViewModelCitation;
            }

            if (HasConfiguredTemplateFolders(currentViewModel.ReportTemplateManagementViewModelSnippets))
            {
                loadedViewModel.ReportTemplateManagementViewModelSnippets = currentViewModel.ReportTemplateManagementViewModelSnippets;
            }
        }

        private bool HasConfiguredTemplateFolders(ReportTemplateManagementViewModel management)
        {
            // True only when the manager, its folder collection and at least one non-blank
            // FolderPath all exist. Example: a single folder with path "   " gives false.
            return management?.ReportTemplateFolderViewModels?.Any(folder => !string.IsNullOrWhiteSpace(folder.FolderPath)) == true;
        }

        /// <summary>
        /// Replaces the active model with a loaded one. The old model is detached, the new one is
        /// stored, a DTO snapshot is taken and PropertyChanged is subscribed, then version upgrades
        /// and template defaults are applied and setup runs again. Failures are logged as errors
        /// and not rethrown, so a bad file can leave the model swapped in but only partly set up.
        /// </summary>
        private void ApplyLoadedViewModelOnUiThread(
            CiteReportEnvironmentSettingsViewModel loadedViewModel,
            Stopwatch loadStopwatch,
            bool isUpgrade)
        {
            try
            {
                var applyStopwatch = Stopwatch.StartNew();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"Lazy load: Applying loaded environment on UI thread (background load took {loadStopwatch.ElapsedMilliseconds} ms)");

                UnsubscribeFromViewModel(CiteReportEnvironmentViewModel);

                CiteReportEnvironmentViewModel = loadedViewModel;
                // The DTO snapshot is taken before any upgrade or default is applied here, so it
                // matches the loaded data until the next Save refreshes it.
                CiteReportEnvironment = loadedViewModel.ToDto();
                SubscribeToPropertyChanges();

                // A model from an older version is upgraded and written back at once, so the
                // upgrade happens only once per file.
                if (ApplyEnvironmentVersionUpgrades(CiteReportEnvironmentViewModel))
                {
                    environmentDataChanged = true;
                    Save();
                }

                // Legacy files are saved right away, which rewrites them in the versioned DTO
                // layout.
                if (isUpgrade)
                {
                    environmentDataChanged = true;
                    Save();
                }
                else
                {
                    // Only the DTO route reaches this block. Missing managers get defaults: the
                    // citation manager filters on .xaml and the snippets manager on .txt.
                    if (CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation is null)
                    {
                        CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation = new ReportTemplateManagementViewModel
                        {
                            FileFilterExtension = ".xaml"
                        };
                        CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation.SetDefaults();
                    }

                    if (CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets is null)
                    {
                        CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets = new ReportTemplateManagementViewModel
                        {
                            FileFilterExtension = ".txt"
                        };
                        CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets.SetDefaults();
                    }

                    // A citation filter of .docx is replaced by .xaml, so templates are listed as
                    // XAML documents.
                    if (CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation?.FileFilterExtension == ".docx")
                    {
                        CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation.FileFilterExtension = ".xaml";
                    }

                    // An empty or missing list of allowed extensions becomes a list holding only
                    // .xaml. The citation manager is never null at this point, because the block
                    // above creates it when missing.
                    if (CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation?.FileAllowedExtensions == null ||
                        CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation.FileAllowedExtensions.Count == 0)
                    {
                        CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation.FileAllowedExtensions = new List<string>
                        {
                            ".xaml"
                        };
                    }
                }

                CiteReportEnvironmentViewModel.EnsureDefaultCitationStyleNamesIfEmpty();
                // The style document is dropped so that RadDocumentStyles re-imports the new
                // model's XAML. The dictionary is cleared because LoadStyleDefinitions adds the
                // linked and attached defaults with Add, which throws when the key is already
                // present.
                radDocumentStyles = null;
                localStyleDefinitionsDictionary.Clear();

                CompleteSetupAfterViewModelReady(applyStopwatch);
                // Notifies bindings that the model instance itself has changed, not just one of
                // its properties.
                RaisePropertyChanged(nameof(CiteReportEnvironmentViewModel));

                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"Lazy load: Apply complete: {applyStopwatch.ElapsedMilliseconds} ms");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0,
                    "Lazy load apply failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Completes a model that may come from defaults or from disk. It fills missing parts,
        /// normalizes a few values, wires the change handlers, initializes the template managers,
        /// builds the style dictionary and the commands, raises EnvironmentSettingsLoaded and then
        /// applies the diagnostics settings. It expects the model to exist and both template
        /// managers to be non-null.
        /// </summary>
        private void CompleteSetupAfterViewModelReady(Stopwatch initStopwatch)
        {
            if (CiteReportEnvironmentViewModel.ApiKeys is null)
            {
                CiteReportEnvironmentViewModel.ApiKeys = new ObservableCollection<ApiKeyViewModel>();
            }

            if (CiteReportEnvironmentViewModel.UserViewModel is null)
            {
                CiteReportEnvironmentViewModel.UserViewModel = UserViewModel.CreateWithDefaults();
            }

            // A set OpenReportsReadOnly flag is cleared, logged, and the file is saved at once, so
            // the cleared value persists even if nothing else changes.
            if (CiteReportEnvironmentViewModel.OpenReportsReadOnly)
            {
                LicenseDiagnosticsUtility.LogInfo("Clearing legacy OpenReportsReadOnly flag from environment settings.");
                CiteReportEnvironmentViewModel.OpenReportsReadOnly = false;
                environmentDataChanged = true;
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"Before OpenReportsReadOnly Save: {initStopwatch.ElapsedMilliseconds} ms");
                Save();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"After OpenReportsReadOnly Save: {initStopwatch.ElapsedMilliseconds} ms");
            }

            // The identity is filled before the handlers further down are attached, so the
            // identity subscription covers the object that is actually used.
            if (CiteReportEnvironmentViewModel.UserViewModel.Identity is null)
            {
                CiteReportEnvironmentViewModel.UserViewModel.Identity = IdentityBaseViewModel.CreateWithDefaults();
            }

            if (String.IsNullOrEmpty(CiteReportEnvironmentViewModel.FontDefault))
            {
                CiteReportEnvironmentViewModel.SetFontDefaults();
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"Before SubscribeToRecentFilesChanges: {initStopwatch.ElapsedMilliseconds} ms");
            SubscribeToRecentFilesChanges();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"After SubscribeToRecentFilesChanges: {initStopwatch.ElapsedMilliseconds} ms");

            SubscribeToReportTemplateFolderChanges();

            // Sizes below 6 points, including an unset 0, are reset to 11. Example: 4.5 becomes
            // 11.0, while 6.0 stays.
            if (CiteReportEnvironmentViewModel.FontSizeDefault < 6.0)
            {
                CiteReportEnvironmentViewModel.FontSizeDefault = 11.0;
            }

            // Unlike the other subscriptions this one has no remove step, so it relies on
            // UnsubscribeFromViewModel having detached the previous model.
            CiteReportEnvironmentViewModel.UserViewModel.PropertyChanged += UserViewModel_PropertyChanged;

            if (CiteReportEnvironmentViewModel.UserViewModel.Identity is INotifyPropertyChanged identity)
            {
                identity.PropertyChanged += IdentityBaseViewModel_PropertyChanged;
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"Before ReportTemplateManagementViewModel Initialize: {initStopwatch.ElapsedMilliseconds} ms");
            CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation.Initialize();
            CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelSnippets.Initialize();
            CitationTemplateCatalogUtility.RefreshCitationTemplateTree(
                CiteReportEnvironmentViewModel.ReportTemplateManagementViewModelCitation);
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"After ReportTemplateManagementViewModel Initialize: {initStopwatch.ElapsedMilliseconds} ms");

            if (String.IsNullOrEmpty(CiteReportEnvironmentViewModel.UserName))
            {
                // Falls back to the operating system account name when no user name is stored.
                CiteReportEnvironmentViewModel.UserName = Environment.UserName;
            }

            if (string.IsNullOrEmpty(CiteReportEnvironmentViewModel.CitationDefaultLinkStyleDefinition))
            {
                CiteReportEnvironmentViewModel.CitationDefaultLinkStyleDefinition =
                    CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.DisplayName;
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"Before first UpdateAvailableAIProviders: {initStopwatch.ElapsedMilliseconds} ms");
            // Called before and again after the style setup below, each time with timing traces
            // around it.
            CiteReportEnvironmentViewModel.UpdateAvailableAIProviders();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"After first UpdateAvailableAIProviders: {initStopwatch.ElapsedMilliseconds} ms");

            if (string.IsNullOrEmpty(CiteReportEnvironmentViewModel.CitationDefaultAttachmentStyleDefinition))
            {
                CiteReportEnvironmentViewModel.CitationDefaultAttachmentStyleDefinition =
                    CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.DisplayName;
            }

            // An empty style store is replaced by the XAML export of an empty RadDocument, so the
            // RadDocumentStyles import always receives a valid document.
            if (string.IsNullOrEmpty(CiteReportEnvironmentViewModel.UserDefinedStyleDefinitions))
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"Before XamlFormatProvider.Export (empty UserDefinedStyleDefinitions): {initStopwatch.ElapsedMilliseconds} ms");
                var radDocument = new RadDocument();
                CiteReportEnvironmentViewModel.UserDefinedStyleDefinitions = XamlFormatProviderUtility.XamlFormatProvider.Export(radDocument);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                    $"After XamlFormatProvider.Export: {initStopwatch.ElapsedMilliseconds} ms");
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"Before LoadStyleDefinitions (triggers RadDocumentStyles/XamlFormatProvider.Import): {initStopwatch.ElapsedMilliseconds} ms");
            // The first access to RadDocumentStyles inside this call runs the XAML import, which
            // the traces around it time.
            LoadStyleDefinitions();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"After LoadStyleDefinitions: {initStopwatch.ElapsedMilliseconds} ms");

            RaisePropertyChanged("LocalStyleDefinitions");
            RaisePropertyChanged("RibbonStyleDefinitions");

            // The commands are rebuilt on each setup pass, and both can always execute.
            ShowLinkedStyleDefinitionCommand = new RelayCommand(ShowLinkedStyleDefinitionCommandHandler, o => true);
            ShowAttachedStyleDefinitionCommand = new RelayCommand(ShowAttachedStyleDefinitionCommandHandler, o => true);

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"Before second UpdateAvailableAIProviders: {initStopwatch.ElapsedMilliseconds} ms");
            CiteReportEnvironmentViewModel.UpdateAvailableAIProviders();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"After second UpdateAvailableAIProviders: {initStopwatch.ElapsedMilliseconds} ms");
            OnEnvironmentSettingsLoaded();
            // Runs after the load event, so the providers point at the model that is now active.
            ApplyDiagnosticsLoggingPreference();

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"WordEnvironmentManagerStorage.Initialize complete: {initStopwatch.ElapsedMilliseconds} ms");
        }

        public ICommand ShowLinkedStyleDefinitionCommand { get; private set; }

        public ICommand ShowAttachedStyleDefinitionCommand { get; private set; }

        public CiteReportEnvironmentSettingsViewModel CiteReportEnvironmentViewModel { get; private set; }

        public CiteReportEnvironmentSettings CiteReportEnvironment { get; set; }

        /// <summary>
        /// A new CitationUser is built on each access from the current model. Any null group, name
        /// or email is shown as "[Not set]".
        /// </summary>
        public CitationUser CitationUser => new CitationUser(CiteReportEnvironmentViewModel.UserGroup ?? "[Not set]",
            CiteReportEnvironmentViewModel.UserName ?? "[Not set]",
            CiteReportEnvironmentViewModel.UserName ?? "[Not set]",
            CiteReportEnvironmentViewModel.UserEmail ?? "[Not set]")
        {
            UserViewModel = CiteReportEnvironmentViewModel.UserViewModel
        };

        /// <summary>
        /// Writes the whole model as indented JSON, leaving out null values. It stamps the current
        /// version, refreshes the DTO and clears the dirty flag before writing. Because the flag is
        /// cleared first, a write that fails after all retries still leaves the flag at false.
        /// </summary>
        public void Save()
        {
            var options = new JsonSerializerOptions
            {
                WriteIndented = true,
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
            };

            CiteReportEnvironmentViewModel.EnvironmentVersion = CurrentEnvironmentVersion;
            CiteReportEnvironment = CiteReportEnvironmentViewModel.ToDto();
            environmentDataChanged = false;
            var environmentJson = JsonSerializer.Serialize(CiteReportEnvironment, options);

            FileRetryUtility.Instance.ExecuteWithRetry(() =>
            {
                var storageFile = LocalStorageFile;
                // Creates the folder again inside the retry, since it may have been removed after
                // LocalStorageFileLocation cached its path.
                Directory.CreateDirectory(Path.GetDirectoryName(storageFile));

                // Write to a unique temp file first so a failed write never corrupts the existing storage file.
                var tempFile = storageFile + $".{Guid.NewGuid():N}.tmp";
                try
                {
                    File.WriteAllText(tempFile, environmentJson);
                    // Each retry uses a new temp name. The old file is replaced only by the Move,
                    // after the temp file has been written in full.
                    File.Move(tempFile, storageFile, overwrite: true);
                }
                finally
                {
                    // After a successful Move the temp file is gone and nothing is deleted. The
                    // check only matters when the write or the Move failed.
                    if (File.Exists(tempFile))
                    {
                        try { File.Delete(tempFile); } catch { /* cleanup best-effort */ }
                    }
                }
            }, "WordEnvironmentManagerStorage.Save");
        }

        public void Load()
        {
            // As when a loaded model is applied: the current model's handlers are detached, and the
            // style document and list are dropped, because LoadStyleDefinitions adds the linked and
            // attached defaults with Add, which throws on a duplicate key.
            UnsubscribeFromViewModel(CiteReportEnvironmentViewModel);
            radDocumentStyles = null;
            localStyleDefinitionsDictionary.Clear();
            Initialize();
        }

        /// <summary>
        /// Returns the live dictionary, so changes made by callers affect the lists built here.
        /// </summary>
        public IDictionary<string, StyleDefinition> LocalStyleDefinitionsDictionary => localStyleDefinitionsDictionary;

        /// <summary>
        /// This brings back the default styles, followed by the custom styles in alphabetical order.
        /// </summary>
        public List<string> LocalStyleDefinitions
        {
            // Keeps only default citation styles and custom styles. Built-in styles that are
            // neither are left out. Example: entries for a default linked style, "Zeta" and
            // "Alpha" (custom) and "Heading 1" (built-in) give the default first, then "Alpha" and
            // "Zeta".
            get
            {
                var defaultStyleDefinitions = new List<string>();
                var customStyleDefinitions = new List<string>();

                foreach (var styleDefinitionKeyValuePair in localStyleDefinitionsDictionary)
                {
                    // The default check comes first, so a default style that is also flagged
                    // custom appears only once, among the defaults.
                    if (CitationReportStyleDefinitions.IsDefaultStyleDefinition(styleDefinitionKeyValuePair.Value))
                    {
                        defaultStyleDefinitions.Add(styleDefinitionKeyValuePair.Key);
                    }
                    else if (styleDefinitionKeyValuePair.Value.IsCustom)
                    {
                        customStyleDefinitions.Add(styleDefinitionKeyValuePair.Key);
                    }
                }

                customStyleDefinitions.Sort();
                var styleDefinitions = new List<string>(defaultStyleDefinitions);
                styleDefinitions.AddRange(customStyleDefinitions);
                return styleDefinitions;
            }
        }

        /// <summary>
        /// Returns ribbon style names with built-in Word styles first in order: Normal, Heading 1–9,
        /// then the remaining built-in styles (Title, Subtitle, Quote, …) alphabetically.
        /// </summary>
        public List<string> RibbonStyleDefinitions
        {
            // Each access builds a new RadDocument for the stock built-in styles, then adds
            // built-ins from the stored document that are not already present. For a given name
            // the stock version is kept. Custom styles never appear here.
            get
            {
                var result = new List<string>();
                var builtInLookup = new Dictionary<string, StyleDefinition>();
                var radDocument = new RadDocument();
                foreach (var sd in radDocument.StyleRepository.Where(s => !s.IsCustom))
                {
                    if (!builtInLookup.ContainsKey(sd.DisplayName))
                    {
                        builtInLookup[sd.DisplayName] = sd;
                    }
                }

                if (RadDocumentStyles?.StyleRepository != null)
                {
                    foreach (var sd in RadDocumentStyles.StyleRepository.Where(s => !s.IsCustom))
                    {
                        if (!builtInLookup.ContainsKey(sd.DisplayName))
                        {
                            builtInLookup[sd.DisplayName] = sd;
                        }
                    }
                }

                // A name is added only when the lookup holds it. Example: a lookup with Normal,
                // Heading 1, Heading 2, Title and Quote gives Normal, Heading 1, Heading 2, Quote,
                // Title.
                if (builtInLookup.ContainsKey("Normal"))
                {
                    result.Add("Normal");
                }

                for (int i = 1; i <= 9; i++)
                {
                    var name = $"Heading {i}";
                    if (builtInLookup.ContainsKey(name))
                    {
                        result.Add(name);
                    }
                }

                var otherBuiltInKeys = builtInLookup.Keys
                    .Where(k => !result.Contains(k))
                    .OrderBy(k => k)
                    .ToList();
                result.AddRange(otherBuiltInKeys);

                return result;
            }
        }

        /// <summary>
        /// <remarks>
        /// This has had the side effect of stopping multiple calls leading to application slowness - creation of RadDocuments
        /// does take a while so just creating when set and then referencing it afterwards seems to help.
        ///
        /// Also this can take a few seconds so might want to consider running this when it is needed to avoid long initial load times
        /// like in GetPlainTextForLinkedStyles.
        /// </remarks>
        /// </summary>
        public XamlFormatProvider XamlFormatProvider => XamlFormatProviderUtility.XamlFormatProvider;

        /// <summary>
        /// Imports the stored XAML on first access and caches the result. Setting the field to
        /// null, as Load and the apply step do, forces a new import from the current model's
        /// string.
        /// </summary>
        public RadDocument RadDocumentStyles
        {
            get
            {
                if (radDocumentStyles is null)
                {
                    radDocumentStyles = XamlFormatProvider.Import(CiteReportEnvironmentViewModel.UserDefinedStyleDefinitions);
                }

                return radDocumentStyles;
            }
        }

        /// <summary>
        /// Expects the command parameter to be a two-element array holding a style name and the
        /// editor box. Any other shape returns null, which AddNewStyleDefinition then ignores.
        /// </summary>
        public StyleDefinition ManageStyleDefinition(object obj, StyleCitationType styleCitationType)
        {
            if (obj is object[] { Length: 2 } objArray &&
                objArray[0] is string styleName &&
                objArray[1] is RadRichTextBox radRichTextBox)
            {
                var styleDefinition = localStyleDefinitionsDictionary.GetValueOrNull(styleName);
                // NewStyleOnly is true when the name is unknown or refers to a default citation
                // style, so those styles are not passed on as editable existing styles.
                var newStyleOnly = styleDefinition is null ||
                                   CitationReportStyleDefinitions.IsDefaultStyleDefinition(styleDefinition);

                var styleDefinitionSettings = new StyleDefinitionSettings()
                {
                    RadRichTextBox = radRichTextBox,
                    StyleDefinition = styleDefinition,
                    NewStyleOnly = newStyleOnly
                };

                return StyleDefinitionManager.ManageStyleDefinition(styleDefinitionSettings);
            }

            return null;
        }

        /// <summary>
        /// Currently used when the 'ObjectDecodingErrorException' is thrown because of the updated versions of the Telerik Lib. This is remediated by clearing the file
        /// and reloading the settings which will use the computer's default settings.
        /// </summary>
        /// <returns></returns>
        public bool Clear()
        {
            var storageFile = LocalStorageFile;
            if (File.Exists(storageFile))
            {
                File.Delete(storageFile);
            }

            return File.Exists(storageFile) == false;
        }

        /// <summary>
        /// Stores or replaces a style under its DisplayName, writes it into the style document,
        /// refreshes both style lists and raises NewStyleDefinition. A null style does nothing. The
        /// environment file itself is written only by a later Save.
        /// </summary>
        public void AddNewStyleDefinition(StyleDefinition styleDefinition, StyleCitationType styleCitationType = StyleCitationType.None)
        {
            if (styleDefinition is not null)
            {
                // Linked and attached styles are never primary. Only None leaves IsPrimary as
                // supplied.
                if (styleCitationType != StyleCitationType.None)
                {
                    styleDefinition.IsPrimary = false;
                }

                localStyleDefinitionsDictionary[styleDefinition.DisplayName] = styleDefinition;

                SaveStyleDefinition(styleDefinition);

                RaisePropertyChanged("LocalStyleDefinitions");
                RaisePropertyChanged("RibbonStyleDefinitions");

                OnNewStyleDefinition(new NewStyleDefinitionEventArgs(styleDefinition, styleCitationType.ToString()));
            }
        }

        /// <summary>
        /// Each access goes through LocalStorageFileLocation, which creates the folder on first
        /// use.
        /// </summary>
        private string LocalStorageFile => Path.Combine(LocalStorageFileLocation, storageFileName);

        private string storagePath;
        private string cachedFileContents;
        /// <summary>
        /// Remembers the save-logging switch from the previous ApplyDiagnosticsLoggingPreference
        /// call. Null means it has not run yet.
        /// </summary>
        private bool? lastReportSaveLoggingEnabled;

        /// <summary>
        /// returns C:\Users\<user.name>\AppData\Local\SampleVendor\<ApplicationName>\Environment
        /// </summary>
        private string LocalStorageFileLocation
        {
            // The folder sits under the user's local application data folder. It is resolved and
            // created once, and the path is then cached for this instance.
            get
            {
                if (String.IsNullOrEmpty(storagePath))
                {
                    var local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                    var directoryLocation = Path.Combine(local, "SampleVendor", ApplicationName, "Environment");

                    if (!Directory.Exists(directoryLocation))
                    {
                        Directory.CreateDirectory(directoryLocation);
                    }

                    storagePath = directoryLocation;
                }

                return storagePath;
            }
        }

        public const string ApplicationName = "SampleCite";

        private string LocalBackupsLocation => string.Empty;

        /// <summary>
        /// Both command handlers open the style manager and pass any result to
        /// AddNewStyleDefinition with their own citation type, which clears IsPrimary on the style.
        /// </summary>
        private void ShowLinkedStyleDefinitionCommandHandler(object obj)
        {
            var styleDefinition = ManageStyleDefinition(obj, StyleCitationType.Linked);
            AddNewStyleDefinition(styleDefinition, StyleCitationType.Linked);
        }

        private void ShowAttachedStyleDefinitionCommandHandler(object obj)
        {
            var styleDefinition = ManageStyleDefinition(obj, StyleCitationType.Attached);
            AddNewStyleDefinition(styleDefinition, StyleCitationType.Attached);
        }

        protected virtual void OnEnvironmentSettingsLoaded()
        {
            EnvironmentSettingsLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns true only when the model was below the current version and has been raised.
        /// Example: a model at version 1 gets EnableReportSaveLogging turned on and becomes version
        /// 2; a model already at 2, or above it, is left unchanged and false is returned.
        /// </summary>
        private bool ApplyEnvironmentVersionUpgrades(CiteReportEnvironmentSettingsViewModel viewModel)
        {
            if (viewModel is null || viewModel.EnvironmentVersion >= CurrentEnvironmentVersion)
            {
                return false;
            }

            if (viewModel.EnvironmentVersion < 2)
            {
                viewModel.EnableReportSaveLogging = true;
            }

            viewModel.EnvironmentVersion = CurrentEnvironmentVersion;
            return true;
        }

        /// <summary>
        /// Re-points the diagnostics providers of the load, save, license and report-migration
        /// utilities at this instance. The logging switches are read from the model each time they
        /// are evaluated. The masking flag and the verbosity are captured as values at this moment,
        /// so they only change when this method runs again. With no model, masking is on, verbosity
        /// is normal and logging is on.
        /// </summary>
        private void ApplyDiagnosticsLoggingPreference()
        {
            var maskPaths = CiteReportEnvironmentViewModel?.MaskDiagnosticsPaths ?? true;
            var verbosity = CiteReportEnvironmentViewModel?.EnableVerboseDiagnostics == true
                ? DiagnosticsVerbosity.Verbose
                : DiagnosticsVerbosity.Normal;
            var saveLoggingEnabled = CiteReportEnvironmentViewModel?.EnableReportSaveLogging ?? true;

            LoadDiagnosticsUtility.SetLoggingEnabledProvider(() =>
                CiteReportEnvironmentViewModel?.EnableReportLoadLogging ?? true);
            LoadDiagnosticsUtility.SetPathMaskingProvider((path, reportGuid) =>
                DiagnosticsMaskingUtility.MaskPath(path, reportGuid, maskPaths));
            LoadDiagnosticsUtility.SetDiagnosticsVerbosityProvider(() => verbosity);
            SaveDiagnosticsUtility.SetLoggingEnabledProvider(() =>
                CiteReportEnvironmentViewModel?.EnableReportSaveLogging ?? true);
            SaveDiagnosticsUtility.SetPathMaskingProvider((path, reportGuid) =>
                DiagnosticsMaskingUtility.MaskPath(path, reportGuid, maskPaths));
            SaveDiagnosticsUtility.SetDiagnosticsVerbosityProvider(() => verbosity);

            // The disabled notice is logged only when save logging turns off. Example: a first
            // call with logging off logs "startup"; later calls that stay off log nothing; turning
            // it on and then off again logs "setting-changed".
            if (!saveLoggingEnabled && lastReportSaveLoggingEnabled != false)
            {
                SaveDiagnosticsUtility.LogSaveLoggingDisabled(lastReportSaveLoggingEnabled.HasValue ? "setting-changed" : "startup");
            }

            lastReportSaveLoggingEnabled = saveLoggingEnabled;
            // License diagnostics and the report migrator follow the load-logging switch, not the
            // save one.
            LicenseDiagnosticsUtility.SetLoggingEnabledProvider(() =>
                CiteReportEnvironmentViewModel?.EnableReportLoadLogging ?? true);
            LicenseDiagnosticsUtility.SetDiagnosticsVerbosityProvider(() => verbosity);
            CitationReportVersionMigrator.SetLoggingEnabledProvider(() =>
                CiteReportEnvironmentViewModel?.EnableReportLoadLogging ?? true);
            CitationReportVersionMigrator.SetDiagnosticsVerbosityProvider(() => verbosity);
            CitationReportVersionMigrator.SetPathMaskingProvider((path, reportGuid) =>
                DiagnosticsMaskingUtility.MaskPath(path, reportGuid, maskPaths));
        }

        protected virtual void OnUserUpdate(UserViewModel userViewModel)
        {
            UserUpdated?.Invoke(this, new ViewModelBaseModifiedEventArgs() { ViewModelBase = userViewModel });
        }

        protected virtual void OnNewStyleDefinition(NewStyleDefinitionEventArgs newStyleDefinitionEventArgs)
        {
            NewStyleDefinition?.Invoke(this, newStyleDefinitionEventArgs);
        }

        /// <summary>
        /// Handles backwards compatability for the moving of the 'UserViewModel' which includes the 'IdentityViewModel' (previously known as the 'IdentityBaseViewModel').
        /// </summary>
        /// <param name="jsonText"></param>
        /// <returns></returns>
        protected virtual string MigrateStorageJson( string jsonText )
        {
            var oldIdentityPattern = new Regex("\"IdentityBaseViewModel\"");

            var updatedJson = oldIdentityPattern.Replace(jsonText, "\"IdentityViewModel\"");
            var oldOpenedFilePattern = new Regex("\"OpenedFiles\"");
            updatedJson = oldOpenedFilePattern.Replace(updatedJson, "\"RecentFiles\"");
            return updatedJson;
        }

        /// <summary>
        /// Both user handlers forward the model's current user view model, not the sender, so
        /// listeners always receive the top-level user object.
        /// </summary>
        private void IdentityBaseViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnUserUpdate( CiteReportEnvironmentViewModel.UserViewModel );
        }

        private void UserViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnUserUpdate( CiteReportEnvironmentViewModel.UserViewModel );
        }

        /// <summary>
        /// Records where a file with the given GUID has been seen. A new GUID creates an entry with
        /// one path. A known GUID gets a type only when its type is still Undefined, and gets a new
        /// path only when no identical path is stored. Save runs afterwards, whether or not
        /// anything changed.
        /// </summary>
        public void LogFileGuid(Guid fileGuid, CitationFileType citationFileType, string fileLocation)
        {
            if (CiteReportEnvironmentViewModel != null)
            {
                if (CiteReportEnvironmentViewModel.FileGuidMatchViewModels is null)
                {
                    CiteReportEnvironmentViewModel.FileGuidMatchViewModels =
                        new ObservableCollection<FileGuidMatchViewModel>();
                }

                // SingleOrDefault throws when two stored entries share the GUID. The code here
                // only adds an entry when none matches.
                var fileGuidMatchViewModel =
                    CiteReportEnvironmentViewModel.FileGuidMatchViewModels.SingleOrDefault(o =>
                        o.FileGuid == fileGuid);

                if (fileGuidMatchViewModel is null)
                {
                    fileGuidMatchViewModel = new FileGuidMatchViewModel()
                    {
                        FileGuid = fileGuid,
                        CitationFileType = citationFileType,
                        FilePaths = new ObservableCollection<string>() { fileLocation}
                    };

                    CiteReportEnvironmentViewModel.FileGuidMatchViewModels.Add(fileGuidMatchViewModel);
                }
                else
                {
                    if (fileGuidMatchViewModel.CitationFileType == CitationFileType.Undefined)
                    {
                        fileGuidMatchViewModel.CitationFileType = citationFileType;
                    }

                    // Paths are compared with ordinal, case-sensitive string equality, so
                    // "C:\A.xaml" and "c:\a.xaml" are stored as two paths.
                    if (fileGuidMatchViewModel.FilePaths.Any(o => o == fileLocation) == false)
                    {
                        fileGuidMatchViewModel.FilePaths.Add(fileLocation);
                    }
                }
            }

            Save();
        }

        /// <summary>
        /// Fills the dictionary in priority order, where the first entry for a display name wins.
        /// Stock built-in styles come first, then built-ins from the stored document, then the
        /// linked and attached defaults, then the custom styles from the stored document. It
        /// expects the dictionary to be clear of the two defaults beforehand.
        /// </summary>
        private void LoadStyleDefinitions()
        {
            var sw = Stopwatch.StartNew();
            var radDocument = new RadDocument();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"LoadStyleDefinitions: After new RadDocument: {sw.ElapsedMilliseconds} ms");

            foreach(var styleDefinition in radDocument.StyleRepository.Where(s => !s.IsCustom))
            {
                if (!localStyleDefinitionsDictionary.ContainsKey(styleDefinition.DisplayName))
                {
                    localStyleDefinitionsDictionary.Add(styleDefinition.DisplayName, styleDefinition);
                }
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"LoadStyleDefinitions: Before RadDocumentStyles access (XamlFormatProvider.Import): {sw.ElapsedMilliseconds} ms");
            // This first access to RadDocumentStyles imports the stored XAML when nothing is
            // cached.
            foreach (var styleDefinition in RadDocumentStyles.StyleRepository.Where(s => !s.IsCustom))
            {
                if (!localStyleDefinitionsDictionary.ContainsKey(styleDefinition.DisplayName))
                {
                    localStyleDefinitionsDictionary.Add(styleDefinition.DisplayName, styleDefinition);
                }
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"LoadStyleDefinitions: After RadDocumentStyles access: {sw.ElapsedMilliseconds} ms");

            // These are when linking an Attachment or Linked reference and using a builtin style
            localStyleDefinitionsDictionary.Add(CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.DisplayName,
                CitationReportStyleDefinitions.LinkedStyleDefinitionDefault);
            localStyleDefinitionsDictionary.Add(CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.DisplayName,
                CitationReportStyleDefinitions.AttachedStyleDefinitionDefault);

            // Certain styles have been found to not be marked as custom - this tidies them all back up and stops 'linking' for those Attached/Linked styles
            foreach (var styleDefinition in RadDocumentStyles.StyleRepository.Where(o => o.IsCustom))
            {
                // IsPrimary is cleared on every custom style in the stored document, including
                // ones whose name is already in the dictionary.
                styleDefinition.IsPrimary = false;

                if (!localStyleDefinitionsDictionary.ContainsKey(styleDefinition.DisplayName))
                {
                    localStyleDefinitionsDictionary.Add(styleDefinition.DisplayName, styleDefinition);
                }
            }
        }

        /// <summary>
        /// Replaces any style with the same Name, which can differ from the DisplayName used as the
        /// dictionary key. The whole style document is then exported back into the model's XAML
        /// string, so the string always matches the cached document.
        /// </summary>
        private void SaveStyleDefinition(StyleDefinition styleDefinition)
        {
            var styleExists =
                RadDocumentStyles.StyleRepository.FirstOrDefault(o => o.Name == styleDefinition.Name);

            if (styleExists is not null)
            {
                RadDocumentStyles.StyleRepository.Remove(styleExists);
            }

            RadDocumentStyles.StyleRepository.Add(styleDefinition);
            CiteReportEnvironmentViewModel.UserDefinedStyleDefinitions = XamlFormatProvider.Export(RadDocumentStyles);
        }
    }
}
