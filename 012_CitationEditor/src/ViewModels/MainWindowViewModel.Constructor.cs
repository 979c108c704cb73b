/*
 * Builds the main window view model by resolving its services from
 * DependencyContainerBootstrapper.DependencyContainer and then wiring commands, event handlers and
 * initial state. Core services (JSON type resolver, event aggregator, link builder, mapper
 * provider, Word environment storage) make the constructor throw if they are missing. Optional
 * services (package inspector, load manager, loggers, diagnostics, audit recorders, search host,
 * license manager) fall back to locally built defaults or stay null. The order matters: services
 * built from the core services come after them, the diagnostics utilities come before the audit
 * recorders that wrap them, and both come before CiteReportUtility. Save and backup status updates
 * arrive as named events on the event aggregator, and a background task migrates the local cache
 * folder without blocking construction.
 */
using CitationEditor.Docking;
using CitationEditor.Helpers;
using CitationEditor.Ribbon;
using CitationEditor.Services;
using CitationEditor.Utilities;
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Documents.Pdf;
using SolreTro.Entities;
using SolreTro.IO.Diagnostics;
using SolreTro.Licensing;
using SolreTro.Messaging;
using SolreTro.Windows.Collections.ObjectModel;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Docking;
using SolreTro.Windows.Documents.Import;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Threading;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using Microsoft.Extensions.Logging;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization.Metadata;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel : ViewModelBase, IReportLoadHost, IGlobalSupportingDocumentSearchContext, IUserOptionsHost, IReportSwitchHost
    {
        #region Private Fields

        /// <summary>
        /// Starts as an empty string rather than null, so the title field holds a value from
        /// construction on.
        /// </summary>
        private string documentTitle = string.Empty;

        /// <summary>
        /// The readonly backstage selection coordinator lives as long as this view model; its
        /// PropertyChanged is subscribed in the constructor, and CreateFromTemplateCommand reads
        /// CanCreateFromSelectedCitationTemplate, which is expected to reflect this selection.
        /// </summary>
        private readonly CitationTemplateSelectionCoordinator backstageTemplateSelection = new();

        /// <summary>
        /// Starts at the Empty snapshot instead of null, so there is always a snapshot value before
        /// any package has been inspected.
        /// </summary>
        private ReportPackageInspectionSnapshot currentPackageInspectionSnapshot
            = ReportPackageInspectionSnapshot.Empty;

        /// <summary>
        /// Starts at the Empty offer, so the field holds a value before any file inspection has
        /// produced one.
        /// </summary>
        private FileInspectionRecoveryOffer fileInspectionRecoveryOffer = FileInspectionRecoveryOffer.Empty;

        /// <summary>
        /// One debounce dispatcher per view model instance, created with the field and not replaced
        /// by the constructor.
        /// </summary>
        private DebounceDispatcher citationEditorSelectedChangedDebounceDispatcher = new DebounceDispatcher();

        /// <summary>
        /// An instance field despite its PascalCase name; each view model gets its own
        /// SelectedTextIssuesViewModel at construction.
        /// </summary>
        private SelectedTextIssuesViewModel SelectedTextIssuesViewModel = new SelectedTextIssuesViewModel();

        /// <summary>
        /// Keyed by string, each entry pairs a BibliographicSourceViewModel with the
        /// BibliographicSource it maps to, so both forms of a source can be fetched with one
        /// lookup.
        /// </summary>
        private Dictionary<string, (BibliographicSourceViewModel SourceViewModel, BibliographicSource Mapped)> cachedBibliographicSources = new Dictionary<string, (BibliographicSourceViewModel SourceViewModel, BibliographicSource Mapped)>();

        /// <summary>
        /// Each entry keeps a session report together with the exact handler attached to its
        /// PropertyChanged, because removing a handler with -= needs that same delegate instance.
        /// </summary>
        private readonly List<(INotifyPropertyChanged SessionReport, PropertyChangedEventHandler Handler)> reportDataChangeSubscriptions = new();

        /// <summary>
        /// The three header texts start from the localized resource strings, so the headers show
        /// text before any report is loaded.
        /// </summary>
        private string documentViewerHeader = Properties.Resources.DocumentViewerHeaderText;

        private string supportingDocumentsHeader = Properties.Resources.SupportingDocumentsText;

        private string supportingDocumentsDetailHeader = Properties.Resources.SupportingDocumentsDetailsText;

        /// <summary>
        /// These three switches start enabled; the constructor does not change them.
        /// </summary>
        private bool showCitationGrid = true;

        private bool insertSelectedTextOption = true;

        private bool useHelpManager = true;

        #endregion

        #region Properties
        

        /// <inheritdoc />
        public IDockingLayoutMigrator DockingLayoutMigrator { get; } = new DockingLayoutMigrator();

        #endregion


        #region Constructors

        /// <summary>
        /// In the designer it returns straight after the design-mode check, leaving every field at
        /// its initializer value and all commands unset. At run time it throws
        /// InvalidOperationException when the dependency container is missing or a core service is
        /// unregistered or resolves to null, and otherwise builds the rest of the view model in a
        /// fixed order.
        /// </summary>
        public MainWindowViewModel()
        {
            // Design-time support: Check if we're in design mode
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
            {
                // In design mode, skip expensive initialization and dependency resolution
                return;
            }
            
            // Use Stopwatch for high-resolution timing (measures in milliseconds)
            viewModelStopwatch = Stopwatch.StartNew();
            // The stopwatch is started just above, so each timing trace below records milliseconds
            // elapsed since the start of this constructor; the Before/After pairs bracket single
            // steps and can be subtracted to find slow ones.
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Information, 0, $"MainWindowViewModel constructor start: {viewModelStopwatch.ElapsedMilliseconds} ms");

            // The touch result is kept in a field because InitializeStyleManagerStorage uses it
            // further down to set up the theme.
            isTouchDevice = TouchDeviceHelper.IsTouchEnabled();
            // The storage application name is handed to CitationReportInspection before any
            // service is resolved; CitationReportFileExtensions receives the same value near the
            // end of the constructor.
            CitationReportInspection.StorageApplicationName = StorageApplicationName;
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After TouchDeviceHelper check: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // Resolve dependencies from the dependency container
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before dependency resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The JSON type resolver is checked in three steps: container present, type
            // registered, resolved value not null. Each step throws its own
            // InvalidOperationException, so the message tells which step failed.
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before IJsonTypeInfoResolver resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            if (DependencyContainerBootstrapper.DependencyContainer == null)
            {
                throw new InvalidOperationException("DependencyContainer is null. Cannot resolve IJsonTypeInfoResolver.");
            }
            // The registration result is traced before it is acted on, so the trace shows the
            // value even when the next line throws.
            bool isJsonTypeInfoResolverRegistered = DependencyContainerBootstrapper.DependencyContainer.IsRegistered<IJsonTypeInfoResolver>();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"IJsonTypeInfoResolver IsRegistered check: {isJsonTypeInfoResolverRegistered}");
            
            if (!isJsonTypeInfoResolverRegistered)
            {
                throw new InvalidOperationException("IJsonTypeInfoResolver is not registered in DependencyContainer. The bootstrapper may not have completed successfully.");
            }
            
            // This resolver is passed on later to the fallback package inspector, LocalFilesHelper
            // and CiteReportUtility, so it must be resolved before any of them.
            jsonTypeInfoResolver = DependencyContainerBootstrapper.DependencyContainer.Resolve<IJsonTypeInfoResolver>();
            if (jsonTypeInfoResolver == null)
            {
                throw new InvalidOperationException("Failed to resolve IJsonTypeInfoResolver from DependencyContainer. Resolve returned null even though IsRegistered returned true.");
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After IJsonTypeInfoResolver resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before IEventAggregator resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The event aggregator is resolved without an IsRegistered check; a null result throws
            // InvalidOperationException with no message. The save and backup status subscriptions
            // at the end of the constructor depend on it.
            var resolvedEventAggregator = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IEventAggregator>();
            if (resolvedEventAggregator == null)
            {
                throw new InvalidOperationException();
            }
            eventAggregator = resolvedEventAggregator;
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After IEventAggregator resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ILinkBuilder resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            if (DependencyContainerBootstrapper.DependencyContainer == null)
            {
                throw new InvalidOperationException("DependencyContainer is null. Cannot resolve ILinkBuilder.");
            }
            // The link builder follows the same three-step pattern as the JSON resolver and is
            // needed by the fallback package inspector, LocalFilesHelper and CiteReportUtility.
            bool isLinkBuilderRegistered = DependencyContainerBootstrapper.DependencyContainer.IsRegistered<ILinkBuilder>();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"ILinkBuilder IsRegistered check: {isLinkBuilderRegistered}");
            
            if (!isLinkBuilderRegistered)
            {
                throw new InvalidOperationException("ILinkBuilder is not registered in DependencyContainer. The bootstrapper may not have completed successfully.");
            }
            
            linkBuilder = DependencyContainerBootstrapper.DependencyContainer.Resolve<ILinkBuilder>();
            if (linkBuilder == null)
            {
                throw new InvalidOperationException("Failed to resolve ILinkBuilder from DependencyContainer. Resolve returned null even though IsRegistered returned true.");
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ILinkBuilder resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            if (DependencyContainerBootstrapper.DependencyContainer == null)
            {
                throw new InvalidOperationException("DependencyContainer is null. Cannot resolve IGenericProvider<SolreTro.DataTypes.Mapping.IMapper>.");
            }
            // The mapper provider is the last core dependency checked this way; its resolution
            // failure message does not repeat the IsRegistered clause used by the two earlier
            // ones.
            bool isMapperProviderRegistered = DependencyContainerBootstrapper.DependencyContainer.IsRegistered<IGenericProvider<IMapper>>();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> IsRegistered check: {isMapperProviderRegistered}");
            
            if (!isMapperProviderRegistered)
            {
                throw new InvalidOperationException("IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> is not registered in DependencyContainer. The bootstrapper may not have completed successfully.");
            }
            
            mapperProvider = DependencyContainerBootstrapper.DependencyContainer.Resolve<IGenericProvider<IMapper>>();
            if (mapperProvider == null)
            {
                throw new InvalidOperationException("Failed to resolve IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> from DependencyContainer.");
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");

            // The package inspector is optional: any exception from Resolve is swallowed and the
            // value reset to null, so a failing registration behaves like a missing one.
            IReportPackageInspector? reportPackageInspectorResolved = null;
            try
            {
                reportPackageInspectorResolved = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IReportPackageInspector>();
            }
            catch
            {
                reportPackageInspectorResolved = null;
            }

            // The fallback inspector is built from the three core services resolved above, which
            // is why this step must come after them.
            reportPackageInspector = reportPackageInspectorResolved
                ?? new ReportPackageInspector(linkBuilder, mapperProvider, jsonTypeInfoResolver);
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After IReportPackageInspector resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before IApplicationFeatureGate resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The feature gate has no try/catch and no fallback: it may end up null, and an
            // exception thrown by Resolve propagates out of the constructor.
            featureGate = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IApplicationFeatureGate>();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After IApplicationFeatureGate resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // Resolve diagnostics utilities from dependency container (optional - will create defaults if services are not registered)
            IReportLoadManager? reportLoadManagerResolved = null;
            ISaveDiagnosticsUtility? saveDiagnosticsUtilityResolved = null;
            ICitationSyncDiagnosticsUtility? citationSyncDiagnosticsUtilityResolved = null;
            ICitationSyncAuditRecorder? citationSyncAuditRecorderResolved = null;
            IReportSaveAuditRecorder? reportSaveAuditRecorderResolved = null;
            // The load manager receives the same inspector instance chosen above, whether resolved
            // or built here.
            IReportPackageInspector? reportPackageInspectorForLoadManager = reportPackageInspector;
            
            // All four loggers start null; each stays null when the logger factory is missing or
            // when its creation is skipped by an exception, and the diagnostics types below
            // receive them as they are.
            ILogger<ReportLoadManager>? reportLoadManagerLogger = null;
            ILogger<LoadDiagnosticsUtility>? loadDiagnosticsLogger = null;
            ILogger<SaveDiagnosticsUtility>? saveDiagnosticsLogger = null;
            ILogger<CitationSyncDiagnosticsUtility>? citationSyncDiagnosticsLogger = null;
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before IReportLoadManager resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // A load manager that fails to resolve is treated like an unregistered one, which
            // sends construction down the local build path below.
            try
            {
                reportLoadManagerResolved = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IReportLoadManager>();
            }
            catch
            {
                reportLoadManagerResolved = null;
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After IReportLoadManager resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ILoggerFactory resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The logger factory and the four loggers are created inside one try block, so an
            // exception partway through leaves the later loggers unassigned.
            try
            {
                var loggerFactory = DependencyContainerBootstrapper.DependencyContainer?.Resolve<Microsoft.Extensions.Logging.ILoggerFactory>();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ILoggerFactory resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
                
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before CreateLogger<ReportLoadManager>: {viewModelStopwatch.ElapsedMilliseconds} ms");
                // With the null-conditional call, a missing logger factory yields null loggers
                // without an exception.
                reportLoadManagerLogger = loggerFactory?.CreateLogger<ReportLoadManager>();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After CreateLogger<ReportLoadManager>: {viewModelStopwatch.ElapsedMilliseconds} ms");
                
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before CreateLogger<LoadDiagnosticsUtility>: {viewModelStopwatch.ElapsedMilliseconds} ms");
                loadDiagnosticsLogger = loggerFactory?.CreateLogger<LoadDiagnosticsUtility>();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After CreateLogger<LoadDiagnosticsUtility>: {viewModelStopwatch.ElapsedMilliseconds} ms");
                
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before CreateLogger<SaveDiagnosticsUtility>: {viewModelStopwatch.ElapsedMilliseconds} ms");
                saveDiagnosticsLogger = loggerFactory?.CreateLogger<SaveDiagnosticsUtility>();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After CreateLogger<SaveDiagnosticsUtility>: {viewModelStopwatch.ElapsedMilliseconds} ms");

                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before CreateLogger<CitationSyncDiagnosticsUtility>: {viewModelStopwatch.ElapsedMilliseconds} ms");
                citationSyncDiagnosticsLogger = loggerFactory?.CreateLogger<CitationSyncDiagnosticsUtility>();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After CreateLogger<CitationSyncDiagnosticsUtility>: {viewModelStopwatch.ElapsedMilliseconds} ms");
            }
            catch
            {
                // Loggers will remain null if ILoggerFactory is not registered or if CreateLogger fails
                reportLoadManagerLogger = null;
                loadDiagnosticsLogger = null;
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"LoggerFactory resolution failed: {viewModelStopwatch.ElapsedMilliseconds} ms");
            }
            
            // Create ReportLoadManager if not registered in container
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ReportLoadManager setup: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // Without a registered load manager, a local chain is built: a load diagnostics
            // utility, a coordinator that uses it, a recent file service, and the manager that
            // takes all of these plus the inspector and logger.
            if (reportLoadManagerResolved == null)
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before LoadDiagnosticsUtility creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
                // This single diagnostics instance is shared by the coordinator and the manager,
                // so both record into the same utility.
                ILoadDiagnosticsUtility? loadDiagnostics = new LoadDiagnosticsUtility(loadDiagnosticsLogger);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After LoadDiagnosticsUtility creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
                
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ReportLoadCoordinator creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
                // The coordinator's second argument is passed as null here.
                IReportLoadCoordinator? reportLoadCoordinator = new ReportLoadCoordinator(loadDiagnostics, null);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ReportLoadCoordinator creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
                
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before RecentFileService creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
                RecentFileService? recentFileService = new RecentFileService();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After RecentFileService creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
                
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ReportLoadManager creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
                // reportLoadManager is assigned on both branches, so it is set before Attach is
                // called on it further down.
                reportLoadManager = new ReportLoadManager(reportLoadCoordinator, recentFileService, loadDiagnostics, reportPackageInspectorForLoadManager, reportLoadManagerLogger);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ReportLoadManager creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            }
            else
            {
                reportLoadManager = reportLoadManagerResolved;
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ReportLoadManager setup: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // Initialize diagnostics utilities
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ISaveDiagnosticsUtility resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // All four diagnostics services resolve inside one try; if any one throws, the catch
            // resets all four to null, discarding ones that did resolve, so every one of them gets
            // a local default.
            try
            {
                saveDiagnosticsUtilityResolved = DependencyContainerBootstrapper.DependencyContainer?.Resolve<ISaveDiagnosticsUtility>();
                citationSyncDiagnosticsUtilityResolved = DependencyContainerBootstrapper.DependencyContainer?.Resolve<ICitationSyncDiagnosticsUtility>();
                citationSyncAuditRecorderResolved = DependencyContainerBootstrapper.DependencyContainer?.Resolve<ICitationSyncAuditRecorder>();
                reportSaveAuditRecorderResolved = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IReportSaveAuditRecorder>();
            }
            catch
            {
                saveDiagnosticsUtilityResolved = null;
                citationSyncDiagnosticsUtilityResolved = null;
                citationSyncAuditRecorderResolved = null;
                reportSaveAuditRecorderResolved = null;
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ISaveDiagnosticsUtility resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before SaveDiagnosticsUtility creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The order matters: the audit recorders below wrap whichever diagnostics utility ends
            // up in these fields. For example, with nothing registered, a new
            // SaveDiagnosticsUtility is built first and ReportSaveAuditRecorder is then built
            // around that same instance.
            saveDiagnosticsUtility = saveDiagnosticsUtilityResolved ?? new SaveDiagnosticsUtility(saveDiagnosticsLogger);

            citationSyncDiagnosticsUtility = citationSyncDiagnosticsUtilityResolved ?? new CitationSyncDiagnosticsUtility(citationSyncDiagnosticsLogger);

            // The citation sync audit recorder is only built locally when none was resolved, and
            // then it wraps the citation sync diagnostics utility chosen on the line above.
            citationSyncAuditRecorder = citationSyncAuditRecorderResolved ?? new CitationSyncAuditRecorder(citationSyncDiagnosticsUtility);

            reportSaveAuditRecorder = reportSaveAuditRecorderResolved ?? new ReportSaveAuditRecorder(saveDiagnosticsUtility);

            IGlobalSupportingDocumentSearchHost? globalSupportingDocumentSearchHostResolved = null;
            // The search host is optional too: a throwing or missing registration is replaced by a
            // host over a new SupportingDocumentSearchService.
            try
            {
                globalSupportingDocumentSearchHostResolved = DependencyContainerBootstrapper.DependencyContainer
                    ?.Resolve<IGlobalSupportingDocumentSearchHost>();
            }
            catch
            {
                globalSupportingDocumentSearchHostResolved = null;
            }

            globalSupportingDocumentSearchHost = globalSupportingDocumentSearchHostResolved
                ?? new GlobalSupportingDocumentSearchHost(new SupportingDocumentSearchService());
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After SaveDiagnosticsUtility creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After diagnostics utilities setup: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // Attach ReportLoadManager to receive load events
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before reportLoadManager.Attach: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The load manager is attached to this view model as its IReportLoadHost while the
            // license manager, Word storage, report utilities and commands below are not yet set.
            reportLoadManager.Attach(this);
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After reportLoadManager.Attach: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // Set up theme
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before StyleManagerStorage creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The theme setup uses the touch flag captured at the start of the constructor.
            InitializeStyleManagerStorage(isTouchDevice);
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After StyleManagerStorage creation and theme update: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // OcrFileHelper is built directly with no container lookup.
            fileHelper = new OcrFileHelper();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After OcrFileHelper creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // Resolve license manager from dependency container and subscribe to state changes
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before license manager resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The license manager is optional. When it is registered and resolves to a non-null
            // value, this view model subscribes to LicenseStateChanged; the constructor never
            // removes that subscription.
            if (DependencyContainerBootstrapper.DependencyContainer != null && 
                DependencyContainerBootstrapper.DependencyContainer.IsRegistered<SolreTro.Licensing.ILicenseManager>())
            {
                licenseManager = DependencyContainerBootstrapper.DependencyContainer.Resolve<SolreTro.Licensing.ILicenseManager>();
                if (licenseManager != null)
                {
                    // Subscribe to license state changes for reactive UI updates
                    licenseManager.LicenseStateChanged += OnLicenseStateChanged;
                }
            }
            else
            {
                // A missing registration is traced as a warning and licenseManager is explicitly
                // set to null, so license-dependent code sees no manager.
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0, "ILicenseManager is not registered in dependency container. Continuing without license management.");
                licenseManager = null;
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After license manager setup: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before LocalFilesHelper creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // LocalFilesHelper is built from the link builder and JSON resolver resolved at the
            // top of the constructor.
            LocalFilesHelper = new LocalFilesHelper(linkBuilder, jsonTypeInfoResolver);
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After LocalFilesHelper creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before WordEnvironmentManagerStorage resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // Ensure bootstrapper has been initialized before accessing DependencyContainer
            if (DependencyContainerBootstrapper.DependencyContainer == null)
            {
                // Without a container the constructor traces an Error entry and throws, since the
                // Word environment storage cannot be resolved.
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, "CRITICAL: DependencyContainer is null. Bootstrapper has not been initialized.");
                throw new InvalidOperationException("CRITICAL: DependencyContainer is null. The bootstrapper has not been initialized. MainWindowViewModel cannot be created before the bootstrapper completes.");
            }
            
            // The bootstrapper should have already registered WordEnvironmentManagerStorage
            bool isRegistered = DependencyContainerBootstrapper.DependencyContainer.IsRegistered<IWordEnvironmentManagerStorage>();
            // Word environment storage is a core dependency: an unregistered type traces an Error
            // entry and throws InvalidOperationException.
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"IWordEnvironmentManagerStorage IsRegistered check: {isRegistered}");
            
            if (!isRegistered)
            {
                // The error is traced before the exception is thrown, so the cause appears in the
                // startup trace even when the caller handles the exception.
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, "CRITICAL: IWordEnvironmentManagerStorage is not registered in dependency container. Bootstrapper may have failed.");
                // Collect registration details if available
                var containerType = DependencyContainerBootstrapper.DependencyContainer.GetType();
                var registrationDetails = containerType.GetProperties()
                    .Where(p => p.Name.Contains("Registrations") || p.Name.Contains("Container"))
                    .Select(p => $"{p.Name}={p.GetValue(DependencyContainerBootstrapper.DependencyContainer)}")
                    .ToList();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"DependencyContainer diagnostic info: Container exists={DependencyContainerBootstrapper.DependencyContainer != null}");
                throw new InvalidOperationException(
                    "CRITICAL: Failed to resolve WordEnvironmentManagerStorage: Not registered in dependency container. The bootstrapper may not have completed successfully or registration failed. " +
                    "This is a critical dependency required for the application to function.");
            }
            
            try
            {
                // The resolved object is cast with as to the concrete
                // WordEnvironmentManagerStorage, so a registered implementation of another type
                // gives null here exactly as a null resolution would.
                WordEnvironmentManagerStorage = DependencyContainerBootstrapper.DependencyContainer.Resolve<IWordEnvironmentManagerStorage>() as WordEnvironmentManagerStorage;
                if (WordEnvironmentManagerStorage == null)
                {
                    // The exception thrown here is caught by the catch below and wrapped. The
                    // caller therefore sees the outer resolution-failed message, with this
                    // null-or-wrong-type message as its InnerException.
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0, "IWordEnvironmentManagerStorage resolved but cast to WordEnvironmentManagerStorage failed.");
                    throw new InvalidOperationException(
                        $"Failed to resolve WordEnvironmentManagerStorage: Resolve returned null or wrong type.");
                }
            }
            catch (Exception ex)
            {
                // The short type-and-message entry goes out as an Error trace and the full
                // exception text as a Verbose one before the exception is rethrown wrapped,
                // keeping the original as InnerException.
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, "Exception during WordEnvironmentManagerStorage resolution: " + ex.GetType().Name + " - " + ex.Message);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Exception details: {ex}");
                throw new InvalidOperationException(
                    $"Failed to resolve WordEnvironmentManagerStorage from dependency container. Registration exists but resolution failed.", ex);
            }
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After WordEnvironmentManagerStorage resolution: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before BibliographicSourcesViewModel creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The sources view model is created before the commands, because it receives
            // CiteCommand and has its PropertyChanged and PropertyChanging events subscribed
            // further down.
            bibliographicSourcesViewModel = new BibliographicSourcesViewModel();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After BibliographicSourcesViewModel creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before CiteReportUtility creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // CiteReportUtility gets this view model as its host plus the core services and the
            // save diagnostics and audit recorder, so it must be built after all of them.
            CiteReportUtility = new CiteReportUtility(
                this,
                linkBuilder,
                mapperProvider,
                jsonTypeInfoResolver,
                saveDiagnosticsUtility,
                reportSaveAuditRecorder);
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After CiteReportUtility creation: {viewModelStopwatch.ElapsedMilliseconds} ms");
            
            // The report switch utility is resolved without the registration check used for the
            // core services. It is attached to this view model as its IReportSwitchHost and then
            // handed to the reports manager.
            reportSwitchUtility = DependencyContainerBootstrapper.DependencyContainer.Resolve<IReportSwitchUtility>();

            reportSwitchUtility.Attach(this);

            // The reports manager and this view model share the same switch utility instance.
            reportsManagerViewModel = new ReportsManagerViewModel(reportSwitchUtility);

            // Both the reports manager and this view model get the same template management view
            // model. It is null when the storage has no environment view model, and
            // CitationTemplateManagementCommand is then disabled.
            reportsManagerViewModel.CitationTemplateManagement = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel
                ?.ReportTemplateManagementViewModelCitation;
            CitationTemplateManagement = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel
                ?.ReportTemplateManagementViewModelCitation;

            // The delegate receives each dialog view model; only PersonBusinessViewModel instances
            // are wired, and any other type passes through unchanged.
            PersonBusinessEditor.ConfigureDialogViewModel = (dialogViewModel) =>
            {
                if (dialogViewModel is PersonBusinessViewModel pbVm)
                {
                    // Any data change reported by the dialog marks the report document as changed;
                    // the null-conditional call skips this if CiteReportUtility is null.
                    pbVm.OnReportDataChange = () =>
                    {
                        CiteReportUtility?.TrySetDocumentChanged(true);
                    };

                    // The count and removal callbacks capture this view model, so the dialog works
                    // on the report this view model currently holds.
                    pbVm.GetLinkedSupportingDocumentCount = (dialogPersonBusiness, currentItem) =>
                        GetLinkedSupportingDocumentCount(dialogPersonBusiness, currentItem);

                    pbVm.RemovePersonBusinessFromReport = (personBusiness) =>
                    {
                        RemovePersonBusinessFromCitationReport(personBusiness);
                    };
                }
            };

            // The sync utility gets this view model as host, null as its second argument, and the
            // citation sync diagnostics and audit recorder chosen above.
            bibliographicSourceSyncUtility = new BibliographicSourceSyncUtility(this, null, citationSyncDiagnosticsUtility, citationSyncAuditRecorder);

            // SupportingDocumentUtility is built with only this view model as its host.
            supportingDocumentUtility = new SupportingDocumentUtility(this);

            #region Initialize Commands

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before command initialization: {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The CanExecute lambdas read CanUseLicensedFeatures, ReadOnlyReport and other state
            // each time they are evaluated, so ReadOnlyReport, which is assigned later in the
            // constructor, is still honoured by commands built here.
            citeCommand = new RelayCommand(ExecuteCiteCommand, o => CanUseLicensedFeatures && IsReportCitationsVisible() && !ReadOnlyReport);
            viewCommand = new RelayCommand(ExecuteViewCommand, o => true);
            // Adding a citation needs the licensed features and a report that is not read-only,
            // but does not need the citations view to be visible, unlike citing.
            addNewCommand = new RelayCommand(AddCitationCommandHandler, o => CanUseLicensedFeatures && !ReadOnlyReport);
            // Bulk import adds its own CanExecuteBulkImportCommandHandler condition on top of the
            // license check.
            bulkImportCommand = new RelayCommand(BulkImportCommandHandler, _ => CanUseLicensedFeatures && CanExecuteBulkImportCommandHandler());
            citationDeletingCommand = new RelayCommand(ExecuteCitationDeletingCommandHandler, o => CanUseLicensedFeatures);
            citationDeletedCommand = new RelayCommand(ExecuteCitationDeletedCommandHandler, o => CanUseLicensedFeatures);
            replaceCommand = new RelayCommand(ExecuteReplaceCommand, o => CanUseLicensedFeatures);
            refreshTimesCitedCommand = new RelayCommand(ExecuteRefreshTimesCitedCommand, o => CanUseLicensedFeatures);
            tagNameUpdatedCommand = new RelayCommand(ExecuteTagNameUpdatedCommand, o => CanUseLicensedFeatures);
            // Commands whose predicate is o => true are always enabled; their handlers decide for
            // themselves whether to act.
            commandExecutingCommand = new RelayCommand(ExecuteCommandExecutingCommand, o => true);
            closingCommand = new RelayCommand(ExecuteClosingCommand, o => true);
            loadedCommand = new RelayCommand(ExecuteLoadedCommand, o => true);
            documentContentChangedCommand = new RelayCommand(ExecuteDocumentContentChangedCommand, o => true);
            selectionChangedCommand = new RelayCommand(ExecuteSelectionChangedCommand, o => true);
            currentEditingStyleChangedCommand = new RelayCommand(ExecuteCurrentEditingStyleChangedCommand, o => true);
            MyMenuItemCommand = new RelayCommand(MyMenuItemCommandHandler, o => true);
            // Citing from a document uses the same three conditions as citeCommand: licensed
            // features, visible report citations, and a report that is not read-only.
            CiteFromDocumentCommand = new RelayCommand(CiteFromDocumentCommandHandler, o => CanUseLicensedFeatures && IsReportCitationsVisible() && !ReadOnlyReport);
            // Both insert commands share CanInsertCiteTextFromDocumentCommandHandler as an extra
            // condition, after the license and read-only checks.
            InsertandCiteTextFromDocumentCommand =
                new RelayCommand(InsertandCiteTextFromDocumentCommandHandler,
                    _ => CanUseLicensedFeatures && !ReadOnlyReport && CanInsertCiteTextFromDocumentCommandHandler());
            InsertTextFromDocumentCommand =
                new RelayCommand(
                    InsertTextFromDocumentCommandHandler,
                    _ => CanUseLicensedFeatures && !ReadOnlyReport && CanInsertCiteTextFromDocumentCommandHandler());
            ToggleViewerCommand = new RelayCommand(ExecuteToggleViewerCommand, o => true);
            ResetSavedEnvironmentCommand = new RelayCommand(ExecuteResetSavedEnvironmentCommand, o => true);
            TabControlSelectionChanged = new RelayCommand(ExecuteTabControlSelectionChanged, o => true);
            // API key validation is disabled while isValidatingApiKeys is true, so a second
            // validation cannot be started while one is running.
            ValidateApiKeysCommand = new RelayCommand(ExecuteValidateApiKeysCommand, o => !isValidatingApiKeys);
            // When the watcher fires, change notifications for HasSnippetsAvailable and
            // InsertSnippetTooltipText are raised, which lets bindings on InsertSnippetCommand and
            // its tooltip re-read those values.
            userOptionsTemplateTabWatcher = new UserOptionsTemplateTabWatcher(() =>
            {
                RaisePropertyChanged(nameof(HasSnippetsAvailable));
                RaisePropertyChanged(nameof(InsertSnippetTooltipText));
            });
            // This is delegate combination: the handler is appended to whatever the event handler
            // already holds, and if it is null the result is just the new handler.
            ToggleViewerMouseButtonEventHandler = ToggleViewerMouseButtonEventHandler + ExecuteToggleViewerMouseButtonEventHandler;
            ShowHelpPanelCommand = new RelayCommand(ShowHelpPanelCommandHandler, o => true);
            ShowAboutWindowCommand = new RelayCommand(ShowAboutWindowCommandHandler, o => true);
            SourcePathChangeEventCommand = new RelayCommand(ExecuteSourcePathChangeEventCommand, o => true);
            PreviewSourcePathChangeEventCommand = new RelayCommand(ExecutePreviewSourcePathChangeEventCommand, o => true);
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After core command initialization: {viewModelStopwatch.ElapsedMilliseconds} ms");

            AddCitationCommand = new RelayCommand(ExecuteAddNewCitationCommand, o => CanUseLicensedFeatures);
            AddCitationCancelCommand = new RelayCommand(AddCitationCancelCommandHandler, o => true);
            DockingLoadedCommand = new RelayCommand(DockingLoadedCommandHandler, o => true);
            RibbonControlLoadedCommand = new RelayCommand(RibbonControlCommandHandler, o => true);
            NavigateToBackstageTemplatesCommand = new RelayCommand(ExecuteNavigateToBackstageTemplates, _ => true);
            // Template management is enabled only when a template management view model was found
            // in the Word environment storage.
            CitationTemplateManagementCommand = new RelayCommand(ExecuteCitationTemplateManagement, _ => CitationTemplateManagement != null);
            NewDocumentCommand = new RelayCommand(ExecuteBackstageNewDocument, _ => true);
            // Creating from a template depends on CanCreateFromSelectedCitationTemplate, which is
            // tied to the backstage selection subscribed on the next line.
            CreateFromTemplateCommand = new RelayCommand(ExecuteBackstageCreateFromTemplate, _ => CanCreateFromSelectedCitationTemplate);
            // The subscription to the backstage selection's PropertyChanged lasts as long as the
            // coordinator field, so it ends together with this view model.
            backstageTemplateSelection.PropertyChanged += BackstageTemplateSelection_PropertyChanged;
            // Save As needs both a loaded file and licensed features.
            SaveAsCommand = new RelayCommand(SaveAsCommandHandler, o => IsFileLoaded && CanUseLicensedFeatures);
            // Closing is disabled while CiteReportUtility is absent or the current file is the new
            // default file.
            CloseFileCommand = new RelayCommand(CloseFileCommandHandler, o => CiteReportUtility != null && !CiteReportUtility.IsNewDefaultFile);
            OnPreviewKeyUp = new RelayCommand(OnPreviewKeyUpHandler, o => true);
            // Snippet insertion needs snippets to be available and the licensed features; the
            // template tab watcher above raises HasSnippetsAvailable changes.
            InsertSnippetCommand = new RelayCommand(ExecuteInsertSnippetCommand, o => HasSnippetsAvailable && CanUseLicensedFeatures);
            // The sources view model is given this view model's CiteCommand, so citing from the
            // sources list goes through the same handler and CanExecute rule.
            bibliographicSourcesViewModel.CiteCommand = CiteCommand;
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After all command initialization: {viewModelStopwatch.ElapsedMilliseconds} ms");
            #endregion

            #region Initialize Event Handlers
            // The sources view model is watched both before and after property changes, so
            // handlers can see old and new values.
            bibliographicSourcesViewModel.PropertyChanged += BibliographicSourcesViewModel_PropertyChanged;
            bibliographicSourcesViewModel.PropertyChanging += BibliographicSourcesViewModel_PropertyChanging;
            #endregion

            #region Initialize Properties
            // These defaults apply to every new view model; ShowFormattingSymbols is set false
            // first and then replaced by the saved value when an environment view model exists.
            AllowCitationFile = true;
            CitationFileType = CitationFileType.CitationFile;
            AskForPdfConverstion = true;
            IsSpellCheckingEnabled = true;
            this.ShowFormattingSymbols = false;
            // Formatting symbols, ruler and ribbon collapse state are read from the saved
            // environment only when it is available; otherwise the defaults above stay.
            if (WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
            {
                ShowFormattingSymbols = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowFormattingSymbols;
                ShowDocumentRuler = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowDocumentRuler;
                RibbonMenuCollapsed = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.RibbonMenuCollapsed;
            }
            // The five-second status bar timer is created and given its Tick handler here, but it
            // is not started here.
            dispatchTimerStatusBar = new DispatcherTimer();
            dispatchTimerStatusBar.Interval = TimeSpan.FromSeconds(5);
            dispatchTimerStatusBar.Tick += DispatchTimerStatusBar_Tick;
            // A report is opened read-only only when the license state is Invalid. Other
            // states leave editing on and rely on the CanUseLicensedFeatures checks in the
            // commands.
            ReadOnlyReport = LicenseState == LicenseValidationState.Invalid;
            // The license state found at construction is logged, so the log shows whether the
            // report opened read-only.
            LicenseDiagnosticsUtility.LogInfo($"MainWindowViewModel initialized. initialLicenseState={LicenseState}");
            // Initialize API key wrapper with proper event handling using WeakEventManager
            if (WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
            {
                // The wrapper watches the saved API key collection. The handler is registered by
                // event name through nameof, so renaming AnyChanged keeps the registration in
                // step.
                observablePropertyCollectionWrapperApiKey = new ObservablePropertyCollectionWrapper<ApiKeyViewModel>(WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys);
                // Subscribe to AnyChanged event with WeakEventManager for proper memory management
                WeakEventManager<ObservablePropertyCollectionWrapper<ApiKeyViewModel>, AnyChangedEventArgs>.AddHandler(observablePropertyCollectionWrapperApiKey, nameof(ObservablePropertyCollectionWrapper<ApiKeyViewModel>.AnyChanged), ApiKeys_AnyChange);
                // Both request visibility flags are set true in both branches, so they do not
                // depend on whether the storage is available.
                IsOpenAIRequestVisible = true;
                IsAIRequestVisible = true;
                // These three values are written to the lowercase members directly, unlike the
                // properties set through their names above.
                showReportNavigation = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowReportNavigation;
                showFormatInspector = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowFormatInspector;
                showReportsManager = WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ShowReportsManager;
                // These subscriptions are strong references from the storage to this view
                // model and are made only when the environment view model exists; the constructor
                // never removes them.
                WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.PropertyChanged += WordEnvironmentViewModel_PropertyChanged;
                WordEnvironmentManagerStorage.EnvironmentSettingsLoaded += WordEnvironmentManagerStorage_EnvironmentSettingsLoaded;
                WordEnvironmentManagerStorage.UserUpdated += WordEnvironmentManagerStorage_UserUpdated;
                WordEnvironmentManagerStorage.NewStyleDefinition += WordEnvironmentManagerStorage_NewStyleDefinition;
            }
            else
            {
                // Initialize with empty collection if storage is not available
                observablePropertyCollectionWrapperApiKey = new ObservablePropertyCollectionWrapper<ApiKeyViewModel>(new ObservableCollection<ApiKeyViewModel>());
                // With no environment view model, the wrapper is built over a new empty
                // collection, so the wrapper field is set in both branches but no saved keys are
                // present.
                IsOpenAIRequestVisible = true;
                IsAIRequestVisible = true;
            }
            #endregion

            // The file extension helper gets the same storage application name that
            // CitationReportInspection received at the start.
            CitationReportFileExtensions.StorageApplicationName = StorageApplicationName;


            // A null resource string becomes an empty status text.
            LeftStatus1 = Properties.Resources.ReadyText ?? "";

            // Subscribe to save and backup file events
            eventAggregator.Subscribe("CitationEditor.StartSaveFile", eventData =>
            {
                // The start-save event delegates all status handling to BeginSaveStatus.
                BeginSaveStatus();
            });

            eventAggregator.Subscribe("CitationEditor.CompleteSaveFile", eventData =>
            {
                // A failed save or export shows its message instead of "File saved", and keeps it.
                var failure = eventData.EventArguments as CitationEditor.EventArguments.CompleteSaveFileEventArgs;
                // A missing argument or one of another type makes the as cast null, and the
                // pattern then fails, so it is treated as success. For example, IsSuccess false
                // with message M shows M; null arguments show the file-saved text.
                InvokeOnUiThread(() =>
                {
                    EndSaveWaitCursorCore();
                    LeftStatus1 = failure is { IsSuccess: false } ? failure.Message : Properties.Resources.FileSavedText ?? "";
                });
                // On failure the handler returns here, so the failure message stays in the status
                // bar and no reset to the ready text is scheduled.
                if (failure is { IsSuccess: false })
                {
                    return;
                }

                // After a successful save, a background task waits 1000 ms and then sets the ready
                // text back on the UI thread; the handler does not wait for it.
                _ = Task.Run(async () =>
                {
                    await Task.Delay(1000);
                    InvokeOnUiThread(() => LeftStatus1 = Properties.Resources.ReadyText ?? "");
                });
            });

            eventAggregator.Subscribe("CitationEditor.StartBackupFile", eventData =>
            {
                // String concatenation treats a null resource as empty, so the status shows at
                // least the three dots.
                InvokeOnUiThread(() => LeftStatus1 = Properties.Resources.BackingUpFileText + "...");
            });

            eventAggregator.Subscribe("CitationEditor.CompleteBackupFile", eventData =>
            {
                // Finishing a backup sets the ready text straight away, with no delay as there is
                // after a save.
                InvokeOnUiThread(() => LeftStatus1 = Properties.Resources.ReadyText ?? "");
            });

            // Migrate cache folder (asynchronous - renames Cashe folder to Cache if needed)
            // This improves startup performance by not blocking constructor execution
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before cache folder migration (async): {viewModelStopwatch.ElapsedMilliseconds} ms");
            // The migration runs on a thread pool task; the constructor neither awaits it nor
            // observes it, and any exception is caught inside it and traced as a warning.
            _ = Task.Run(() =>
            {
                try
                {
                    string cacheFolder = LocalCacheFolder();
                    // The old path is the cache path with each occurrence of the CasheFolder value
                    // replaced by "Cashe"; nothing is moved unless that path exists.
                    string oldCacheFolder = cacheFolder.Replace(CasheFolder, "Cashe");
                    if (Directory.Exists(oldCacheFolder))
                    {
                        // Directory.Move throws if the destination exists, so an existing cache
                        // folder is deleted recursively first and its contents are replaced by the
                        // old folder's.
                        if (Directory.Exists(cacheFolder))
                        {
                            Directory.Delete(cacheFolder, true);
                        }
                        Directory.Move(oldCacheFolder, cacheFolder);
                    }
                }
                catch (Exception ex)
                {
                    // A failed migration is traced as a warning only, so startup continues with
                    // the cache folders left as the failure found them.
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0, $"Cache folder migration failed: {ex.Message}");
                }
            });
            
            // The final Information entry gives the total constructor time on the same stopwatch
            // as the opening entry.
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Information, 0, $"MainWindowViewModel constructor complete: {viewModelStopwatch.ElapsedMilliseconds} ms");
        }

        #endregion
    }
}
