/*
 * Hosts the main ribbon window and sequences its startup. The constructor wires lifecycle
 * handlers. Activated queues a one-time docking-layout load and ribbon tab loading. Loaded loads
 * the Word citation editor and applies any startup-window launch, and ContentRendered runs
 * first-use setup and either creates a temporary document or applies the launch as a fallback.
 * With App.UseStartupWindow set, a launch context drives creating or opening a document through
 * Dispatcher-queued steps that retry until the Word environment is ready, then clear the context,
 * reset the dirty state and notify the App. Boolean fields keep each phase to one run even though
 * Activated, Loaded and ContentRendered can fire more than once and in varying order.
 */
using CitationEditor.Helpers;
using CitationEditor.Properties;
using CitationEditor.Services;
using CitationEditor.ViewModels;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using SolreTro.Windows.Diagnostics;
using CitationEditor.Ribbon;
using SolreTro.IO;
using SolreTro.Windows.Docking;
using SolreTro.Windows.Docking.Behaviors;
using SolreTro.Windows.Word.Citation;
using Telerik.Windows.Controls;
using System.Windows.Controls;

namespace CitationEditor
{
    public partial class MainWindow : RadRibbonWindow
    {
        /// <summary>
        /// Read from DataContext in the constructor, after InitializeComponent; it is null if
        /// DataContext is not a MainWindowViewModel, and most handlers below use this field without
        /// reading DataContext again.
        /// </summary>
        private MainWindowViewModel mainWindowViewModel;
        /// <summary>
        /// Set by the first Loaded that sees a non-null DataContext, so the editor load and launch
        /// handling in MainWindow_Loaded happen once.
        /// </summary>
        private bool windowLoaded = false;
        /// <summary>
        /// Set at the end of the first OnContentRendered pass that completes; later calls only
        /// write the opening trace lines.
        /// </summary>
        private bool windowContentRendered = false;

        /// <summary>True once the startup window's launch action has been applied.</summary>
        private bool startupLaunchActionApplied = false;

        /// <summary>Licensing, API key check, and AI availability — deferred from the critical path when the startup window is used.</summary>
        private bool startupFirstUseContentRenderedSetupCompleted = false;

        /// <summary>
        /// True from the moment the deferred first-use setup is queued until its callback starts,
        /// so repeated ScheduleDeferredFirstUseContentRenderedSetup calls queue a single callback.
        /// </summary>
        private bool startupFirstUseContentRenderedSetupScheduled = false;

        /// <summary>Hide ribbon only until Loaded when the visual-tree prewarm did not materialize the ribbon.</summary>
        private bool startupLaunchRibbonDeferred = false;

        private static readonly bool IsTestMode;

        /// <summary>
        /// Set inside the queued Activated callback just before the docking layout load, so later
        /// activations do not load it again.
        /// </summary>
        private bool dockingLayoutDeferredLoadCompleted = false;

        /// <summary>
        /// Runs once before the first MainWindow instance is created, so the theme setting is in
        /// place before any instance is built.
        /// </summary>
        static MainWindow()
        {
            RadRibbonWindow.IsWindowsThemeEnabled = false;
        }

        public MainWindow()
        {
            Stopwatch constructorStopwatch = Stopwatch.StartNew();
            
			// Diagnostic: Check resource availability before InitializeComponent
			bool resourceAvailable = Application.Current?.Resources?.Contains("RadRibbonWindowStyle") == true;
			StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"[ResourceLoad] MainWindow ctor BEFORE InitializeComponent - RadRibbonWindowStyle: {resourceAvailable}, {constructorStopwatch.ElapsedMilliseconds} ms");
			
			// DataContext is read only after this call, so it reflects whatever the XAML applied;
			// the resource check traced just before records whether the ribbon window style was
			// reachable at this point.
			InitializeComponent();
			
			StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"[ResourceLoad] MainWindow InitializeComponent completed: {constructorStopwatch.ElapsedMilliseconds} ms");
			
			StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before DataContext cast: {constructorStopwatch.ElapsedMilliseconds} ms");
			mainWindowViewModel = this.DataContext as MainWindowViewModel;
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After DataContext cast: {constructorStopwatch.ElapsedMilliseconds} ms");

			StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ChangeIconsSet: {constructorStopwatch.ElapsedMilliseconds} ms");
			Telerik.Windows.Controls.IconSources.ChangeIconsSet(Telerik.Windows.Controls.IconsSet.Modern);
			StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ChangeIconsSet: {constructorStopwatch.ElapsedMilliseconds} ms");

			// Loaded and Closing are attached through WeakEventManager, so the event source holds
			// those handlers weakly; SourceInitialized, Activated and Deactivated use ordinary
			// strong subscriptions.
			WeakEventManager<MainWindow, RoutedEventArgs>.AddHandler(this, "Loaded", MainWindow_Loaded);
			WeakEventManager<MainWindow, CancelEventArgs>.AddHandler(this, "Closing", MainWindow_Closing);
			this.SourceInitialized += MainWindow_SourceInitialized;
			this.Activated += MainWindow_Activated;
			this.Deactivated += MainWindow_Deactivated;

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"MainWindow constructor complete: {constructorStopwatch.ElapsedMilliseconds} ms");
        }

        private void MainWindow_SourceInitialized(object sender, EventArgs e)
        {
			// Uses synchronous TraceEvent plus Flush, unlike the TraceEventAsync calls elsewhere,
			// so this entry is written before the handler returns.
			StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, "MainWindow SourceInitialized event fired");
            StartupTracing.TraceSource.Flush();
        }

        /// <summary>
        /// Activated fires on every activation, not only the first, so the work here is queued on
        /// the Dispatcher at Loaded priority rather than run inline, letting already pending layout
        /// work go first.
        /// </summary>
        private void MainWindow_Activated(object sender, EventArgs e)
        {
			Stopwatch sw = Stopwatch.StartNew();
			StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, "MainWindow Activated event fired (routed event) - elapsed since constructor start");
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"MainWindow Activated - Window state: IsLoaded={this.IsLoaded}, IsVisible={this.IsVisible}, IsInitialized={this.IsInitialized}");
			StartupTracing.TraceSource.Flush();

			// Load docking layout deferred after window is activated (allows UI to render first)
			if (!dockingLayoutDeferredLoadCompleted)
			{
				this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
				{
					if (this.radDocking != null && !dockingLayoutDeferredLoadCompleted)
					{
						dockingLayoutDeferredLoadCompleted = true;
						LoadDockingLayoutDeferred();
					}
				}));
			}

			// Trigger ribbon lazy-loading after window is activated (allows UI to render first)
			// This ensures the Home tab is visible immediately, then other tabs load asynchronously
			this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
			{
				var ribbonControl = this.FindName("ribbonControl") as Ribbon.RibbonUserControl;
				if (ribbonControl != null)
				{
					StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"MainWindow_Activated - triggering ribbon lazy-loading");
					ribbonControl.EnsureAllRibbonTabsLoaded();
				}
				else
				{
					StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0, $"MainWindow_Activated - ribbonControl not found, cannot trigger lazy-loading");
				}
			}));
        }

		/// <summary>
		/// Loads the docking layout asynchronously after the window is fully loaded and activated.
		/// This allows the UI to render and be interactive before loading the heavy docking layout,
		/// significantly improving perceived startup performance.
		/// </summary>
		private void LoadDockingLayoutDeferred()
		{
			// Exceptions anywhere in the load are traced and swallowed. If LoadDockingFromStorage
			// throws, IsLoading stays true and PersistedLayoutLoaded is not raised, so
			// radDocking_PersistedLayoutLoaded does not run from this path.
			try
			{
				Stopwatch sw = Stopwatch.StartNew();
				StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Deferred docking layout loading start: {sw.ElapsedMilliseconds} ms");
				StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before enabling docking persistence (radDocking first access): {sw.ElapsedMilliseconds} ms");
				
				// Persistence is enabled before IsFirstTimeLoaded is read; the traces around it
				// time the first access to radDocking in this method.
				DockingLayoutPersistence.SetEnabled(this.radDocking, true);
				StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After enabling docking persistence: {sw.ElapsedMilliseconds} ms");
				
				// IsFirstTimeLoaded is set before the load begins, so a later call on the same
				// docking control takes the else branch and only traces.
				if (!DockingLayoutPersistence.GetIsFirstTimeLoaded(this.radDocking))
				{
					DockingLayoutPersistence.SetIsFirstTimeLoaded(this.radDocking, true);
					// IsLoading brackets the storage load and pane synchronization and is cleared
					// before PersistedLayoutLoaded is raised, so handlers of that event run with
					// loading already marked finished.
					DockingLayoutPersistence.SetIsLoading(this.radDocking, true);

					// In design mode the storage load and pane synchronization are skipped, but
					// IsLoading is still cleared and PersistedLayoutLoaded is still raised.
					if (!DockingLayoutPersistence.GetDesignMode(this.radDocking))
					{
						StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before LoadDockingFromStorage (deferred): {sw.ElapsedMilliseconds} ms");
						this.radDocking.LoadDockingFromStorage();
						// Pane synchronization runs only after LoadDockingFromStorage has
						// returned, so it works against the restored layout.
						this.mainWindowViewModel.SynchronizeOptionalViewPanesAfterLayoutLoaded();
						StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After LoadDockingFromStorage (deferred): {sw.ElapsedMilliseconds} ms");
					}

					DockingLayoutPersistence.SetIsLoading(this.radDocking, false);
					
					// Raise PersistedLayoutLoaded so the file-name display and startup
					// document creation logic in radDocking_PersistedLayoutLoaded run.
					var persistedEventArgs = new RoutedEventArgs(DockingLayoutPersistence.PersistedLayoutLoadedEvent);
					// Raised on radDocking with a fresh RoutedEventArgs;
					// radDocking_PersistedLayoutLoaded is guarded by firstTimeDockingLoaded, so
					// only the first raise does work there.
					this.radDocking.RaiseEvent(persistedEventArgs);
					
					StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Deferred docking layout loading complete: {sw.ElapsedMilliseconds} ms");
				}
				else
				{
					StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, "Docking layout already loaded, skipping deferred load");
				}
			}
			catch (Exception ex)
			{
				StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, $"Error in deferred docking layout loading: {ex.Message}");
			}
        }

        private void MainWindow_Deactivated(object sender, EventArgs e)
        {
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Both a first firing and a DataContext are required. If DataContext is null the flag
            // stays false and a later Loaded can still run this block. The order is fixed: load
            // the Word citation editor, apply the startup launch, then reveal a ribbon that was
            // collapsed at show time.
            if (!windowLoaded && this.DataContext != null)
            {
                Stopwatch sw = Stopwatch.StartNew();
                windowLoaded = true;
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"MainWindow_Loaded event fired: {sw.ElapsedMilliseconds} ms");
				StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before LoadWordCitationEditor call: {sw.ElapsedMilliseconds} ms");
				mainWindowViewModel.LoadWordCitationEditor();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After LoadWordCitationEditor call: {sw.ElapsedMilliseconds} ms");
                // Applying the launch here, instead of waiting for ContentRendered, queues the New
                // or Open step as soon as the window is loaded; it does nothing without the
                // startup window or a launch context.
                TryApplyStartupLaunchActionAfterMainWindowLoaded();
                ShowDeferredStartupLaunchRibbonIfNeeded();
            }
        }

        /// <summary>
        /// Prewarms the main window outside visibility during application startup.
        /// </summary>
        internal void PrewarmVisualTreeForStartupLaunch()
        {
            if (!App.UseStartupWindow)
            {
                return;
            }

            Stopwatch sw = Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                "[StartupWindow] Prewarming MainWindow visual tree (ribbon shell).");

            // The ribbon shell is materialized at 1280 by 180, and a null ribbonControl counts as
            // not materialized through the ?? false. The result only feeds the trace and timing
            // messages; PrepareStartupLaunchShow later asks the ribbon again.
            bool ribbonMaterialized = ribbonControl?.EnsureRibbonShellMaterialized(1280d, 180d) ?? false;

            if (MainWindowGrid != null)
            {
                const double prewarmWidth = 1280d;
                const double prewarmHeight = 720d;
                // Measure and Arrange at a fixed 1280 by 720 force a layout pass on the grid
                // before the window has a real size, and UpdateLayout then completes any layout
                // still pending on the window.
                MainWindowGrid.Measure(new System.Windows.Size(prewarmWidth, prewarmHeight));
                MainWindowGrid.Arrange(new System.Windows.Rect(0, 0, prewarmWidth, prewarmHeight));
                UpdateLayout();
            }

            Startup.StartupLaunchTiming.LogPhase(
                ribbonMaterialized
                    ? "MainWindow visual tree prewarm complete (ribbon materialized)"
                    : "MainWindow visual tree prewarm complete (ribbon not materialized)");
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"[StartupWindow] MainWindow visual tree prewarm: {sw.ElapsedMilliseconds} ms, ribbonMaterialized={ribbonMaterialized}");
        }

        internal void PrepareStartupLaunchShow()
        {
            // Called before the window is shown on the startup-window path. A materialized ribbon
            // shell is made visible at once. Otherwise the ribbon is collapsed, and
            // startupLaunchRibbonDeferred records that MainWindow_Loaded must reveal it.
            if (!App.UseStartupWindow || ribbonControl == null)
            {
                return;
            }

            if (ribbonControl.IsRibbonShellMaterialized())
            {
                startupLaunchRibbonDeferred = false;
                ribbonControl.Visibility = Visibility.Visible;
                return;
            }

            startupLaunchRibbonDeferred = true;
            ribbonControl.Visibility = Visibility.Collapsed;
            Startup.StartupLaunchTiming.LogPhase("Deferring ribbon visibility until Loaded (prewarm incomplete)");
        }

        private void ShowDeferredStartupLaunchRibbonIfNeeded()
        {
            // The flag is cleared before queuing, so a second call cannot queue a second reveal.
            // The reveal runs at Background priority, after higher-priority work such as the
            // Loaded-priority launch steps that MainWindow_Loaded has already queued.
            if (!startupLaunchRibbonDeferred || ribbonControl == null)
            {
                return;
            }

            startupLaunchRibbonDeferred = false;
            this.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                ribbonControl.Visibility = Visibility.Visible;
                ribbonControl.UpdateLayout();
                Startup.StartupLaunchTiming.LogPhase("Startup launch ribbon shown (was deferred at Show)");
            }));
        }

        protected override void OnContentRendered(EventArgs e)
        {
            // The base handler runs first and its traces are flushed synchronously, then the
            // one-time block runs. Any exception in that block is traced and swallowed and leaves
            // windowContentRendered false, so a later ContentRendered call would repeat the block.
            try
            {
                StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"OnContentRendered called (windowContentRendered={windowContentRendered}, IsVisible={this.IsVisible}, IsLoaded={this.IsLoaded})");
                StartupTracing.TraceSource.Flush();
                
                base.OnContentRendered(e);

                StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, "OnContentRendered - after base call");
                StartupTracing.TraceSource.Flush();

                if (!windowContentRendered)
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, "OnContentRendered start - processing");

                    // This local shadows the field and re-reads DataContext; when that is not a
                    // MainWindowViewModel, everything up to setting windowContentRendered is
                    // skipped.
                    var mainWindowViewModel = this.DataContext as MainWindowViewModel;
                    if (mainWindowViewModel != null)
                    {
                        // Covers a Loaded that ran before a launch context existed;
                        // TryApplyStartupLaunchActionAfterMainWindowLoaded sets
                        // startupLaunchActionApplied only when it actually applies a launch.
                        if (!startupLaunchActionApplied)
                        {
                            TryApplyStartupLaunchActionAfterMainWindowLoaded();
                        }

                        // With the startup window and a launch still in progress, licensing and
                        // feature checks are left for
                        // ScheduleDeferredFirstUseContentRenderedSetup; otherwise they run here
                        // synchronously.
                        if (ShouldDeferFirstUseContentRenderedSetup())
                        {
                            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Deferring licensing/feature-gate until startup document is ready: {sw.ElapsedMilliseconds} ms");
                        }
                        else
                        {
                            RunFirstUseContentRenderedSetup(mainWindowViewModel, sw);
                        }

                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before checking command line arguments: {sw.ElapsedMilliseconds} ms");
                        bool hasFileToOpen = TryGetStartupFileToOpen(out _);
                        // ShouldDeferStartupDocumentCreation returns App.UseStartupWindow, so the
                        // temporary document below is created only without the startup window,
                        // with no startup file and with no report data loaded.
                        bool skipAutoNewDocument = ShouldDeferStartupDocumentCreation();
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After checking command line arguments (hasFileToOpen={hasFileToOpen}, skipAutoNewDocument={skipAutoNewDocument}): {sw.ElapsedMilliseconds} ms");

                        // Only create a new document if one doesn't already exist
                        if (!hasFileToOpen && !skipAutoNewDocument && mainWindowViewModel.CiteReportUtility?.CitationReportFileData == null)
                        {
                            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before CreateNewDocumentTempFile: {sw.ElapsedMilliseconds} ms");
                            mainWindowViewModel.CiteReportUtility.CreateNewDocumentTempFile();
                            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After CreateNewDocumentTempFile: {sw.ElapsedMilliseconds} ms");
                        }
                        else
                        {
                            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Skipping CreateNewDocumentTempFile - file will be loaded: {sw.ElapsedMilliseconds} ms");
                        }

                        // The title takes only the file name, e.g. a startup path ending in
                        // "draft.cit" shows "draft.cit". TryGetStartupFileToOpen is called again
                        // because the earlier call discarded its path.
                        if (App.UseStartupWindow && TryGetStartupFileToOpen(out string startupTitlePath))
                        {
                            mainWindowViewModel.SetDocumentTitle(Path.GetFileName(startupTitlePath));
                        }

                        // Unlike the Loaded path, ApplyStartupLaunchAction can build an OpenFile
                        // context from the command line when none exists. It does not set
                        // startupLaunchActionApplied; windowContentRendered is what keeps this
                        // call to one run.
                        if (!startupLaunchActionApplied)
                        {
                            if (App.UseStartupWindow)
                            {
                                Startup.StartupLaunchTiming.LogPhase("MainWindow ContentRendered — applying startup launch (fallback)");
                            }

                            ApplyStartupLaunchAction();
                        }

                        // A Default-mode context matches no case in ApplyStartupLaunchAction, so
                        // nothing else consumes it. Here it is cleared, the wait cursor is ended
                        // and the launch timing is closed.
                        if (App.UseStartupWindow && Startup.StartupWindowLaunchContext.Current?.Mode == Startup.StartupWindowLaunchMode.Default)
                        {
                            CompleteStartupLaunchWaitCursorIfNeeded();
                            Startup.StartupWindowLaunchContext.Current = null;
                            Startup.StartupLaunchTiming.CompleteLaunch("default shell ready");
                        }
                    }

                    windowContentRendered = true;
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"OnContentRendered complete: {sw.ElapsedMilliseconds} ms");
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Information, 0, $"Application ready for user use (window displayed and initial setup complete): {sw.ElapsedMilliseconds} ms");
                    
					// Log total startup time from application start to ready
					long totalStartupTime = App.StartupElapsedMilliseconds;
					StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Information, 0, $"Application ready for user use - total startup time from Application Starting: {totalStartupTime} ms");
				}
			}
			catch (Exception ex)
			{
				StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, $"OnContentRendered exception: {ex.Message}");
			}
        }

        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // This handler saves and never sets e.Cancel, so it does not stop the close; a null
            // view model or storage skips the save.
            if (this.mainWindowViewModel?.WordEnvironmentManagerStorage != null)
            {
                this.mainWindowViewModel.WordEnvironmentManagerStorage.Save();
            }
        }

        /// <summary>
        /// True until the first PersistedLayoutLoaded is handled below; later raises of the event
        /// do nothing here.
        /// </summary>
        private bool firstTimeDockingLoaded = true;
		/// <summary>
		/// Handles PersistedLayoutLoaded, which LoadDockingLayoutDeferred raises after
		/// LoadDockingFromStorage so the File-node path is resolved before this handler runs.
		/// </summary>
		private void radDocking_PersistedLayoutLoaded(object sender, RoutedEventArgs e)
        {
            if (firstTimeDockingLoaded)
            {
                Stopwatch sw = Stopwatch.StartNew();
                firstTimeDockingLoaded = false;
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"radDocking_PersistedLayoutLoaded event fired: {sw.ElapsedMilliseconds} ms");

                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before checking command line in docking: {sw.ElapsedMilliseconds} ms");
                // A startup file is assigned to LoadedFileName here only when it exists on disk
                // and deferToStartupLaunchAction is false. With the startup window,
                // deferToStartupLaunchAction is true whenever the second lookup also succeeds, and
                // the open is then left to RunStartupOpenFile.
                if (TryGetStartupFileToOpen(out string filePath))
                {
                    bool deferToStartupLaunchAction = App.UseStartupWindow && TryGetStartupFileToOpen(out _);
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Startup file specified: {filePath}, exists={File.Exists(filePath)}, deferToStartupLaunchAction={deferToStartupLaunchAction}: {sw.ElapsedMilliseconds} ms");
                    if (!deferToStartupLaunchAction && File.Exists(filePath))
                    {
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before setting LoadedFileName: {sw.ElapsedMilliseconds} ms");
                        mainWindowViewModel.LoadedFileName = filePath;
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After setting LoadedFileName: {sw.ElapsedMilliseconds} ms");

                        if (App.UseStartupWindow)
                        {
                            CompleteStartupLaunchWaitCursorIfNeeded();
                            Startup.StartupWindowLaunchContext.Current = null;
                        }
                    }
                }
                else if (!ShouldDeferStartupDocumentCreation())
                {
                    // Reached only without the startup window, since
                    // ShouldDeferStartupDocumentCreation returns App.UseStartupWindow. A temporary
                    // document is created unless report data already exists, such as one created
                    // in OnContentRendered.
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"No command line file - checking if document exists: {sw.ElapsedMilliseconds} ms");
                    if (this.mainWindowViewModel?.CiteReportUtility?.CitationReportFileData == null)
                    {
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before CreateNewDocumentTempFile in docking: {sw.ElapsedMilliseconds} ms");
                        mainWindowViewModel.CiteReportUtility.CreateNewDocumentTempFile();
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After CreateNewDocumentTempFile in docking: {sw.ElapsedMilliseconds} ms");
                    }
                    else
                    {
                        StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Document already exists, skipping CreateNewDocumentTempFile: {sw.ElapsedMilliseconds} ms");
                    }
                }

                // While a startup-document launch is still creating or opening the document,
                // the clean state is not finalized here.
                if (App.Current is not App app || !app.IsStartupDocumentLaunchInProgress())
                {
                    // Queued at Loaded priority, so the clean-state reset runs after the work
                    // already queued ahead of it; FinalizeStartupLaunchDocumentCleanState returns
                    // at once without the startup window.
                    this.Dispatcher.BeginInvoke(
                        DispatcherPriority.Loaded,
                        new Action(FinalizeStartupLaunchDocumentCleanState));
                }
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"radDocking_PersistedLayoutLoaded complete: {sw.ElapsedMilliseconds} ms");
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Application ready for user use (docking layout restored): {sw.ElapsedMilliseconds} ms");
            }
        }

        private bool TryGetStartupFileToOpen(out string filePath)
        {
            // With the startup window, an OpenFile context with a non-blank path takes precedence
            // over the command line, and its path is trimmed, e.g. "  report.cit " becomes
            // "report.cit". A blank path or any other mode falls back to
            // App.TryGetCommandLineCitFileToOpen, which is the only source when the startup window
            // is off.
            filePath = null;
            if (!App.UseStartupWindow)
            {
                return App.TryGetCommandLineCitFileToOpen(null, out filePath);
            }

            var launchContext = Startup.StartupWindowLaunchContext.Current;
            if (launchContext?.Mode == Startup.StartupWindowLaunchMode.OpenFile &&
                !string.IsNullOrWhiteSpace(launchContext.FilePath))
            {
                filePath = launchContext.FilePath.Trim();
                return true;
            }

            return App.TryGetCommandLineCitFileToOpen(null, out filePath);
        }

        private bool ShouldDeferStartupDocumentCreation()
        {
            // Whenever the startup window is used, the launch context's New or Open step supplies
            // the document, so both automatic temporary-document paths are suppressed.
            return App.UseStartupWindow;
        }

        /// <summary>
        /// When the startup template window is displayed, defer expensive first-use work (licensing,
        /// API key check, AI availability) until a document has been created or opened.
        /// </summary>
        private bool ShouldDeferFirstUseContentRenderedSetup()
        {
            if (!App.UseStartupWindow)
            {
                return false;
            }

            // If Application.Current is not this application's App type, nothing is deferred.
            if (Application.Current is App app)
            {
                return app.IsStartupDocumentLaunchInProgress();
            }

            return false;
        }

        private void RunFirstUseContentRenderedSetup(MainWindowViewModel mainWindowViewModel, Stopwatch contentRenderedStopwatch = null)
        {
            // The completed flag is set before any work, so an exception part way through still
            // prevents a rerun from OnContentRendered or the scheduled callback. The steps run in
            // order: licensing or the test override, API key visibility, AI availability when the
            // service resolves, then the start-up video option.
            if (startupFirstUseContentRenderedSetupCompleted)
            {
                return;
            }

            startupFirstUseContentRenderedSetupCompleted = true;
            // The scheduled callback passes no stopwatch, so the timings then count from zero at
            // this call.
            contentRenderedStopwatch ??= Stopwatch.StartNew();

            if (IsTestMode)
            {
                mainWindowViewModel.ApplyLicenseOverrideForTesting();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"ApplyLicenseOverrideForTesting complete: {contentRenderedStopwatch.ElapsedMilliseconds} ms");
            }
            else
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before ValidateLicensing: {contentRenderedStopwatch.ElapsedMilliseconds} ms");
                mainWindowViewModel.ValidateLicensing();
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After ValidateLicensing: {contentRenderedStopwatch.ElapsedMilliseconds} ms");
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before RefreshApiKeyVisibility: {contentRenderedStopwatch.ElapsedMilliseconds} ms");
            mainWindowViewModel.RefreshApiKeyVisibility();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After RefreshApiKeyVisibility: {contentRenderedStopwatch.ElapsedMilliseconds} ms");

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Before RefreshAIAvailabilityStatus: {contentRenderedStopwatch.ElapsedMilliseconds} ms");
            // Resolved at call time; a null container or a null result skips the AI refresh.
            var aiRequestHandlerService = DependencyContainerBootstrapper.DependencyContainer?.Resolve<AIRequestHandlerService>();
            if (aiRequestHandlerService != null)
            {
                aiRequestHandlerService.RefreshAIAvailabilityStatus();
            }

            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"After RefreshAIAvailabilityStatus: {contentRenderedStopwatch.ElapsedMilliseconds} ms");

            mainWindowViewModel.StartUpVideoOption();
        }

        /// <summary>
        /// Runs first-use licensing in the background after the startup document has been applied.
        /// </summary>
        internal void ScheduleDeferredFirstUseContentRenderedSetup()
        {
            // Returns without queuing when setup has already run, a callback is already pending,
            // or the startup window is off.
            if (startupFirstUseContentRenderedSetupCompleted || startupFirstUseContentRenderedSetupScheduled || !App.UseStartupWindow)
            {
                return;
            }

            startupFirstUseContentRenderedSetupScheduled = true;
            Startup.StartupLaunchTiming.LogPhase("Scheduling deferred licensing/feature-gate");
            // Background priority lets pending input, render and Loaded-priority work run first.
            // The scheduled flag is cleared before the setup runs, so a later call can queue
            // again; the completed flag set inside RunFirstUseContentRenderedSetup still blocks a
            // second run.
            this.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    startupFirstUseContentRenderedSetupScheduled = false;
                    // DataContext is read when the callback runs, not when it was scheduled.
                    if (this.DataContext is MainWindowViewModel viewModel)
                    {
                        RunFirstUseContentRenderedSetup(viewModel);
                    }
                }),
                DispatcherPriority.Background);
        }

        /// <summary>
        /// Applies the startup template choice as soon as the main window is fully initialized,
        /// without waiting for ContentRendered (which may be delayed until the shell is visible).
        /// </summary>
        private void TryApplyStartupLaunchActionAfterMainWindowLoaded()
        {
            // startupLaunchActionApplied is set only when a context exists, so a Loaded with no
            // context leaves OnContentRendered free to apply the launch later.
            if (!App.UseStartupWindow || startupLaunchActionApplied)
            {
                return;
            }

            if (Startup.StartupWindowLaunchContext.Current == null)
            {
                return;
            }

            startupLaunchActionApplied = true;
            Startup.StartupLaunchTiming.LogPhase("MainWindow Loaded — applying startup launch (before licensing)");

            // The title is set before the queued New or Open step runs; TryGetStartupFileToOpen
            // reports a path only for an OpenFile context or a command-line file.
            if (TryGetStartupFileToOpen(out string startupTitlePath))
            {
                mainWindowViewModel?.SetDocumentTitle(Path.GetFileName(startupTitlePath));
            }

            ApplyStartupLaunchAction();
        }

        private void ApplyStartupLaunchAction()
        {
            if (!App.UseStartupWindow)
            {
                return;
            }

            var launchContext = Startup.StartupWindowLaunchContext.Current;
            // With no context but a command-line file, an OpenFile context is created and stored
            // in StartupWindowLaunchContext.Current, so the shared context and the queued open
            // agree.
            if (launchContext == null && App.TryGetCommandLineCitFileToOpen(null, out string commandLinePath))
            {
                launchContext = new Startup.StartupWindowLaunchContext
                {
                    Mode = Startup.StartupWindowLaunchMode.OpenFile,
                    FilePath = commandLinePath
                };
                Startup.StartupWindowLaunchContext.Current = launchContext;
            }

            if (launchContext == null)
            {
                return;
            }

            // Only NewDocument and OpenFile are handled, and other modes leave the context
            // untouched. A blank path clears the context and returns without queuing. Otherwise
            // the work is queued at Loaded priority, so it runs after this method and its callers
            // return.
            switch (launchContext.Mode)
            {
                case Startup.StartupWindowLaunchMode.NewDocument:
                    string newFilePath = launchContext.FilePath;
                    if (string.IsNullOrWhiteSpace(newFilePath))
                    {
                        Startup.StartupWindowLaunchContext.Current = null;
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Warning,
                            0,
                            "Startup new document launch skipped — no file path was chosen on the startup window.");
                        return;
                    }

                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Information,
                        0,
                        "Startup launch: creating new document at " + newFilePath);
                    Startup.StartupLaunchTiming.LogPhase("Queued RunStartupCreateNewDocument");
                    // The path is copied to a local before queuing, so the callback keeps it even
                    // after Current is cleared or replaced.
                    this.Dispatcher.BeginInvoke(
                        new Action(() => RunStartupCreateNewDocument(newFilePath)),
                        DispatcherPriority.Loaded);
                    break;

                case Startup.StartupWindowLaunchMode.OpenFile:
                    string openFilePath = launchContext.FilePath;
                    if (string.IsNullOrWhiteSpace(openFilePath))
                    {
                        Startup.StartupWindowLaunchContext.Current = null;
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Warning,
                            0,
                            "Startup open-file launch skipped — no file path was provided.");
                        return;
                    }

                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Information,
                        0,
                        "Startup launch: opening file " + openFilePath);
                    Startup.StartupLaunchTiming.LogPhase("Queued RunStartupOpenFile");
                    this.Dispatcher.BeginInvoke(
                        new Action(() => RunStartupOpenFile(openFilePath)),
                        DispatcherPriority.Loaded);
                    break;
            }
        }

        private void RunStartupCreateNewDocument(string filePath, int environmentWaitAttempt = 0)
        {
            // This flag decides what the finally block does. While true, the context is cleared
            // and CompleteStartupLaunchIdle resets the dirty state and notifies the App, including
            // after the early returns and caught exceptions below. Only a retry sets it false, so
            // the context survives for the next attempt.
            bool consumedLaunchContext = true;
            try
            {
                Startup.StartupLaunchTiming.LogPhase(
                    environmentWaitAttempt == 0
                        ? "RunStartupCreateNewDocument started"
                        : $"RunStartupCreateNewDocument waiting for environment (attempt {environmentWaitAttempt})");

                if (string.IsNullOrWhiteSpace(filePath))
                {
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Warning,
                        0,
                        "Startup new document launch skipped — file path was null or empty.");
                    CancelStartupLaunchWaitCursorIfNeeded();
                    return;
                }

                if (mainWindowViewModel?.CiteReportUtility == null)
                {
                    CancelStartupLaunchWaitCursorIfNeeded();
                    return;
                }

                // Makes this window Application.MainWindow before any document work, in case
                // another window currently holds that role.
                if (Application.Current != null && Application.Current.MainWindow != this)
                {
                    Application.Current.MainWindow = this;
                }

                // While the Word environment view model is missing, the call is requeued at Loaded
                // priority with the attempt count plus one. Attempts 0 through 199 requeue and
                // attempt 200 gives up, so there are at most 201 tries before the launch is
                // cancelled.
                if (!IsStartupEnvironmentReady())
                {
                    if (environmentWaitAttempt < 200)
                    {
                        consumedLaunchContext = false;
                        this.Dispatcher.BeginInvoke(
                            new Action(() => RunStartupCreateNewDocument(filePath, environmentWaitAttempt + 1)),
                            DispatcherPriority.Loaded);
                        return;
                    }

                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Warning,
                        0,
                        "Startup new document launch skipped — application environment was not ready.");
                    CancelStartupLaunchWaitCursorIfNeeded();
                    return;
                }

                mainWindowViewModel.CitationFileType = CitationFileType.Global;
                // A template list with at least one entry takes precedence, and the single
                // StartingTemplatePath is used only when the list is null or empty; a blank single
                // path sets no template. Both are read from Current, which must still be set, and
                // retries keep it set by leaving consumedLaunchContext false.
                var startingTemplatePaths = Startup.StartupWindowLaunchContext.Current?.StartingTemplatePaths;
                if (startingTemplatePaths != null && startingTemplatePaths.Count > 0)
                {
                    mainWindowViewModel.CiteReportUtility.SetPendingStartupStartingTemplates(startingTemplatePaths);
                }
                else
                {
                    string startingTemplate = Startup.StartupWindowLaunchContext.Current?.StartingTemplatePath;
                    if (!string.IsNullOrWhiteSpace(startingTemplate))
                    {
                        mainWindowViewModel.CiteReportUtility.SetPendingStartupStartingTemplate(startingTemplate);
                    }
                }
                Startup.StartupLaunchTiming.LogPhase("CreateNewDocument executing");
                mainWindowViewModel.CiteReportUtility.CreateNewDocument(false, filePath);
                Startup.StartupLaunchTiming.LogPhase("CreateNewDocument returned");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    "Startup new document launch failed: " + ex.Message);
                CancelStartupLaunchWaitCursorIfNeeded();
            }
            finally
            {
                if (consumedLaunchContext)
                {
                    Startup.StartupWindowLaunchContext.Current = null;
                    Startup.StartupLaunchTiming.LogPhase("Completing startup launch (new document)");
                    CompleteStartupLaunchIdle();
                }
            }
        }

        private void RunStartupOpenFile(string filePath, int environmentWaitAttempt = 0)
        {
            // Same consume and retry rules as RunStartupCreateNewDocument, but the finally block
            // only clears the context. Resetting the dirty state and notifying completion are not
            // done here, except that an already-loaded document notifies completion directly.
            bool consumedLaunchContext = true;
            try
            {
                Startup.StartupLaunchTiming.LogPhase(
                    environmentWaitAttempt == 0
                        ? "RunStartupOpenFile started"
                        : $"RunStartupOpenFile waiting for environment (attempt {environmentWaitAttempt})");

                if (mainWindowViewModel == null)
                {
                    CancelStartupLaunchWaitCursorIfNeeded();
                    return;
                }

                // Existence is checked before the environment wait, so a missing file cancels at
                // once instead of retrying; a null path also fails File.Exists and takes this
                // branch.
                if (!File.Exists(filePath))
                {
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Warning,
                        0,
                        "Startup open-file launch skipped — file not found: " + filePath);
                    CancelStartupLaunchWaitCursorIfNeeded();
                    return;
                }

                if (Application.Current != null && Application.Current.MainWindow != this)
                {
                    Application.Current.MainWindow = this;
                }

                if (!IsStartupEnvironmentReady())
                {
                    if (environmentWaitAttempt < 200)
                    {
                        consumedLaunchContext = false;
                        this.Dispatcher.BeginInvoke(
                            new Action(() => RunStartupOpenFile(filePath, environmentWaitAttempt + 1)),
                            DispatcherPriority.Loaded);
                        return;
                    }

                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Warning,
                        0,
                        "Startup open-file launch skipped — application environment was not ready.");
                    CancelStartupLaunchWaitCursorIfNeeded();
                    return;
                }

                // The match requires report data to be present and compares paths ordinally,
                // ignoring case, e.g. "Report.cit" equals "report.CIT"; a match skips reloading.
                bool documentAlreadyLoaded =
                    mainWindowViewModel?.CiteReportUtility?.CitationReportFileData != null &&
                    string.Equals(
                        mainWindowViewModel.LoadedFileName,
                        filePath,
                        StringComparison.OrdinalIgnoreCase);

                if (documentAlreadyLoaded)
                {
                    NotifyStartupDocumentOperationCompleteIfNeeded();
                    return;
                }

                mainWindowViewModel.CitationFileType = CitationFileType.Global;
                Startup.StartupLaunchTiming.LogPhase("Setting LoadedFileName (starts ReportLoadManager)");
                // Opening is started by assigning LoadedFileName; this method returns without
                // waiting for the load to finish.
                mainWindowViewModel.LoadedFileName = filePath;
                Startup.StartupLaunchTiming.LogPhase("LoadedFileName set — awaiting ReportLoadManager");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    "Startup open-file launch failed: " + ex.Message);
                CancelStartupLaunchWaitCursorIfNeeded();
            }
            finally
            {
                if (consumedLaunchContext)
                {
                    Startup.StartupWindowLaunchContext.Current = null;
                }
            }
        }

        private bool IsStartupEnvironmentReady()
        {
            // Ready means every link in the chain down to CiteReportEnvironmentViewModel is
            // non-null; any null link counts as not ready.
            return mainWindowViewModel?.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null;
        }

        private void CompleteStartupLaunchWaitCursorIfNeeded()
        {
            // This helper and the two cursor and notification helpers below do nothing when
            // Application.Current is not this application's App type.
            if (Application.Current is App app)
            {
                app.EndStartupLaunchWaitCursor();
            }
        }

        private void NotifyStartupDocumentOperationCompleteIfNeeded()
        {
            if (Application.Current is App app)
            {
                app.NotifyStartupDocumentOperationComplete();
            }
        }

        /// <summary>
        /// Clears file-dirty state after a startup-document launch (New or Open).
        /// </summary>
        internal void FinalizeStartupLaunchDocumentCleanState()
        {
            // The steps run in order: reset the dirty state, mark the initial document handled,
            // mark both viewers saved (either may be null), then set the ribbon title from the
            // file name.
            if (!App.UseStartupWindow || mainWindowViewModel?.CiteReportUtility == null)
            {
                return;
            }

            var citeReportUtility = mainWindowViewModel.CiteReportUtility;
            citeReportUtility.ResetDirtyState(false);
            citeReportUtility.MarkInitialDocumentHandled();
            mainWindowViewModel.DocumentViewer?.MarkedAsSavedChanges();
            mainWindowViewModel.DocumentViewerReport?.MarkedAsSavedChanges();
            mainWindowViewModel.SetRibbonTitleToFileName();
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                "Startup launch document clean state finalized (dirty indicator cleared).");
        }

        private void CompleteStartupLaunchIdle()
        {
            // The dirty state is reset before the App is notified, so the document is already
            // marked clean when the notification goes out.
            FinalizeStartupLaunchDocumentCleanState();
            NotifyStartupDocumentOperationCompleteIfNeeded();
        }

        private void CancelStartupLaunchWaitCursorIfNeeded()
        {
            if (Application.Current is App app)
            {
                app.CancelStartupLaunchWaitCursor();
            }
        }
    }
}
