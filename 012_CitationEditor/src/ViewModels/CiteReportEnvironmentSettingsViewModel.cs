/*
 * Holds the citation editor's environment settings (user identity, citation text options, backups,
 * diagnostics, report templates, API keys and AI preferences) and raises change notifications for
 * each through the base class's ChangeProperty. Assigning ApiKeys attaches handlers to the
 * collection and to each key, and every relevant change rebuilds AvailableAIProviders and asks the
 * main window's view model to refresh its filtered key names. The instance also listens to its own
 * PropertyChanged. Changes to three AI preferences are saved through the main window's storage
 * manager, and startup-logging changes are pushed to the config file and to runtime tracing.
 * SetDefaults builds the two template managers and then fills empty link and attachment style
 * names. The link and attachment style names are kept distinct, ignoring case.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.IO;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.BibliographicReferences;
using Telerik.Windows.Controls;
using CitationEditor.Properties;
using CitationEditor.Helpers;

namespace CitationEditor.ViewModels
{
    public class CiteReportEnvironmentSettingsViewModel : ReportEnvironmentSettingsViewModel,
        IInvestigationStyleSettings
    {
        #region Default styles

        public const string DefaultLinkStyleName = "LinkedCitationStyleDefault";
        public const string DefaultAttachmentStyleName = "AttachedCitationStyleDefault";
        /// <summary>
        /// Read by GetDefaultLinkStyleName each time a default is needed. A whitespace-only value
        /// is ignored and any other value is trimmed before use.
        /// </summary>
        public const string EnvironmentVariableDefaultLinkStyle = "IN8CITE_DEFAULT_LINK_STYLE";
        public const string EnvironmentVariableDefaultAttachmentStyle = "IN8CITE_DEFAULT_ATTACHMENT_STYLE";

        #endregion Default styles

        #region Static fields

        /// <summary>
        /// Built once, on the first ApiKeyNames read, and shared by every instance. Lazy's default
        /// mode also keeps concurrent first reads from building the list twice.
        /// </summary>
        private static readonly System.Lazy<ObservableCollection<ApiKeyNameViewModel>> apiKeyNamesLazy = 
            new System.Lazy<ObservableCollection<ApiKeyNameViewModel>>(CreateApiKeyNames);

        #endregion Static fields

        #region Fields

        private bool ribbonMenuCollapsed;
        private bool isPasteOptionsPopupEnabled;
        private bool closeImportDialogWhenComplete = true;
        private bool showReportNavigation;
        private bool showFormatInspector;
        private bool showReportsManager;
        private bool hideIntroductionVideo;
        private bool hideCommentAlertWindow;
        private bool enableReportLoadLogging = true;
        private bool enableReportSaveLogging = true;
        private bool maskDiagnosticsPaths = true;
        private bool enableVerboseDiagnostics;
        private ReportTemplateManagementViewModel reportTemplateManagementViewModelCitation;
        private ReportTemplateManagementViewModel reportTemplateManagementViewModelSnippets;
        private string customInstructionFile;
        private bool openReportsReadOnly;
        private ObservableCollection<ApiKeyViewModel> apiKeys;
        /// <summary>
        /// Kept in a field so the ApiKeys setter can detach the handler it attached to the previous
        /// collection before wiring the new one.
        /// </summary>
        private System.Collections.Specialized.NotifyCollectionChangedEventHandler apiKeysCollectionChangedHandler;
        /// <summary>
        /// While true, FilteredApiKeys hands out the ApiKeys collection itself rather than a
        /// filtered copy.
        /// </summary>
        private bool showAIApiKeys = true;
        private UserViewModel userViewModel;
        private string userGroup;
        private string userName;
        private string userEmail;
        private bool citationAddCitationName = true;
        private bool citationAddAuthor = true;
        private bool citationAddTitle = true;
        private bool citationAddDate;
        private bool citationUseSeperator;
        /// <summary>
        /// Exposed to IInvestigationStyleSettings under the correctly spelled member names near the
        /// end of the class. The setter does no validation, so null or empty is stored as given.
        /// </summary>
        private string citationSeperator = ";";
        private int environmentVersion;
        private bool runBackUps = true;
        private int backupTime = 5;
        private string citationDefaultLinkStyleDefinition;
        private string citationDefaultAttachmentStyleDefinition;
        private string userDefinedStyleDefinitions;
        private ObservableCollection<string> localStyleDefinitions;
        private string preferredAIProvider;
        private System.Collections.ObjectModel.ObservableCollection<AIProviderOption> availableAIProviders;
        private string preferredAIModel;
        private string preferredAIOperation;
        private bool showAIProgress = true;
        private bool autoReplaceWithAI;
        private bool enableStartupLogging = true;
        /// <summary>
        /// Passed as a plain string to the startup-logging helpers whenever it or
        /// EnableStartupLogging changes. The setter does no validation.
        /// </summary>
        private string startupLoggingLevel = "Verbose";

        #endregion Fields

        #region Constructor & Destructor

        public CiteReportEnvironmentSettingsViewModel()
        {
            // Initialize AI Provider collection
            availableAIProviders = new System.Collections.ObjectModel.ObservableCollection<AIProviderOption>();
            // Runs while ApiKeys is still null, so the list holds only the "None" entry and
            // PreferredAIProvider becomes "None". The instance subscribes to its own
            // PropertyChanged only after this, so that first change triggers no save or logging
            // update.
            UpdateAvailableAIProviders();

            // The command is enabled only when its parameter is an ApiKeyViewModel; a null
            // parameter disables it.
            RemoveApiKeyCommand = new SolreTro.Windows.Input.RelayCommand(ExecuteRemoveApiKey, CanExecuteRemoveApiKey);

            // Subscribe to property changes to auto-save AI settings
            this.PropertyChanged += OnPropertyChanged;
        }

        #endregion Constructor & Destructor

        #region Command

        public System.Windows.Input.ICommand RemoveApiKeyCommand { get; }

        private bool CanExecuteRemoveApiKey(object parameter)
        {
            return parameter is ApiKeyViewModel;
        }

        /// <summary>
        /// Confirms before removing. The name in the prompt comes from the matching ApiKeyNames
        /// description, then the key's ProgrammaticId, and finally the literal "this". For example,
        /// a key whose ProgrammaticId has no entry in ApiKeyNames is shown by its ProgrammaticId.
        /// </summary>
        private void ExecuteRemoveApiKey(object parameter)
        {
            if (parameter is ApiKeyViewModel apiKey && apiKeys != null)
            {
                // Get the display name from ApiKeyNames, similar to DataGrid
                var apiKeyName = this.ApiKeyNames?.FirstOrDefault(n => n.ProgrammaticId == apiKey.ProgrammaticId);
                string apiKeyDisplayName = apiKeyName?.Description ?? apiKey.ProgrammaticId ?? "this";
                // The message box is modal, and only a Yes answer removes the key. Any other
                // answer leaves the collection unchanged.
                if (System.Windows.MessageBox.Show(string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.ConfirmDeleteApiKeyMessage, apiKeyDisplayName), Resources.ConfirmDeleteApiKeyTitle, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning) == System.Windows.MessageBoxResult.Yes)
                {
                    // Removing the key also fires the collection's CollectionChanged. That handler
                    // detaches the key's PropertyChanged handler, rebuilds the provider list and
                    // queues the key-name refresh.
                    apiKeys.Remove(apiKey);
                    RaisePropertyChanged(nameof(ApiKeys));
                    RaisePropertyChanged(nameof(FilteredApiKeys));
                }
            }
        }

        #endregion Command

        #region Private Methods
        /// <summary>
        /// Runs for every property change on this instance. Only PreferredAIOperation,
        /// ShowAIProgress and AutoReplaceWithAI cause a save, and only when the main window's
        /// DataContext is a MainWindowViewModel with non-null storage; otherwise the change stays
        /// in memory. A change to either EnableStartupLogging or StartupLoggingLevel writes both
        /// current values to the app config and then applies them to the running tracing.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Auto-save when AI operation preferences change
            if (e.PropertyName == nameof(PreferredAIOperation) ||
                e.PropertyName == nameof(ShowAIProgress) ||
                e.PropertyName == nameof(AutoReplaceWithAI))
            {
                // Navigate to MainWindowViewModel to save the environment manager settings
                // This ensures the settings (which contain these preferences) are persisted
                if (System.Windows.Application.Current.MainWindow?.DataContext is MainWindowViewModel mainViewModel && mainViewModel.WordEnvironmentManagerStorage != null)
                {
                    ((IStorageManager)mainViewModel.WordEnvironmentManagerStorage)?.Save();
                }
            }

            // Handle startup logging configuration changes
            if (e.PropertyName == nameof(EnableStartupLogging) || e.PropertyName == nameof(StartupLoggingLevel))
            {
                // Update app.config with the new logging settings
                Helpers.StartupLoggingConfigHelper.UpdateAppConfig(this.EnableStartupLogging, this.StartupLoggingLevel);
                
                // Update runtime logging configuration
                SolreTro.Windows.Diagnostics.StartupTracing.UpdateLoggingLevel(this.EnableStartupLogging, this.StartupLoggingLevel);
            }
        }
        #endregion Private Methods

        #region Properties
        public int EnvironmentVersion
        {
            get => this.environmentVersion;
            // ChangeProperty is the base-class setter used throughout. ShowAIApiKeys uses its bool
            // result to react only when a change was reported.
            set => this.ChangeProperty(ref this.environmentVersion, value);
        }

        public bool RibbonMenuCollapsed
        {
            get => this.ribbonMenuCollapsed;
            set => this.ChangeProperty(ref this.ribbonMenuCollapsed, value);
        }

        public bool IsPasteOptionsPopupEnabled
        {
            get => this.isPasteOptionsPopupEnabled;
            set => this.ChangeProperty(ref this.isPasteOptionsPopupEnabled, value);
        }

        public bool CloseImportDialogWhenComplete
        {
            get => this.closeImportDialogWhenComplete;
            set => this.ChangeProperty(ref this.closeImportDialogWhenComplete, value);
        }

        public bool RunBackUps
        {
            get => this.runBackUps;
            set => this.ChangeProperty(ref this.runBackUps, value);
        }

        /// <summary>
        /// A plain int with no range check, so zero or negative values are stored as given.
        /// </summary>
        public int BackupTime
        {
            get => this.backupTime;
            set => this.ChangeProperty(ref this.backupTime, value);
        }

        public bool ShowReportNavigation
        {
            get => this.showReportNavigation;
            set => this.ChangeProperty(ref this.showReportNavigation, value);
        }

        public bool ShowFormatInspector
        {
            get => this.showFormatInspector;
            set => this.ChangeProperty(ref this.showFormatInspector, value);
        }

        public bool ShowReportsManager
        {
            get => this.showReportsManager;
            set => this.ChangeProperty(ref this.showReportsManager, value);
        }

        public bool HideIntroductionVideo
        {
            get => this.hideIntroductionVideo;
            set => this.ChangeProperty(ref this.hideIntroductionVideo, value);
        }

        public bool HideCommentAlertWindow
        {
            get => this.hideCommentAlertWindow;
            set => this.ChangeProperty(ref this.hideCommentAlertWindow, value);
        }

        public bool EnableReportLoadLogging
        {
            get => this.enableReportLoadLogging;
            set => this.ChangeProperty(ref this.enableReportLoadLogging, value);
        }

        public bool EnableReportSaveLogging
        {
            get => this.enableReportSaveLogging;
            set => this.ChangeProperty(ref this.enableReportSaveLogging, value);
        }

        public bool MaskDiagnosticsPaths
        {
            get => this.maskDiagnosticsPaths;
            set => this.ChangeProperty(ref this.maskDiagnosticsPaths, value);
        }

        public bool EnableVerboseDiagnostics
        {
            get => this.enableVerboseDiagnostics;
            set => this.ChangeProperty(ref this.enableVerboseDiagnostics, value);
        }

        public bool OpenReportsReadOnly
        {
            get => this.openReportsReadOnly;
            set => this.ChangeProperty(ref this.openReportsReadOnly, value);
        }

        public bool CitationAddCitationName
        {
            get => this.citationAddCitationName;
            set => this.ChangeProperty(ref this.citationAddCitationName, value);
        }

        public bool CitationAddAuthor
        {
            get => this.citationAddAuthor;
            set => this.ChangeProperty(ref this.citationAddAuthor, value);
        }

        public bool CitationAddTitle
        {
            get => this.citationAddTitle;
            set => this.ChangeProperty(ref this.citationAddTitle, value);
        }

        public bool CitationAddDate
        {
            get => this.citationAddDate;
            set => this.ChangeProperty(ref this.citationAddDate, value);
        }

        public bool CitationUseSeperator
        {
            get => this.citationUseSeperator;
            set => this.ChangeProperty(ref this.citationUseSeperator, value);
        }

        public string CitationSeperator
        {
            get => this.citationSeperator;
            set => this.ChangeProperty(ref this.citationSeperator, value);
        }

        /// <summary>
        /// Rejects a non-empty name that equals the stored attachment style name, ignoring case.
        /// For example, with the attachment style "Style A", setting "style a" shows an alert and
        /// leaves the field unchanged. Null or empty is always accepted.
        /// </summary>
        public string CitationDefaultLinkStyleDefinition
        {
            get => this.citationDefaultLinkStyleDefinition;
            set
            {
                if (!string.IsNullOrEmpty(value)
                    && !string.IsNullOrEmpty(this.citationDefaultAttachmentStyleDefinition)
                    && string.Equals(value, this.citationDefaultAttachmentStyleDefinition, StringComparison.OrdinalIgnoreCase))
                {
                    RadWindow.Alert(Resources.CitationStylesMustBeDifferentMessage);
                    // Raised with the old value still stored, so a bound control that already
                    // shows the rejected text reads the property again and reverts.
                    this.RaisePropertyChanged(nameof(this.CitationDefaultLinkStyleDefinition));
                    return;
                }
                this.ChangeProperty(ref this.citationDefaultLinkStyleDefinition, value);
            }
        }

        /// <summary>
        /// Mirrors the link style setter: a non-empty name equal, ignoring case, to the stored link
        /// style name is rejected with the same alert.
        /// </summary>
        public string CitationDefaultAttachmentStyleDefinition
        {
            get => this.citationDefaultAttachmentStyleDefinition;
            set
            {
                if (!string.IsNullOrEmpty(value)
                    && !string.IsNullOrEmpty(this.citationDefaultLinkStyleDefinition)
                    && string.Equals(value, this.citationDefaultLinkStyleDefinition, StringComparison.OrdinalIgnoreCase))
                {
                    RadWindow.Alert(Resources.CitationStylesMustBeDifferentMessage);
                    this.RaisePropertyChanged(nameof(this.CitationDefaultAttachmentStyleDefinition));
                    return;
                }
                this.ChangeProperty(ref this.citationDefaultAttachmentStyleDefinition, value);
            }
        }

        /// <summary>
        /// Null until SetDefaults creates it or another caller assigns it.
        /// </summary>
        public ReportTemplateManagementViewModel ReportTemplateManagementViewModelCitation
        {
            get => this.reportTemplateManagementViewModelCitation;
            set => this.ChangeProperty(ref this.reportTemplateManagementViewModelCitation, value);
        }

        public ReportTemplateManagementViewModel ReportTemplateManagementViewModelSnippets
        {
            get => this.reportTemplateManagementViewModelSnippets;
            set => this.ChangeProperty(ref this.reportTemplateManagementViewModelSnippets, value);
        }

        public string UserDefinedStyleDefinitions
        {
            get => this.userDefinedStyleDefinitions;
            set => this.ChangeProperty(ref this.userDefinedStyleDefinitions, value);
        }

        /// <summary>
        /// Gets or sets the collection of API keys.
        /// </summary>
        public ObservableCollection<ApiKeyViewModel> ApiKeys
        {
            get => this.apiKeys;
            // The old collection is detached before ChangeProperty replaces the field, because
            // after that call the field no longer refers to it. Assigning null leaves the provider
            // list with only "None", and FilteredApiKeys then returns an empty collection.
            set
            {
                // Unsubscribe from old collection
                if (this.apiKeys != null && this.apiKeysCollectionChangedHandler != null)
                {
                    this.apiKeys.CollectionChanged -= this.apiKeysCollectionChangedHandler;
                }
                
                // Stored before the provider rebuild, because UpdateAvailableAIProviders reads the
                // new collection through ApiKeys.
                this.ChangeProperty(ref this.apiKeys, value);
                
                // Update AI Provider collection when API keys change
                UpdateAvailableAIProviders();
                
                // Raise FilteredApiKeys property changed since it depends on ApiKeys
                this.RaisePropertyChanged(nameof(this.FilteredApiKeys));
                
                // Subscribe to new collection
                if (this.apiKeys != null)
                {
                    // Create handler if it doesn't exist
                    if (this.apiKeysCollectionChangedHandler == null)
                    {
                        // Created only on the first non-null assignment and reused for every later
                        // collection.
                        this.apiKeysCollectionChangedHandler = this.OnApiKeysCollectionChanged;
                    }
                    
                    this.apiKeys.CollectionChanged += this.apiKeysCollectionChangedHandler;
                    
                    // Subscribe to each API key's property changes
                    foreach (var apiKey in this.apiKeys)
                    {
                        // CollectionChanged reports only later additions, so keys already present
                        // when the collection is assigned are subscribed here.
                        apiKey.PropertyChanged += this.OnApiKeyProgrammaticIdChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Handles collection changes to refresh available AI Providers and raise filtered API key names.
        /// </summary>
        private void OnApiKeysCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Subscribe to new API keys' property changes
            if (e.NewItems != null)
            {
                // Add and Replace report NewItems, and Remove and Replace report OldItems. A
                // replaced key is therefore detached and its successor attached.
                foreach (var item in e.NewItems)
                {
                    if (item is ApiKeyViewModel apiKey)
                    {
                        apiKey.PropertyChanged += this.OnApiKeyProgrammaticIdChanged;
                    }
                }
            }
            
            // Unsubscribe from removed API keys
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    if (item is ApiKeyViewModel apiKey)
                    {
                        // Detaching removed keys stops their later edits from rebuilding the
                        // provider list of this instance.
                        apiKey.PropertyChanged -= this.OnApiKeyProgrammaticIdChanged;
                    }
                }
            }
            
            // Raise FilteredApiKeys property changed since it depends on ApiKeys
            this.RaisePropertyChanged(nameof(this.FilteredApiKeys));
            
            // Update AI Provider collection when API keys change
            this.UpdateAvailableAIProviders();

            // Raise event to notify MainWindowViewModel to recalculate FilteredApiKeyNames
            this.RaiseFilteredApiKeyNamesChanged();
        }
        
        /// <summary>
        /// Handles property changes on API key items (e.g., ProgrammaticId changes).
        /// </summary>
        private void OnApiKeyProgrammaticIdChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two properties affect the provider list, because a provider is listed
            // only when a key with the same ProgrammaticId has a non-empty Key. For example,
            // clearing the Key of a provider's key removes that provider, and if it was preferred
            // the preference falls back to "None".
            if (e.PropertyName == nameof(ApiKeyViewModel.ProgrammaticId) || e.PropertyName == nameof(ApiKeyViewModel.Key))
            {
                this.UpdateAvailableAIProviders();
            }

            // A Key edit alone does not trigger the key-name refresh; only a ProgrammaticId change
            // does.
            if (e.PropertyName == nameof(ApiKeyViewModel.ProgrammaticId))
            {
                // Raise event to notify MainWindowViewModel to recalculate FilteredApiKeyNames
                this.RaiseFilteredApiKeyNamesChanged();
            }
        }
        
        /// <summary>
        /// Raises a custom event when API keys change or their ProgrammaticId changes, which MainWindowViewModel can subscribe to.
        /// </summary>
        private void RaiseFilteredApiKeyNamesChanged()
        {
            // Use the Application Dispatcher to ensure UI thread execution
            System.Windows.Application.Current?.Dispatcher?.BeginInvoke(new System.Action(() =>
            {
                // Find MainWindowViewModel and trigger recalculation
                if (System.Windows.Application.Current?.MainWindow?.DataContext is MainWindowViewModel mainViewModel)
                {
                    // Queued through BeginInvoke, so the refresh runs later on the dispatcher
                    // thread, after the current handler returns. Nothing is queued when
                    // Application.Current or its Dispatcher is null. Nothing happens when, at run
                    // time, the main window's DataContext is not a MainWindowViewModel.
                    mainViewModel.RefreshFilteredApiKeyNames();
                }
            }));
        }

        public bool ShowAIApiKeys
        {
            get => this.showAIApiKeys;
            set
            {
                // FilteredApiKeys is re-raised only when ChangeProperty reports a change, so
                // bindings switch between the live collection and a filtered copy.
                if (this.ChangeProperty(ref this.showAIApiKeys, value))
                {
                    // Raise property changed for FilteredApiKeys when ShowAIApiKeys changes
                    this.RaisePropertyChanged(nameof(this.FilteredApiKeys));
                }
            }
        }

        /// <summary>
        /// Gets the filtered collection of API keys based on ShowAIApiKeys setting.
        /// </summary>
        public ObservableCollection<ApiKeyViewModel> FilteredApiKeys
        {
            get
            {
                if (this.apiKeys == null)
                {
                    // A new empty collection is returned on every read while ApiKeys is null.
                    return new ObservableCollection<ApiKeyViewModel>();
                }
                
                if (this.showAIApiKeys)
                {
                    // The live collection is returned, so edits in a bound grid go straight into
                    // ApiKeys.
                    return this.apiKeys;
                }
                
                // Return filtered collection that excludes AI API keys
                var filtered = new ObservableCollection<ApiKeyViewModel>(
                    this.apiKeys.Where(k => k.Category != "AI"));
                
                // This is a copy: items added to or removed from it do not reach ApiKeys, and it
                // is not updated later. The match on "AI" is exact and case-sensitive, so a key
                // with a null or differently cased Category is kept. For example, three keys, one
                // with Category "AI", yield two.
                return filtered;
            }
        }

        /// <summary>
        /// Gets the list of API key names.
        /// </summary>
        public ObservableCollection<ApiKeyNameViewModel> ApiKeyNames => apiKeyNamesLazy.Value;

        #region Static Factory Methods

        /// <summary>
        /// Creates the default set of API key names.
        /// </summary>
        private static ObservableCollection<ApiKeyNameViewModel> CreateApiKeyNames()
        {
            // These three entries are shared by all instances through the static lazy field. Each
            // entry is an existing instance from another class, placed into the new collection.
            return new ObservableCollection<ApiKeyNameViewModel>
            {
                SolreTro.Windows.EtherScan.Api.EtherScanApiKeyName,
                OpenAIApiKeyNameViewModel.OpenAIApiKeyName,
                GeminiApiKeyNameViewModel.GeminiApiKeyName
            };
        }

        #endregion Static Factory Methods

        public UserViewModel UserViewModel
        {
            get => this.userViewModel;
            set => this.ChangeProperty(ref this.userViewModel, value);
        }

        public string UserGroup
        {
            get => this.userGroup;
            set => this.ChangeProperty(ref this.userGroup, value);
        }

        [In8UIRequired]
        public string UserName
        {
            get => this.userName;
            set => this.ChangeProperty(ref this.userName, value);
        }

        public string UserEmail
        {
            get => this.userEmail;
            set => this.ChangeProperty(ref this.userEmail, value);
        }

        /// <summary>
        /// Checked in the OnPropertyChanged override after each change; a non-PDF path is replaced
        /// by an empty string.
        /// </summary>
        public string CustomInstructionFile
        {
            get => this.customInstructionFile;
            set => this.ChangeProperty(ref this.customInstructionFile, value);
        }



        /// <summary>
        /// Gets or sets the preferred AI provider.
        /// </summary>
        public string PreferredAIProvider
        {
            // UpdateAvailableAIProviders may overwrite this with "None" whenever the key set
            // changes.
            get => this.preferredAIProvider;
            set => this.ChangeProperty(ref this.preferredAIProvider, value);
        }

        /// <summary>
        /// Gets the available AI providers filtered by available API keys.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<AIProviderOption> AvailableAIProviders
        {
            // Always the same instance, cleared and refilled in place, so bindings see Clear and
            // Add notifications rather than a new collection.
            get => this.availableAIProviders;
        }

        /// <summary>
        /// Gets or sets the preferred AI model.
        /// </summary>
        public string PreferredAIModel
        {
            get => this.preferredAIModel;
            set => this.ChangeProperty(ref this.preferredAIModel, value);
        }

        /// <summary>
        /// Gets or sets the preferred AI operation.
        /// </summary>
        public string PreferredAIOperation
        {
            get => this.preferredAIOperation;
            set => this.ChangeProperty(ref this.preferredAIOperation, value);
        }

        /// <summary>
        /// Gets or sets whether to show AI progress.
        /// </summary>
        public bool ShowAIProgress
        {
            get => this.showAIProgress;
            set => this.ChangeProperty(ref this.showAIProgress, value);
        }

        /// <summary>
        /// Gets or sets whether to automatically replace selected text with AI results.
        /// </summary>
        public bool AutoReplaceWithAI
        {
            get => this.autoReplaceWithAI;
            set => this.ChangeProperty(ref this.autoReplaceWithAI, value);
        }

        /// <summary>
        /// Gets or sets whether startup logging is enabled.
        /// </summary>
        public bool EnableStartupLogging
        {
            get => this.enableStartupLogging;
            set => this.ChangeProperty(ref this.enableStartupLogging, value);
        }

        /// <summary>
        /// Gets or sets the startup logging level (Off, Error, Warning, Information, Verbose).
        /// </summary>
        public string StartupLoggingLevel
        {
            get => this.startupLoggingLevel;
            set => this.ChangeProperty(ref this.startupLoggingLevel, value);
        }

        /// <summary>
        /// Explicit interface members map the interface's spelling onto the existing Seperator
        /// properties.
        /// </summary>
        bool IInvestigationStyleSettings.CitationUseSeparator => this.CitationUseSeperator;

        string IInvestigationStyleSettings.CitationSeparator => this.CitationSeperator;

        #endregion Properties

        #region Methods
        /// <summary>
        /// The base defaults run first. Then each template manager is created with its filter
        /// extension before its own SetDefaults runs. ".docx" is added to the citation manager only
        /// after its SetDefaults, so it is added to whatever list that call leaves. Style names are
        /// filled last and only where empty.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.EnableReportSaveLogging = true;
            // Environment.UserName is the operating system login name of the account running the
            // process.
            this.UserName = Environment.UserName;
            this.ReportTemplateManagementViewModelCitation = new ReportTemplateManagementViewModel
            {
                FileFilterExtension = ".xaml"
            };
            this.ReportTemplateManagementViewModelCitation.SetDefaults();
            this.ReportTemplateManagementViewModelCitation.FileAllowedExtensions.Add(".docx");
            this.ReportTemplateManagementViewModelSnippets = new ReportTemplateManagementViewModel
            {
                FileFilterExtension = ".txt"
            };
            this.ReportTemplateManagementViewModelSnippets.SetDefaults();
            // The style setters still enforce distinctness here. If both defaults resolve to the
            // same name, for example both environment variables set to "Corp", the link style is
            // set first, the attachment assignment is rejected with an alert, and the attachment
            // style stays empty.
            this.EnsureDefaultCitationStyleNamesIfEmpty();
        }

        /// <summary>
        /// Sets the default link and attachment style names where they are empty.
        /// </summary>
        public void EnsureDefaultCitationStyleNamesIfEmpty()
        {
            // IsNullOrWhiteSpace is used here, while the setters check only IsNullOrEmpty, so a
            // whitespace-only stored name counts as empty and is replaced.
            if (string.IsNullOrWhiteSpace(this.CitationDefaultLinkStyleDefinition))
            {
                this.CitationDefaultLinkStyleDefinition = GetDefaultLinkStyleName();
            }
            if (string.IsNullOrWhiteSpace(this.CitationDefaultAttachmentStyleDefinition))
            {
                this.CitationDefaultAttachmentStyleDefinition = GetDefaultAttachmentStyleName();
            }
        }

        private static string GetDefaultLinkStyleName()
        {
            // A process environment variable takes precedence over the library default and is
            // trimmed. For example, "  Corp " becomes "Corp", and a whitespace-only value falls
            // back to the default style's DisplayName.
            string envValue = Environment.GetEnvironmentVariable(EnvironmentVariableDefaultLinkStyle);
            if (!string.IsNullOrWhiteSpace(envValue))
            {
                return envValue.Trim();
            }
            return SolreTro.Windows.Reporting.CitationReport.CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.DisplayName;
        }

        private static string GetDefaultAttachmentStyleName()
        {
            // Same precedence and trimming as the link style, but using the attachment variable
            // and the attached-style default.
            string envValue = Environment.GetEnvironmentVariable(EnvironmentVariableDefaultAttachmentStyle);
            if (!string.IsNullOrWhiteSpace(envValue))
            {
                return envValue.Trim();
            }
            return SolreTro.Windows.Reporting.CitationReport.CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.DisplayName;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base handling runs first, so listeners are notified of the new path before it is
            // checked.
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(this.CustomInstructionFile))
            {
                // Resetting to string.Empty re-enters this override, but the empty value skips the
                // check, so the reset ends there. The alert is shown only after the path has
                // already been cleared.
                if (!string.IsNullOrEmpty(this.CustomInstructionFile) && !new FileInfo(this.CustomInstructionFile).IsPDFFile())
                {
                    this.CustomInstructionFile = string.Empty;
                    RadWindow.Alert(Resources.InstructionsNonPDFFileSelectionWarning);
                }
            }
        }

        /// <summary>
        /// Updates the available AI providers based on available API keys.
        /// </summary>
        public void UpdateAvailableAIProviders()
        {
            // Clears in place rather than replacing the collection, keeping the instance that
            // AvailableAIProviders hands out.
            this.availableAIProviders.Clear();

            // Always add "None" option
            this.availableAIProviders.Add(new AIProviderOption
            {
                ProviderId = "None",
                DisplayName = Resources.NoneText,
                HasApiKey = false
            });

            // Only add providers that have API keys available
            if (this.ApiKeys != null)
            {
                // Providers follow the order returned by GetSupportedProviders, after the leading
                // "None" entry.
                var supportedProviders = AIProviderHelper.GetSupportedProviders();
                foreach (var provider in supportedProviders)
                {
                    // Only the first key with a matching ProgrammaticId is checked. If that first
                    // duplicate has an empty Key, the provider is omitted even when a later
                    // duplicate holds a value.
                    var apiKey = this.ApiKeys.FirstOrDefault(k => k.ProgrammaticId == provider);
                    if (apiKey != null && !string.IsNullOrEmpty(apiKey.Key))
                    {
                        var displayName = AIProviderHelper.GetProviderDisplayName(provider);
                        this.availableAIProviders.Add(new AIProviderOption
                        {
                            ProviderId = provider,
                            DisplayName = displayName,
                            HasApiKey = true
                        });
                    }
                }
            }

            // Reset selection if current selection is no longer available
            if (string.IsNullOrEmpty(this.PreferredAIProvider) || this.PreferredAIProvider == "None")
            {
                // If no provider is selected, default to "None"
                this.PreferredAIProvider = "None";
            }
            else
            {
                // A non-empty preference other than "None" is kept only if an exact,
                // case-sensitive ProviderId match is still listed. Otherwise it falls back to
                // "None", as it does when the key behind the preferred provider was removed.
                var currentSelection = this.availableAIProviders.FirstOrDefault(p => p.ProviderId == this.PreferredAIProvider);
                if (currentSelection == null)
                {
                    this.PreferredAIProvider = "None";
                }
            }
        }
        #endregion Methods
    }
}
