namespace CitationEditor.ViewModels
{
    using CitationEditor.Helpers;
    using CitationEditor.Ribbon;
    using CitationEditor.Utilities;
    using CitationEditor.Views;
    using SolreTro.AI.Factory;
    using SolreTro.AI.Framework;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Dto;
    using SolreTro.DataTypes.Mapping;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.DependencyInjection;
    using SolreTro.Diagnostics;
    using SolreTro.Documents.Pdf;
    using SolreTro.IO;
    using SolreTro.IO.Diagnostics;
    using SolreTro.Licensing;
    using SolreTro.Messaging;
    using SolreTro.OpenXml.Office.Word.Annotations;
    using SolreTro.Reports.ViewModel;
    using SolreTro.Windows.Collections;
    using SolreTro.Windows.Collections.ObjectModel;
    using SolreTro.Windows.Controls;
    using SolreTro.Windows.Diagnostics;
    using SolreTro.Windows.Documents;
    using SolreTro.Windows.Documents.Controls;
    using SolreTro.Windows.Documents.Import;
    using SolreTro.Windows.Input;
    using SolreTro.Windows.Licensing;
    using SolreTro.Windows.Reporting;
    using SolreTro.Windows.Reporting.CitationReport;
    using SolreTro.Windows.Reporting.ViewModels;
    using SolreTro.Windows.StyleManager;
    using SolreTro.Windows.Word.Citation;
    using SolreTro.Windows.Word.ViewModels;
    using Microsoft.Win32;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Dynamic;
    using System.Linq;
    using System.Reflection;
    using System.Text.Json;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Model;
    using Telerik.Windows.Documents.RichTextBoxCommands;


    /// <summary>
    /// Represents the ViewModel for the main window of the Citation Editor application.
    /// This class manages the state of the main window, including document handling, UI updates, and user interactions.
    /// </summary>
    public partial class MainWindowViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        /// <summary>
        /// Command for handling citation updates and actions within the main window.
        /// </summary>
        private readonly ICommand citeCommand;
        /// <summary>
        /// Command for viewing the document or its associated citation details.
        /// </summary>
        private readonly ICommand viewCommand;
        /// <summary>
        /// Command for triggering the addition of a new citation entry.
        /// </summary>
        private readonly ICommand addNewCommand;
        /// <summary>
        /// Command for initiating bulk citation imports from external sources.
        /// </summary>
        private readonly ICommand bulkImportCommand;
        /// <summary>
        /// Command executed before deleting a citation, allowing pre-delete operations.
        /// </summary>
        private readonly ICommand citationDeletingCommand;
        /// <summary>
        /// Command that is executed after a citation is deleted to refresh the UI.
        /// </summary>
        private readonly ICommand citationDeletedCommand;
        /// <summary>
        /// Command for replacing references or updating content within the document.
        /// </summary>
        private readonly ICommand replaceCommand;
        /// <summary>
        /// Command for refreshing the citation reference count display.
        /// </summary>
        private readonly ICommand refreshTimesCitedCommand;
        /// <summary>
        /// Command that fires when a tag name is updated, enabling UI refresh.
        /// </summary>
        private readonly ICommand tagNameUpdatedCommand;
        /// <summary>
        /// Command executed before a command runs, enabling cancellation.
        /// </summary>
        private readonly ICommand commandExecutingCommand;
        /// <summary>
        /// Command executed when the window is about to close, allowing cleanup.
        /// </summary>
        private readonly ICommand closingCommand;
        /// <summary>
        /// Command executed when the main window is loaded, initializing state.
        /// </summary>
        private readonly ICommand loadedCommand;
        /// <summary>
        /// Command executed when the document content is changed, updating UI and data structures.
        /// </summary>
        private readonly ICommand documentContentChangedCommand;
        /// <summary>
        /// Command executed when the text selection changes, used to update UI elements.
        /// </summary>
        private readonly ICommand selectionChangedCommand;
        /// <summary>
        /// Command executed when the editing style is changed, updating UI elements.
        /// </summary>
        private readonly ICommand currentEditingStyleChangedCommand;

        /// <summary>
        /// Holds the JSON type information resolver.
        /// </summary>
        private readonly System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver jsonTypeInfoResolver;

        /// <summary>
        /// Manages the construction and parsing of hyperlinks used within the citation editor.
        /// This is typically used for generating navigable URLs or linking to sources.
        /// </summary>
        private readonly SolreTro.DataTypes.ILinkBuilder linkBuilder;

        /// <summary>
        /// Provides access to mappers for converting between data representations (e.g., entity to DTO).
        /// Injected via dependency injection to enable loose coupling.
        /// </summary>
        private readonly SolreTro.DependencyInjection.IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperProvider;
        /// <summary>
        /// Gate that decides which licensed application features are available.
        /// </summary>
        private readonly SolreTro.Licensing.IApplicationFeatureGate featureGate;

        /// <summary>
        /// Application name used for settings/storage isolation.
        /// </summary>
        public const string StorageApplicationName = "in8Cite";
        /// <summary>
        /// User-visible branding name retained for UI messaging.
        /// </summary>
        public const string DisplayApplicationName = "Cite";
        /// <summary>
        /// Status message displayed when a load operation is cancelled.
        /// </summary>
        internal const string LoadCanceledStatus = "Load canceled.";
        /// <summary>
        /// Token injected into the progress status to request cancellation of the current load.
        /// </summary>
        internal const string CancelToken = "{Canceled}";

        /// <summary>
        /// Maximum number of supporting documents that can be stored temporarily.
        /// </summary>
        public const int MaxTempSupportingDocuments = 9999;

        /// <summary>
        /// Holds the <see cref="Telerik.Windows.Documents.Model.RadDocument"/> instance that represents the primary Word document bound to the UI.
        /// </summary>
        private Telerik.Windows.Documents.Model.RadDocument mainDocument;
        /// <summary>
        /// Holds the primary RadDocumentEditor used by the citation editor.
        /// </summary>
        private Telerik.Windows.Documents.Model.RadDocumentEditor mainDocumentEditor;

        /// <summary>
        /// Indicates whether the application is currently processing a document format migration.
        /// </summary>
        private bool isProcessingMigration = false;

        /// <summary>
        /// Holds the pending migration result after the user confirms "Open Original."
        /// </summary>
        private SolreTro.Windows.Reporting.CitationReport.MigrationResult pendingMigrationResult = null;
        /// <summary>
        /// Represents the status message displayed during main window progress operations.
        /// </summary>
        private string progressStatusMainWindow = String.Empty;
        /// <summary>   
        /// Represents the progress value for the main window progress bar.
        /// </summary>
        private int progressValueMainWindow = 0;
        /// <summary>
        /// Set while the main window runs a long operation such as a load, so progress UI can be
        /// shown and competing actions held back.
        /// </summary>
        private bool isBusyMainWindow = false;     /// <summary>
                                                   /// Indicates whether the citation editor is currently busy with an operation.
                                                   /// </summary>          
        private bool isBusyCitationEditor = false;
        /// <summary>
        /// Holds a reference to the progress utility used by the file-open manager.
        /// Stored as a field so the dispatch timer can access the current utility
        /// during the window between progress-utility creation and file-open start.
        /// </summary>
        private ICitationReportLoadUpgradeProgressReporter loadUpgradeProgressReporter;

        /// <summary>
        /// When true, PDF files will be converted to Word before opening; when false, a PDF view is shown.
        /// </summary>
        private bool askForPdfConverstion = true;
        /// <summary>
        /// Gets or sets a value indicating whether the citation file is allowed to open.
        /// </summary>
        private bool allowCitationFile = true;
        /// <summary>
        /// Indicates whether the currently loaded file is read-only.
        /// </summary>
        private bool readOnlyReport = false;
        /// <summary>
        /// True when the app runs on a touch device; can affect layout and input handling.
        /// </summary>
        private bool isTouchDevice = false;
        /// <summary>
        /// Represents a flag used to suppress the behavior that requests the load of the file
        /// whose name is stored in the loaded file name. When set to <c>true</c>, property
        /// updates relating to loaded file names bypass the normal reload logic and avoid
        /// re-triggering file loading operations.
        /// </summary>
        private bool suppressLoadedFileNameLoadRequest;
        /// <summary>
        /// Set to skip the reload that would otherwise follow a full document load, so one open
        /// does not trigger a second load of the same file.
        /// </summary>
        private bool suppressFullDocumentLoadedReload;
        /// <summary>
        /// While true, citation refreshes that document changes would normally trigger are skipped
        /// so a load in progress is not refreshed part-way.
        /// </summary>
        private bool suppressCitationRefreshDuringLoad = false;
        /// <summary>
        /// A counter rather than a flag so nested operations can each suppress bibliography
        /// acknowledgement; it must return to zero once every operation has finished.
        /// </summary>
        private int suppressBibliographyAcknowledgementCount = 0;
        /// <summary>
        /// Applies only to the file open now in progress and must be cleared before the next open.
        /// </summary>
        private bool skipCitationFieldRefreshForCurrentOpen = false;
        /// <summary>
        /// Incremented per file inspection so results from an older inspection can be told apart
        /// from the current one and ignored.
        /// </summary>
        private int openFileInspectionGeneration = 0;
        /// <summary>
        /// Incremented for each package inspection snapshot so a stale snapshot can be told apart
        /// from the latest.
        /// </summary>
        private int packageInspectionSnapshotGeneration = 0;
        /// <summary>
        /// Null means no expected count is known; a value is the number of citation fields the open
        /// file is expected to contain.
        /// </summary>
        private int? expectedCitationFieldCount;

        /// <summary>
        /// Determines whether to show formatting symbols on the main document editor.
        /// </summary>
        private bool showFormattingSymbols;
        /// <summary>
        /// The ruler is shown by default.
        /// </summary>
        private bool showDocumentRuler = true;
        /// <summary>
        /// Navigation pane hidden by default.
        /// </summary>
        private bool showReportNavigation = false;
        /// <summary>
        /// Format inspector hidden by default.
        /// </summary>
        private bool showFormatInspector = false;
        /// <summary>
        /// Reports manager pane hidden by default.
        /// </summary>
        private bool showReportsManager = false;
        /// <summary>
        /// Spell checking is on by default.
        /// </summary>
        private bool isSpellCheckingEnabled = true;

        /// <summary>
        /// Backing field for the first left status label content.
        /// </summary>
        private string leftStatus1;

        /// <summary>
        /// Backing field for the second left status label content.
        /// </summary>
        private string leftStatus2;

        /// <summary>
        /// Backing field for the third left status label content.
        /// </summary>
        private string leftStatus3;

        /// <summary>
        /// Backing field for the first right status label content.
        /// </summary>
        private string rightStatus1;

        /// <summary>
        /// Backing field for the second right status label content.
        /// </summary>
        private string rightStatus2;

        /// <summary>
        /// Backing field for the third right status label content.
        /// </summary>
        private string rightStatus3;

        /// <summary>
        /// Backing field for the first left separator control.
        /// </summary>
        private bool leftSeparatorShow1;

        /// <summary>
        /// Backing field for the second left separator control.
        /// </summary>
        private bool leftSeparatorShow2;

        /// <summary>
        /// Backing field for the first right separator control.
        /// </summary>
        private bool rightSeparatorShow1;

        /// <summary>
        /// Backing field for the second right separator control.
        /// </summary>
        private bool rightSeparatorShow2;

        /// <summary>
        /// Unique identifier for the navigation user control docking pane.
        /// </summary>
        const string NavigationPaneControlKey = "DocumentNavigationUserControl";

        /// <summary>
        /// Caption displayed for the docked document navigation pane.
        /// </summary>
        const string NavigationPane = "Navigation";

        /// <summary>
        /// Unique identifier for the format inspector docking pane.
        /// </summary>
        const string FormatInspectorPaneControlKey = "FormatInspectorUserControl";

        /// <summary>
        /// Unique identifier for the reports manager docking pane.
        /// </summary>
        const string ReportsManagerPaneControlKey = "ReportsManagerUserControl";

        /// <summary>
        /// Caption displayed for the docked reports manager pane.
        /// </summary>
        const string ReportsManagerPane = "Reports";
        /// <summary>
        /// Gets the localized reports pane title shown in the Backstage.
        /// </summary>
        /// <remarks>
        /// This resource-backed property supplies the shared display title used by both the
        /// Backstage docked-pane hookup and the XAML template title binding.
        /// </remarks>
        public static string ReportsPaneTitle => CitationEditor.Properties.Resources.ReportsPaneText;

        /// <summary>
        /// Caption displayed for the docked format inspector pane.
        /// </summary>
        public const string FormatInspectorPaneTitle = "Report Inspector";

        /// <summary>
        /// Caption displayed for the docked format inspector pane.
        /// Kept for backward compatibility inside the class.
        /// </summary>
        const string FormatInspectorPane = "Report Inspector";

        /// <summary>
        /// Stores StyleManager preferences under Cache within the secure config folder.
        /// </summary>
        const string CasheFolder = "Cache";




        /// <summary>
        /// Carries the runtime StyleManager state used to persist current style selections into storage.
        /// </summary>
        private StyleManagerStorage styleManagerStorage;

        /// <summary>
        /// Holds the BibliographicSourcesViewModel instance responsible for managing the citation data and synchronization.
        /// </summary>
        private BibliographicSourcesViewModel bibliographicSourcesViewModel;

        /// <summary>
        /// Holds the most recently opened file's view model.
        /// </summary>
        private OpenedFileViewModel openedFile;

        /// <summary>
        /// Holds the currently selected recently opened file view model.
        /// </summary>
        private OpenedFileViewModel selectedRecentFile;

        /// <summary>
        /// Holds the previously selected recent file view model. This field tracks the last recent file selected before the current one.
        /// </summary>
        private OpenedFileViewModel previousSelectedRecentFile;

        /// <summary>
        /// Remembered so the link style selection can be put back if a change is rejected.
        /// </summary>
        private string previousLinkStyleDisplayName;
        private string previousAttachmentStyleDisplayName;
        /// <summary>
        /// Guards against re-entry while a rejected link style selection is being restored.
        /// </summary>
        private bool isRestoringLinkStyleSelection;
        /// <summary>
        /// Guards against re-entry while a rejected attachment style selection is being restored.
        /// </summary>
        private bool isRestoringAttachmentStyleSelection;

        /// <summary>
        /// Holds the collection of fonts available for user selection or application usage.
        /// </summary>
        private ObservableCollection<string> fontList;

        /// <summary>
        /// Holds the supporting documents utility for text processing with bibliographic sources.
        /// </summary>
        private SupportingDocumentUtility supportingDocumentUtility = null;

        /// <summary>
        /// Holds the host implementation used by the citation flow to search for supporting documents.
        /// This allows the viewmodel to initiate searches and receive handler callbacks.
        /// </summary>
        private readonly IGlobalSupportingDocumentSearchHost globalSupportingDocumentSearchHost;

        /// <summary>
        /// Utility coordinator for switching the active Report Template.
        /// Owns atomic/resilient switching workflow logic while the viewmodel remains UI-facing.
        /// </summary>
        private readonly IReportSwitchUtility reportSwitchUtility;

        /// <summary>
        /// Central view model that owns all state that backs the Reports Manager pane.
        /// Encapsulates loaded reports, the currently selected report, and all commands
        /// so the ReportsManagerUserControl can bind to a single, well-defined surface.
        /// </summary>
        private ReportsManagerViewModel reportsManagerViewModel;


        /// <summary>
        /// Reusable ReportTemplateManagementViewModel instance wired to external hosts for Backstage Templates view.
        /// </summary>
        private ReportTemplateManagementViewModel backstageCitationTemplateManagement;

        /// <summary>
        /// Provides a stateless utility for synchronizing bibliographic sources and their references
        /// within a document <see cref="RadDocument"/>.
        /// </summary>
        private BibliographicSourceSyncUtility bibliographicSourceSyncUtility = null;

        /// <summary>
        /// Provides reusable diagnostics helpers for citation synchronization failures found by comparing
        /// the current citation-field roster against viewmodel and non-CitationProxy document sources.
        /// </summary>
        private readonly ICitationSyncDiagnosticsUtility citationSyncDiagnosticsUtility;
        /// <summary>
        /// Records citation synchronisation events for later audit.
        /// </summary>
        private readonly ICitationSyncAuditRecorder citationSyncAuditRecorder;
        /// <summary>
        /// Records report save events for later audit.
        /// </summary>
        private readonly IReportSaveAuditRecorder reportSaveAuditRecorder;


        /// <summary>
        /// Utility for importing, cropping, and converting files for the Citation Editor.
        /// Manages image cropping, file conversion (PDF, TIFF, images), and OCR processing.
        /// </summary>
        private OcrFileHelper fileHelper;

        /// <summary>
        /// Typed load manager that normalizes, classifies and dispatches application load requests.
        /// </summary>
        private readonly IReportLoadManager reportLoadManager;

        /// <summary>
        /// Save-time diagnostics utility used to attribute workbook save failures
        /// to a safe category without recording any serialized workbook content,
        /// inner OpenXML payloads, citation metadata, or secrets.
        /// </summary>
        private readonly ISaveDiagnosticsUtility saveDiagnosticsUtility;

        /// <summary>
        /// Citation package inspector used to detect structural failures
        /// before any citation proxy materialization is attempted.
        /// </summary>
        private readonly IReportPackageInspector reportPackageInspector;

        /// <summary>
        /// Security enforcement: set to <see langword="true"/> when a
        /// repair/migration save fails so the session blocks citation
        /// package edits and saves.
        /// </summary>
        private bool citationPackageEditsBlocked;
        /// <summary>
        /// When set, the loaded file name is kept after a failure so edit protection stays tied to
        /// that file.
        /// </summary>
        private bool retainLoadedFileForEditProtection;

        /// <summary>
        /// Command that attempts recovery after a failed file inspection.
        /// </summary>
        private ICommand attemptFileInspectionRecoveryCommand;

        /// <summary>
        /// Holds the current citation user.
        /// </summary>
        private CitationUser currentUser;

        /// <summary>
        /// Represents the documentViewer control used to display and manage documents within the citation editor application.
        /// </summary>
        private SolreTro.Windows.Documents.Controls.DocumentViewer documentViewer;

        /// <summary>
        /// Provides commands and operations for interacting with rich text content in a <see cref="RadDocument"/> editor.
        /// </summary>
        private Telerik.Windows.Documents.RichTextBoxCommands.RichTextBoxCommands richTextBoxCommands;

        /// <summary>
        /// Manages annotations within the document, providing operations for adding, retrieving, and deleting annotations.
        /// </summary>
        private DocumentAnnotationManager documentAnnotationManager;

        /// <summary>
        /// Holds the currently displayed bibliographic source view model.
        /// </summary>
        private BibliographicSourceViewModel BibliographicSourceViewModel_CurrentlyDisplayed = null;

        /// <summary>
        /// Backing instance variable for AddCitationViewModel property.
        /// </summary>
        private AddCitationViewModel addCitationViewModel = null;

        /// <summary>
        /// Holds the collection of bibliographic source view models that have subscribed to data change notifications,
        /// enabling dynamic synchronization of source data when related sources are updated.
        /// </summary>
        private ObservableCollection<BibliographicSourceViewModel> reportDataChangeSubscribedCollection;

        /// <summary>
        /// Stores the name of the file currently loaded into the application.
        /// </summary>
        string loadedFileName;

        /// <summary>
        /// Previously stored file name for tracking.
        /// </summary>
        private string previousLoadedFileName;

        /// <summary>
        /// Backing field for flag indicating whether the ribbon menu is collapsed.
        /// </summary>
        private bool ribbonMenuCollapsed;

        /// <summary>
        /// Determines whether the paste options popup is enabled for paste operations.
        /// </summary>
        bool isPasteOptionsPopupEnabled;

        /// <summary>
        /// Indicates whether to format tags as titles in the UI or documents.
        /// </summary>
        bool formatTagToTitle;

        /// <summary>
        /// Gets the license manager responsible for managing license validation and events.
        /// </summary>
        private readonly ILicenseManager licenseManager;

        /// <summary>
        /// Gets the event aggregator used to publish and subscribe to application-wide events.
        /// </summary>
        private readonly IEventAggregator eventAggregator;

        /// <summary>
        /// Holds the cancellation token source that controls the lifetime of an ongoing license validation operation.
        /// </summary>
        private CancellationTokenSource licenseValidationCancellationTokenSource;

        /// <summary>
        /// Shared in-memory store for the linked-report 6-option save settings.
        /// </summary>
        private SolreTro.Windows.Reporting.ViewModels.LinkedReportOptionsViewModel linkedReportOptionsViewModel;

        /// <summary>
        /// Save-form view model used to expose the linked-report checkbox states.
        /// </summary>
        private SolreTro.Windows.Reporting.ViewModels.LinkedReportSaveOptionsViewModel linkedReportSaveOptionsViewModel;

        /// <summary>
        /// Guards against recursive linked-report synchronization while refreshing the view model.
        /// </summary>
        private bool isRefreshingLinkedReportSaveOptions;

        /// <summary>
        /// View model used to generate a linked bibliographic report when the save-form option is checked.
        /// </summary>
        private SolreTro.Windows.Reporting.ViewModels.LinkedReportGeneratorViewModel linkedReportGeneratorViewModel;

        /// <summary>
        /// Gets or sets a value indicating whether to show the add citation UI.
        /// </summary>
        bool showAddCitation = false;

        /// <summary>
        /// Indicates whether a file is currently loaded.
        /// </summary>
        bool isFileLoaded = false;

        /// <summary>
        /// Indicates whether the current workflow targets Microsoft Word mode.
        /// When false, PDF workflow mode is active.
        /// </summary>
        bool wordMode;

        /// <summary>
        /// Indicates whether the current workflow targets PDF mode.
        /// When false, Word workflow mode is active.
        /// </summary>
        bool pdfMode;

        /// <summary>
        /// Represents the type of citation file currently in use.
        /// </summary>
        CitationFileType citationFileType = CitationFileType.Citation;

        /// <summary>
        /// Document Viewer Mouse Mode to attach to viewer.
        /// </summary>
        DocumentViewerMouseMode documentViewerMouseMode;

        /// <summary>
        /// Provides a document viewer control for displaying and interacting with reports within the citation editor UI.  
        /// </summary>
        /// <seealso cref="SolreTro.Windows.Documents.Controls.DocumentViewer"/>

        SolreTro.Windows.Documents.Controls.DocumentViewer documentViewerReport = null;

        /// <summary>
        /// Gets or sets a value indicating whether editor comments are shown.
        /// </summary>
        bool showEditorComments = false;

        /// <summary>
        /// Indicates whether an actual file has been opened by the user.
        /// </summary>
        bool hasOpenedRealFile;

        /// <summary>
        /// Provides an observable wrapper around an ObservableCollection of ApiKeyViewModel,
        /// enabling property change notifications for collection-level updates.
        /// </summary>
        private SolreTro.Windows.Collections.ObjectModel.ObservablePropertyCollectionWrapper<ApiKeyViewModel> observablePropertyCollectionWrapperApiKey;

        /// <summary>
        /// Backing field for the AI service instance created via <see cref="AIServiceFactory.CreateService"/>.
        /// </summary>
        private IAIService _currentAIService;

        /// <summary>
        /// Backing field for the AI service factory instance used to create services at runtime.
        /// </summary>
        private SolreTro.AI.Factory.AIServiceFactory _aiServiceFactory = new SolreTro.AI.Factory.AIServiceFactory(new global::CitationEditor.ServiceProviderAdapter(global::CitationEditor.DependencyContainerBootstrapper.DependencyContainer));

        /// <summary>
        /// Backing field for the AI text processor instance.
        /// </summary>
        private SolreTro.AI.Framework.AITextProcessor _textProcessor = null;

        /// <summary>
        /// Timer used to update the status bar periodically during document and citation editing.
        /// </summary>
        private DispatcherTimer dispatchTimerStatusBar;
        /// <summary>
        /// Stopwatch used to time the view model initialization.
        /// </summary>
        private Stopwatch viewModelStopwatch;
        /// <summary>
        /// Backing field for the lazily created PropertiesCommand; null until first access.
        /// </summary>
        private ICommand propertiesCommand;
        /// <summary>
        /// Backing field for the lazily created ApplicationStyleCommand; null until first access.
        /// </summary>
        private ICommand applicationStyleCommand;
        /// <summary>
        /// Backing field for the lazily created OpenAiCommand; null until first access.
        /// </summary>
        private ICommand openAiCommand;
        /// <summary>
        /// Backing field for the PreviewPresentationChangedEventArgsHandler event. Raised when the document is about to
        /// be changed, allowing handlers to cancel the change or take action prior to the presentation update.
        /// </summary>
        public EventHandler<PresentationChangedEventArgs> PreviewPresentationChangedEventArgsHandler;


        /// <summary>
        /// Holds the value of whether track changes are currently enabled.
        /// </summary>
        private bool isTrackChangesEnabled;

        /// <summary>
        /// Represents the view model for the investigation project.  
        /// Provides data and commands related to the currently loaded investigation project.
        /// </summary>
        private InvestigationProjectViewModel investigationProjectViewModel;

        /// <summary>
        /// Allows to prevent the infinite loop.
        /// </summary>
        private bool isApplyingInvestigationNameDefault;

        /// <summary>
        /// Represents whether the investigation name is being synchronized from the current report.
        /// </summary>
        private bool isSyncingInvestigationName = false;

        /// <summary>
        /// Holds the list of report view models available in the multi-report environment.
        /// </summary>
        ObservableCollection<ReportViewModel> reportViewModels;

        /// <summary>
        /// Represents the currently selected report view model.
        /// </summary>
        ReportViewModel reportViewModelCurrent;



        /// <summary>
        /// Indicates whether the OpenAI request is allowed to proceed.
        /// </summary>
        private bool isOpenAIRequestAllowed;

        /// <summary>
        /// Indicates whether AI requests are allowed.
        /// </summary>
        bool isAIRequestAllowed = true;

        /// <summary>
        /// Indicates whether the AI request is visible.
        /// </summary>
        bool isAIRequestVisible = true;

        /// <summary>
        /// Indicates whether the OpenAI request is visible.
        /// </summary>
        bool isOpenAIRequestVisible = false;

        /// <summary>
        /// Helper utility for performing operations related to the Ribbon user control within the Citation Editor.
        /// </summary>
        /// <seealso cref="IRibbonUserControlHelper"/>
        private IRibbonUserControlHelper ribbonUserControlHelper = null;


        /// <summary>
        /// Defines a Tuple containing a Key and Modifier key.
        /// This should allow for a better handling of multiple key presses
        /// </summary>
        Tuple<Key, ModifierKeys> previousKeyUp = null;

        /// <summary>
        /// Represents the test viewer window used for displaying test controls.
        /// </summary>
        TestControlsWindow testViewer;

        /// <summary>
        /// Holds the docking control used to host tool windows in the UI.
        /// </summary>
        private Telerik.Windows.Controls.RadDocking radDocking;

        /// <summary>
        /// Provides observation of the "Citation Template Management" backstage tab when
        /// <see cref="UserOptionsViewModel"/> reports an Access denied failure.
        /// </summary>
        private readonly UserOptionsTemplateTabWatcher userOptionsTemplateTabWatcher;

        /// <summary>
        /// Indicates whether the backstage (application menu) is currently open.
        /// </summary>
        private bool isBackstageOpen;

        /// <summary>
        /// Indicates whether the application is currently in the process of validating API keys.
        /// </summary>
        private bool isValidatingApiKeys;

        /// <summary>
        /// Gets or sets the current theme applied to the application UI.
        /// </summary>
        private ThemeName themeName;
        /// <summary>
        /// Backing field for LoadBehavior; assign through the property so the change is logged and
        /// the read-only state is reapplied.
        /// </summary>
        private ReportLoadBehavior loadBehavior;

        /// <summary>
        /// Upper bound on retries when refreshing investigation separators, so a refresh that keeps
        /// failing does not loop forever.
        /// </summary>
        private const int MaxSeparatorRefreshRetries = 3;
        /// <summary>
        /// Set while separators are being normalised so the change notifications it causes do not
        /// start another normalisation.
        /// </summary>
        private bool isNormalizingSeparators = false;
        /// <summary>
        /// Tracks how deeply separator refreshes are nested; compared with MaxCallDepth to stop
        /// runaway recursion.
        /// </summary>
        private int refreshInvestigationSeparatorsCallDepth = 0;
        /// <summary>
        /// Nesting limit for the separator refresh above; deeper calls are not expected in normal
        /// use.
        /// </summary>
        private const int MaxCallDepth = 100;

        /// <summary>
        /// Environment variable read to override the licence state for debugging.
        /// </summary>
        private const string DebugLicenseStateEnvironmentVariable = "CITATION_EDITOR_LICENSING_STATE";
        /// <summary>
        /// Null means no override; the value is read once and cached in this static field for the
        /// whole process.
        /// </summary>
        private static LicenseValidationState? debugLicenseStateOverride;
        /// <summary>
        /// Static so the environment variable is read at most once per process, even when several
        /// view models exist.
        /// </summary>
        private static bool debugLicenseOverrideInitialized;
        /// <summary>
        /// Per instance: set once the first licence state has been applied to this view model.
        /// </summary>
        private bool initialLicenseStateSet;

        /// <summary>
        /// Gets the command bound to the custom menu item.
        /// </summary>
        public ICommand MyMenuItemCommand { get; private set; }

        /// <summary>
        /// Gets the command that cites text from the document.
        /// </summary>
        public ICommand CiteFromDocumentCommand { get; private set; }

        /// <summary>
        /// Gets the command that inserts and cites text from the document.
        /// </summary>
        public ICommand InsertandCiteTextFromDocumentCommand { get; private set; }

        /// <summary>
        /// Gets the command that inserts text from the document.
        /// </summary>
        public ICommand InsertTextFromDocumentCommand { get; private set; }

        /// <summary>
        /// Gets the command that shows the document properties; created on first use.
        /// </summary>
        public ICommand PropertiesCommand
        {
            get
            {
                // Created on first access rather than in the constructor; the trace line records
                // how long after the view model stopwatch started the first binding asked for it.
                if (propertiesCommand == null)
                {
                    // The stopwatch may not exist yet when a binding reads this early, in which
                    // case 0 ms is logged.
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loading PropertiesCommand: {viewModelStopwatch?.ElapsedMilliseconds ?? 0L} ms");
                    // Always executable; the handler itself decides what to do when no document is
                    // open.
                    propertiesCommand = new RelayCommand(PropertiesCommandHandler, (object o) => true);
                }
                return propertiesCommand;
            }
        }

        /// <summary>
        /// Gets the command that changes the application style; created on first use.
        /// </summary>
        public ICommand ApplicationStyleCommand
        {
            get
            {
                // Same lazy pattern as PropertiesCommand: built once, then the cached instance is
                // returned on every later access.
                if (applicationStyleCommand == null)
                {
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loading ApplicationStyleCommand: {viewModelStopwatch?.ElapsedMilliseconds ?? 0L} ms");
                    applicationStyleCommand = new RelayCommand(ApplicationStyleCommandHandler, (object o) => true);
                }
                return applicationStyleCommand;
            }
        }

        /// <summary>
        /// Gets the command that opens the AI features; available only with licensed features.
        /// </summary>
        public ICommand OpenAiCommand
        {
            get
            {
                // Built on first access; the licence check lives in CanExecute, so creating it
                // early or late does not change whether it can run.
                if (openAiCommand == null)
                {
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loading OpenAiCommand: {viewModelStopwatch?.ElapsedMilliseconds ?? 0L} ms");
                    // CanExecute is evaluated on each query, so this command is enabled or
                    // disabled as CanUseLicensedFeatures changes without recreating it; the cached
                    // instance keeps the lambda bound to this view model.
                    openAiCommand = new RelayCommand(OpenAiCommandHandler, (object o) => CanUseLicensedFeatures);
                }
                return openAiCommand;
            }
        }

        /// <summary>
        /// Gets the command that toggles the viewer.
        /// </summary>
        public ICommand ToggleViewerCommand { get; private set; }

        /// <summary>
        /// Gets the command that resets the saved environment.
        /// </summary>
        public ICommand ResetSavedEnvironmentCommand { get; private set; }

        /// <summary>
        /// Gets the command raised when the tab control selection changes.
        /// </summary>
        public ICommand TabControlSelectionChanged { get; private set; }

        /// <summary>
        /// Gets the command that validates the API keys.
        /// </summary>
        public ICommand ValidateApiKeysCommand { get; private set; }

        /// <summary>
        /// Gets the command that opens the citation template management.
        /// </summary>
        public ICommand CitationTemplateManagementCommand { get; private set; }

        /// <summary>
        /// Gets the command that shows the help panel.
        /// </summary>
        public ICommand ShowHelpPanelCommand { get; private set; }

        /// <summary>
        /// Gets the command that shows the about window.
        /// </summary>
        public ICommand ShowAboutWindowCommand { get; private set; }

        /// <summary>
        /// Gets the command that adds a citation.
        /// </summary>
        public ICommand AddCitationCommand { get; private set; }

        /// <summary>
        /// Gets the command that cancels adding a citation.
        /// </summary>
        public ICommand AddCitationCancelCommand { get; private set; }

        /// <summary>
        /// Gets the command raised when a source path changed.
        /// </summary>
        public ICommand SourcePathChangeEventCommand { get; private set; }

        /// <summary>
        /// Gets the command raised before a source path changes.
        /// </summary>
        public ICommand PreviewSourcePathChangeEventCommand { get; private set; }

        /// <summary>
        /// Gets the command raised when the docking control is loaded.
        /// </summary>
        public ICommand DockingLoadedCommand { get; private set; }

        /// <summary>
        /// Gets the command raised when the ribbon control is loaded.
        /// </summary>
        public ICommand RibbonControlLoadedCommand { get; private set; }

        /// <summary>
        /// Gets the command that navigates to the Backstage templates.
        /// </summary>
        public ICommand NavigateToBackstageTemplatesCommand { get; private set; }

        /// <summary>
        /// Gets the command that creates a new document.
        /// </summary>
        public ICommand NewDocumentCommand { get; private set; }

        /// <summary>
        /// Gets the command that creates a document from a template.
        /// </summary>
        public ICommand CreateFromTemplateCommand { get; private set; }

        /// <summary>
        /// Gets the command that saves the document under a new name.
        /// </summary>
        public ICommand SaveAsCommand { get; private set; }

        /// <summary>
        /// Gets the command that closes the current file.
        /// </summary>
        public ICommand CloseFileCommand { get; private set; }

        /// <summary>
        /// Gets the command raised on preview key up.
        /// </summary>
        public ICommand OnPreviewKeyUp { get; private set; }

        /// <summary>
        /// Gets the command that inserts a snippet.
        /// </summary>
        public ICommand InsertSnippetCommand { get; private set; }

        /// <summary>
        /// Gets the mouse button handler that toggles the viewer.
        /// </summary>
        public MouseButtonEventHandler ToggleViewerMouseButtonEventHandler { get; private set; }

        /// <summary>
        /// Gets the storage for the Word environment manager.
        /// </summary>
        public virtual IWordEnvironmentManagerStorage WordEnvironmentManagerStorage { get; }

        /// <summary>
        /// Gets or sets the user help utility.
        /// </summary>
        public UserHelpUtility UserHelpUtility { get; set; }

        /// <summary>
        /// Gets or sets the cite report utility.
        /// </summary>
        public CiteReportUtility CiteReportUtility { get; set; }

        /// <summary>
        /// Gets or sets the local files helper.
        /// </summary>
        public LocalFilesHelper LocalFilesHelper { get; set; }

        /// <summary>
        /// Gets or sets the load behavior of the current report session.
        /// A change is logged with its caller and updates the read-only session state.
        /// </summary>
        public ReportLoadBehavior LoadBehavior
        {
            get
            {
                return loadBehavior;
            }
            set
            {
                // ChangeProperty returns true only when the value actually differs, so assigning
                // the same behaviour again neither logs nor reapplies the read-only state.
                if (this.ChangeProperty<ReportLoadBehavior>(ref loadBehavior, value, "LoadBehavior"))
                {
                    string caller = "?";
                    // Stack inspection can fail or return frames without methods; any failure
                    // leaves the caller as "?" so the property change and the state update below
                    // still run.
                    try
                    {
                        // Skipping one frame drops this setter itself, so frame 0 is the method
                        // that assigned LoadBehavior; passing false avoids loading file and line
                        // information for a log line.
                        var stackTrace = new StackTrace(1, false);
                        if (stackTrace.FrameCount > 0)
                        {
                            MethodBase callerMethod = stackTrace.GetFrame(0)?.GetMethod();
                            if (callerMethod != null)
                            {
                                // DeclaringType can be null for some dynamic methods, in which
                                // case the name starts with a bare "." rather than throwing.
                                caller = string.Concat(callerMethod.DeclaringType?.FullName, ".", callerMethod.Name);
                            }
                        }
                    }
                    catch
                    {
                        // The caller name is diagnostic only.
                    }
                    CitationEditor.Utilities.LicenseDiagnosticsUtility.LogVerbose($"LoadBehavior set to {value} by {caller}");
                    // Runs after the log line and only on a real change, so the UI's read-only
                    // state follows LoadBehavior without being reapplied on every assignment.
                    UpdateReadOnlySessionState();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the current session is read-only.
        /// </summary>
        public virtual bool IsReadOnlySession
        {
            get
            {
                // A session is read-only if any one of three conditions holds; a blocked citation
                // package or an expired licence forces read-only whatever LoadBehavior says, so
                // setting LoadBehavior back to Editable does not by itself make the session editable.
                return citationPackageEditsBlocked
                    || LoadBehavior == ReportLoadBehavior.ReadOnly
                    || LicenseState == LicenseValidationState.Invalid;
            }
        }

        /// <summary>
        /// Resolves the load behavior requested by the current license state.
        /// </summary>
        private ReportLoadBehavior ResolveRequestedLoadBehavior()
        {
            // Only an Invalid licence state maps to ReadOnly; every other state, including
            // ones not yet validated, resolves to Editable, so the read-only decision for those states
            // rests on IsReadOnlySession and the other flags.
            var requestedBehavior = LicenseState == LicenseValidationState.Invalid ? ReportLoadBehavior.ReadOnly : ReportLoadBehavior.Editable;
            CitationEditor.Utilities.LicenseDiagnosticsUtility.LogVerbose($"ResolveRequestedLoadBehavior resolved to {requestedBehavior} (licenseState={LicenseState})");
            return requestedBehavior;
        }

        /// <summary>
        /// Single entry point for reapplying the read-only session state after a change that can
        /// affect IsReadOnlySession.
        /// </summary>
        private void UpdateReadOnlySessionState()
        {
            ApplyReadOnlySessionState();
        }

        /// <summary>
        /// Gets or sets the rich text box commands of the main editor.
        /// </summary>
        public Telerik.Windows.Documents.RichTextBoxCommands.RichTextBoxCommands Commands
        {
            get
            {
                return richTextBoxCommands;
            }
            set
            {
                this.ChangeProperty<Telerik.Windows.Documents.RichTextBoxCommands.RichTextBoxCommands>(ref richTextBoxCommands, value, "Commands");
            }
        }

        /// <summary>
        /// Explicit implementation: report loads requested through IReportLoadHost go through
        /// LegacyOpenFile and are not reachable through the public surface of this class.
        /// </summary>
        ReportLoadResult IReportLoadHost.LoadReport(string filePath)
        {
            return LegacyOpenFile(filePath);
        }

        /// <summary>
        /// Gets the active document editor of the rich text box associated with <see cref="Commands"/>.
        /// </summary>
        public Telerik.Windows.Documents.Model.IDocumentEditor ActiveDocumentEditor => Commands?.AssociatedRichTextBox?.ActiveDocumentEditor;
    }
}
