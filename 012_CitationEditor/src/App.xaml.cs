/*
 * Drives the application's startup. With the startup window on, the constructor only shows an
 * early splash, and OnStartup shows a shell whose new, open, recent and template requests are
 * handled here; the dependency-container bootstrap runs in a later Background dispatcher callback,
 * and a MainWindow is prewarmed after it. A user request commits a launch: the shell closes, a
 * wait cursor and a transition splash appear, and the main window is shown once bootstrap is
 * complete, with any earlier request held as pending. A .cit path on the command line skips the
 * shell and is queued the same way. Private flags shared by these methods record bootstrap
 * completion, the one-time launch, the cursor, the splash and the wait for the first document.
 * With the startup window off, the constructor bootstraps, OnStartup builds styles and shows the
 * main window behind the splash, and unhandled exceptions are logged and shown before shutdown.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using CitationEditor.Controls;
using CitationEditor.Helpers;
using CitationEditor.Startup;
using CitationEditor.Utilities;
using SolreTro.DataTypes;
using SolreTro.Diagnostics;
using SolreTro.Messaging;
using SolreTro.Reports;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.GridView;
using SolreTro.Windows.StyleManager;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.SplashScreen;
namespace CitationEditor
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Name of the application
        /// </summary>
        public readonly string ApplicationName="in8Cite";

        /// <summary>
        /// When true, show <see cref="Startup.StartupWindow"/> first and bootstrap after it renders.
        /// </summary>
        internal static readonly bool UseStartupWindow = true;

        /// <summary>
        /// Gets a value indicating whether the application is running in test mode
        /// </summary>
        private static readonly bool IsTestMode = false;

        /// <summary>
        /// <para>
        /// Gets a value indicating whether the event log is enabled, always true unless test mode or env is disabled
        /// </para>
        /// <para>
        /// Env of 0 or 1 are the supported options
        /// </para>
        /// </summary>
        private static readonly bool IsEventLogEnabled = !IsTestMode
                && Environment.GetEnvironmentVariable("CITATION_EDITOR_ENABLE_EVENT_LOG") != "0";
        /// <summary>
        /// The startup shell while it is open. It is set to null as soon as a launch closes it, so
        /// later SetStatus calls through the null-conditional operator do nothing. A null value
        /// here also tells the bootstrap failure path that no shell remains for the user to close.
        /// </summary>
        private StartupWindow startupWindow;
        /// <summary>
        /// Theme storage handed back by the shell's FinishThemedSetup, or created by
        /// EnsureApplicationThemeInitialized when no shell supplied one; it stays null until one of
        /// those runs.
        /// </summary>
        private StyleManagerStorage startupThemeStorage;
        /// <summary>
        /// Set only after RunStartupDeferredBootstrap finishes without an exception; until then
        /// LaunchMainApplicationFromStartup parks requests in pendingStartupLaunchContext instead
        /// of opening the main window.
        /// </summary>
        private bool startupBootstrapComplete;
        /// <summary>
        /// One-way latch set by ExecuteStartupLaunch. Once it is true, the shell's request
        /// handlers, prewarming and further launch attempts return without effect, so this path
        /// shows the main window at most once.
        /// </summary>
        private bool startupMainWindowLaunched;
        /// <summary>
        /// Holds at most one launch that is waiting for bootstrap: a user request made too early,
        /// or the command-line file. A newer request replaces an older one, and
        /// TryExecutePendingStartupLaunch clears the field before running it.
        /// </summary>
        private StartupWindowLaunchContext pendingStartupLaunchContext;
        /// <summary>
        /// Pairs BeginStartupLaunchWaitCursor with EndStartupLaunchWaitCursor, so
        /// Mouse.OverrideCursor is set to Wait once and reset to null only if this class set it.
        /// </summary>
        private bool startupLaunchWaitCursorActive;
        /// <summary>
        /// Raised before the shell is closed on purpose, so OnStartupWindowClosed treats the close
        /// as a handoff rather than the user quitting; that handler lowers it again.
        /// </summary>
        private bool startupWindowClosingForLaunch;
        /// <summary>
        /// True from a committed OpenFile or NewDocument launch until
        /// NotifyStartupDocumentOperationComplete or CancelStartupLaunchWaitCursor clears it; a
        /// Default-mode launch never sets it.
        /// </summary>
        private bool startupLaunchAwaitingDocumentComplete;
        /// <summary>
        /// MainWindow built in the background while the shell is showing;
        /// GetOrCreateStartupMainWindow hands it out once and clears the field.
        /// </summary>
        private MainWindow startupPrewarmedMainWindow;
        /// <summary>
        /// While true, progress messages go to the transition splash instead of the shell.
        /// ShowStartupLaunchTransitionSplash sets it, and only CloseSplashForStartup clears it, and
        /// only when it actually closes an active splash.
        /// </summary>
        private bool startupLaunchTransitionSplashActive;
        /// <summary>
        /// Makes the body of OnActivated run once, on the first activation.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// Started in the constructor and stopped on the first activation; the startup trace lines
        /// and StartupElapsedMilliseconds read its elapsed time.
        /// </summary>
        private Stopwatch stopwatch;

        /// <summary>
        /// Merged dictionary count at which the application theme is considered applied.
        /// </summary>
        private const int StartupApplicationThemeMergedDictionaryMinimum = 100;

        /// <summary>
        /// True while the startup RadWindow splash is shown for launch handoff (document create/open).
        /// </summary>
        internal bool IsStartupLaunchTransitionSplashActive => startupLaunchTransitionSplashActive;

        /// <summary>
        /// True while the app is still creating or opening the user's first document after a startup launch.
        /// </summary>
        internal bool IsStartupDocumentLaunchInProgress() => startupLaunchAwaitingDocumentComplete;

        /// <summary>
        /// Theme storage from the startup window; shared with MainWindow when available.
        /// </summary>
        internal StyleManagerStorage StartupThemeStorage => startupThemeStorage;

        /// <summary>
        /// Treats the theme as merged once the application's merged dictionaries reach the minimum
        /// count. With 99 dictionaries it returns false, so the theme gets applied; with 100 or
        /// more it returns true. A missing application or resource collection also counts as not
        /// applied.
        /// </summary>
        private bool IsStartupApplicationThemeCurrent()
        {
            var resources = System.Windows.Application.Current?.Resources;

            if (resources?.MergedDictionaries == null)
            {
                return false;
            }

            return resources.MergedDictionaries.Count >= StartupApplicationThemeMergedDictionaryMinimum;
        }

        /// <summary>
        /// Called from FinishStartupThemedSetup, EnsureApplicationThemeInitialized and
        /// ExecuteStartupLaunch, so it can run several times. After the first successful
        /// ApplyTheme, the dictionary count check turns later calls into a trace-only skip. Without
        /// stored theme data it does nothing at all, and the phase label appears only in the trace.
        /// </summary>
        private void TryApplyStartupApplicationTheme(string phase)
        {
            if (startupThemeStorage?.StyleManagerViewModel == null)
            {
                return;
            }

            if (IsStartupApplicationThemeCurrent())
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"{Tags.StartupWindow} Skipping ApplyTheme at {phase} — application theme already merged.");
                return;
            }

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"{Tags.StartupWindow} ApplyTheme at {phase}.");
            startupThemeStorage.StyleManagerViewModel.ApplyTheme();
        }

        /// <summary>
        /// Does nothing once the shell has been closed for a launch, because the field is then
        /// null.
        /// </summary>
        internal void UpdateStartupWindowProgress(string message)
        {
            this.startupWindow?.SetStatus(message);
        }

        /// <summary>
        /// Runs either from the constructor when the startup window is off or from
        /// RunStartupDeferredBootstrap. The container must come up first and must hold
        /// IWordEnvironmentManagerStorage before the shared controls are initialized, and the
        /// document viewer check comes last. A container failure escapes as an exception, while a
        /// viewer failure shows an alert and requests shutdown but returns normally.
        /// </summary>
        private void InitializeApplicationBootstrapInConstructor()
        {
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"Before DependencyContainerBootstrapper.Initialize(): {stopwatch.ElapsedMilliseconds} ms");

            UpdateStartupProgress("Initializing application dependencies...");
            try
            {
                DependencyContainerBootstrapper.Initialize();

                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"After DependencyContainerBootstrapper.Initialize(): {stopwatch.ElapsedMilliseconds} ms");

                // Verify critical registrations immediately
                if (DependencyContainerBootstrapper.DependencyContainer != null)
                {
                    // If the container is still null after Initialize, this registration check is
                    // skipped and no error is raised here.
                    if (!DependencyContainerBootstrapper.DependencyContainer.IsRegistered<IWordEnvironmentManagerStorage>())
                    {
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Error,
                            0,
                            "CRITICAL: IWordEnvironmentManagerStorage is not registered after bootstrapper completion!");
                        throw new InvalidOperationException("CRITICAL: IWordEnvironmentManagerStorage is not registered after bootstrapper completion. The bootstrapper may have failed silently or registration was skipped.");
                    }
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Verbose,
                        0,
                        $"Verified IWordEnvironmentManagerStorage is registered after bootstrapper completion.");
                }
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    $"DependencyContainerBootstrapper.Initialize() failed: {ex.GetType().Name} - {ex.Message}");
                // Every exception from the try block, including the missing-registration exception
                // thrown above, is logged and wrapped again here. Callers therefore see this
                // message, with the first exception as the inner one.
                throw new InvalidOperationException("Failed to initialize dependency container. The application cannot start.", ex);
            }

            // Initialize the shared UI controls.
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"Before Controls.Initialization.Initialize(): {stopwatch.ElapsedMilliseconds} ms");

            UpdateStartupProgress("Loading UI controls...");
            // Runs only after the container step succeeded, because any failure there has already
            // left the method by the rethrow above.
            SolreTro.Windows.Controls.Initialization.Initialize();
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"After Controls.Initialization.Initialize(): {stopwatch.ElapsedMilliseconds} ms");

            // Verify the Document Viewer initialized
            if (!SolreTro.DocumentProcessing.Bootstrapper.IsInitialized)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    (int)CitationEditor.EventIds.Exception,
                    "Document Viewer failed to initialize correctly.");

                SolreTro.Windows.Dialogs.WrappedRadWindow.Alert("The Document Viewer failed to initialize correctly.");
                StartupTracing.TraceSource.TraceInformationAsync("Force Application Close");
                // Shutdown only asks the application to end. Control returns to the caller, which
                // carries on with its remaining steps.
                this.Shutdown();
            }
        }

        /// <summary>
        /// Update startup feedback on the <see cref="StartupWindow"/> or splash screen.
        /// </summary>

        private void UpdateStartupProgress(string message)
        {
            // Picks one target for a message. With the startup window on, it goes to the
            // transition splash if that is active, otherwise to the shell; with the startup window
            // off, it goes to the splash screen path. For example, "Loading UI controls..." during
            // deferred bootstrap, before any launch, lands on the shell's status line.
            if (UseStartupWindow)
            {
                if (startupLaunchTransitionSplashActive)
                {
                    UpdateStartupLaunchTransitionSplash(message);
                    return;
                }

                UpdateStartupWindowProgress(message);
                return;
            }

            UpdateSplashScreenProgress(message);
        }

        /// <summary>
        /// Closes whatever splash the manager shows, either the constructor's early splash or the
        /// launch transition splash. The transition flag is cleared only when a splash was active,
        /// so calling this with no splash leaves the flag unchanged.
        /// </summary>
        private void CloseSplashForStartup()
        {
            if (!RadSplashScreenManager.IsSplashScreenActive)
            {
                return;
            }

            RadSplashScreenManager.Close();
            startupLaunchTransitionSplashActive = false;
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"{Tags.StartupWindow} Splash screen closed.");
        }

        /// <summary>
        /// RadWindow splash while the startup window is hidden and the user's document loads/creates.
        /// </summary>
        private void ShowStartupLaunchTransitionSplash(StartupWindowLaunchMode mode, string filePath)
        {
            if (IsTestMode)
            {
                return;
            }

            string message = GetLaunchTransitionSplashMessage(mode, filePath);
            // The flag is raised before the splash is configured. Even if the data context is
            // missing or Show throws, later progress calls still route to
            // UpdateStartupLaunchTransitionSplash, which tries to show it again.
            startupLaunchTransitionSplashActive = true;

            try
            {
                SplashScreenDataContext splashSettings =
                    (SplashScreenDataContext)RadSplashScreenManager.SplashScreenDataContext;
                if (splashSettings == null)
                {
                    return;
                }

                SplashScreenConfigurator.Apply(splashSettings, message);

                if (!RadSplashScreenManager.IsSplashScreenActive)
                {
                    RadSplashScreenManager.Show();
                }

                StartupLaunchTiming.LogPhase("Launch transition splash shown");
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Information,
                    0,
                    $"{Tags.StartupWindow} Launch transition splash: {message}");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Warning,
                    0,
                    $"{Tags.StartupWindow} Launch transition splash failed: {ex.Message}");
            }
        }

        /// <summary>
        /// If something closed the splash, this shows it again with the Default-mode text and then
        /// replaces its content with the message. It does nothing unless a transition splash was
        /// started, and all failures are only traced.
        /// </summary>
        internal void UpdateStartupLaunchTransitionSplash(string message)
        {
            if (!startupLaunchTransitionSplashActive || IsTestMode)
            {
                return;
            }

            try
            {
                if (!RadSplashScreenManager.IsSplashScreenActive)
                {
                    ShowStartupLaunchTransitionSplash(StartupWindowLaunchMode.Default, null);
                }

                SplashScreenDataContext splashSettings =
                    (SplashScreenDataContext)RadSplashScreenManager.SplashScreenDataContext;
                if (splashSettings == null)
                {
                    return;
                }

                // Invoke runs the content change synchronously at Render priority, so the new text
                // is set before this method returns.
                Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => splashSettings.Content = message));
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"{Tags.StartupWindow} Splash progress update failed: {ex.Message}");
            }
        }

        /// <summary>
        /// Logs the timing phase only when a transition splash is active; the close itself and the
        /// flag reset happen in CloseSplashForStartup.
        /// </summary>
        private void CloseStartupLaunchTransitionSplash()
        {
            if (!startupLaunchTransitionSplashActive)
            {
                return;
            }

            StartupLaunchTiming.LogPhase("Launch transition splash closed");
            CloseSplashForStartup();
        }

        /// <summary>
        /// Only the file name is shown, never the full path. For OpenFile with a path ending in
        /// report.cit, the result is "Opening report.cit...", or the upgrade resource text followed
        /// by "(report.cit)" when the upgrade assessment asks for progress. NewDocument gives
        /// "Creating report.cit...". A blank path falls back to the generic wording, and Default
        /// mode always gives "Opening Cite...".
        /// </summary>
        private string GetLaunchTransitionSplashMessage(StartupWindowLaunchMode mode, string filePath)
        {
            string fileName = string.IsNullOrWhiteSpace(filePath) ? null : Path.GetFileName(filePath);

            switch (mode)
            {
                case StartupWindowLaunchMode.NewDocument:
                    return fileName != null
                        ? $"Creating {fileName}..."
                        : "Creating your citation report...";

                case StartupWindowLaunchMode.OpenFile:
                    // The upgrade assessment runs only for a non-blank path, so a missing path
                    // never reaches it.
                    if (!string.IsNullOrWhiteSpace(filePath)
                        && CitationReportOpenUpgradeAssessment.Assess(filePath).RequiresUpgradeProgress)
                    {
                        return fileName != null
                            ? $"{CitationEditor.Properties.Resources.CitationReportUpgradeStartupSplashText} ({fileName})"
                            : CitationEditor.Properties.Resources.CitationReportUpgradeStartupSplashText;
                    }

                    return fileName != null
                        ? $"Opening {fileName}..."
                        : "Opening your citation report...";

                default:
                    return "Opening Cite...";
            }
        }

        /// <summary>
        /// A null StartupEventArgs passes null arguments to the helper.
        /// </summary>
        internal static bool TryGetCommandLineCitFileToOpen(
            StartupEventArgs startupEventArgs,
            out string filePath)
        {
            return StartupCommandLineLaunchHelper.TryGetCitFilePath(
                startupEventArgs?.Args,
                out filePath);
        }

        /// <summary>
        /// Returns false when the startup window is off or in test mode, which leaves OnStartup to
        /// run the direct path. A .cit file on the command line skips the shell entirely. Otherwise
        /// the shell is shown at once and the heavy bootstrap is queued to run after it.
        /// </summary>
        private bool TryHandleStartupWindow(StartupEventArgs e)
        {
            if (!UseStartupWindow || IsTestMode)
            {
                return false;
            }

            if (TryGetCommandLineCitFileToOpen(e, out string commandLineCitPath))
            {
                return TryHandleStartupWindowWithCommandLineFile(e, commandLineCitPath);
            }

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"{Tags.StartupWindow} Startup window enabled - deferred bootstrap.");

            // The constructor's early splash is closed here because the shell takes its place.
            CloseSplashForStartup();
            // With OnExplicitShutdown, closing the shell or the splash cannot end the app by
            // itself while no main window exists. OnStartupWindowClosed and the bootstrap failure
            // path call Shutdown themselves, and ExecuteStartupLaunch switches back to
            // OnLastWindowClose.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;

            startupWindow = StartupWindow.CreateShellForFastShow();
            // These handlers can fire before bootstrap has finished. Each one either launches or,
            // through LaunchMainApplicationFromStartup, parks the request until bootstrap
            // completes.
            startupWindow.Closed += OnStartupWindowClosed;
            startupWindow.NewDocumentRequested += OnStartupNewDocumentRequested;
            startupWindow.OpenFileBrowseRequested += OnStartupOpenFileBrowseRequested;
            startupWindow.OpenRecentFileRequested += OnStartupOpenRecentFileRequested;
            startupWindow.CreateFromTemplateRequested += OnStartupCreateFromTemplateRequested;

            long startupShellMilestoneMs = StartupElapsedMilliseconds;
            StartupWindowTracing.LogMilestone(
                "StartupWindow Show() called",
                startupShellMilestoneMs);

            startupWindow.Show();
            startupWindow.Focus();
            base.OnStartup(e);

            // Both callbacks are queued on the UI thread. Loaded is a higher priority than
            // Background, so the themed setup is dispatched before the deferred bootstrap.
            startupWindow.Dispatcher.BeginInvoke(
                DispatcherPriority.Loaded,
                new Action(FinishStartupThemedSetup));

            Dispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new Action(() => RunStartupDeferredBootstrap(e)));

            return true;
        }

        /// <summary>
        /// Skip the startup shell when Windows launches Cite from a .cit file (double-click / Open with).
        /// Handling the file immediately avoids a second window and open failures from deferred navigation.
        /// </summary>
        private bool TryHandleStartupWindowWithCommandLineFile(StartupEventArgs e, string filePath)
        {
            // No shell is created on this path, so startupWindow stays null and no wait cursor or
            // transition splash is prepared. The file is stored as the pending launch, which
            // RunStartupDeferredBootstrap runs through TryExecutePendingStartupLaunch once
            // bootstrap is done. The document-complete flag stays false here.
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"{Tags.StartupWindow} Command-line .cit launch — skipping startup window, opening {filePath}");

            CloseSplashForStartup();
            ShutdownMode = ShutdownMode.OnExplicitShutdown;

            pendingStartupLaunchContext = new StartupWindowLaunchContext
            {
                Mode = StartupWindowLaunchMode.OpenFile,
                FilePath = filePath,
            };

            base.OnStartup(e);

            Dispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new Action(() => RunStartupDeferredBootstrap(e)));

            return true;
        }

        /// <summary>
        /// Runs at Loaded priority after the shell appears. The shell hands back its theme storage
        /// through the out parameter, and the application-level theme is then applied if it is not
        /// merged yet. A failure is shown in the shell's status and in an alert, and the separately
        /// queued bootstrap still runs.
        /// </summary>
        private void FinishStartupThemedSetup()
        {
            try
            {
                startupWindow?.SetStatus("Applying saved theme…");
                startupWindow?.FinishThemedSetup(ApplicationName, out startupThemeStorage);
                TryApplyStartupApplicationTheme("FinishStartupThemedSetup");

                long startupThemeMilestoneMs = StartupElapsedMilliseconds;
                ThemeName startupThemeName = startupThemeStorage.StyleManagerViewModel.ThemeName;
                StartupWindowTracing.LogMilestone(
                    $"Saved theme ({startupThemeName}) applied to startup window",
                    startupThemeMilestoneMs);
            }
            catch (Exception exception)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    $"{Tags.StartupWindow} Themed startup setup failed: {exception.Message}");
                startupWindow?.SetStatus($"Theme setup failed: {exception.Message}");
                WrappedRadWindow.Alert(exception.Message);
            }
        }

        /// <summary>
        /// Runs at Background priority after the shell, and the order matters. The container and
        /// controls come first, then the post-bootstrap step with the main window deferred, then
        /// the completion flag, the theme and the prewarm, and finally any pending launch. Because
        /// prewarming is only queued, a pending launch runs first and sets the launched flag, so
        /// the queued prewarm returns without building a second window.
        /// </summary>
        private void RunStartupDeferredBootstrap(StartupEventArgs e)
        {
            try
            {
                startupWindow?.SetStatus("Running deferred application bootstrap…");
                InitializeApplicationBootstrapInConstructor();
                RunOnStartupAfterBootstrap(e, deferMainWindow: true);
                startupBootstrapComplete = true;

                long bootstrapCompleteMilestoneMs = StartupElapsedMilliseconds;
                StartupTracing.TraceSource.TraceEventAsync(
                     TraceEventType.Information,
                     0,
                     $"{Tags.StartupWindow} Deferred bootstrap complete: {bootstrapCompleteMilestoneMs} ms");
                startupWindow?.SetBootstrapComplete(bootstrapCompleteMilestoneMs);
                EnsureApplicationThemeInitialized();
                PrewarmStartupMainWindow();

                TryExecutePendingStartupLaunch();
            }
            catch (Exception exception)
            {
                // The wait cursor is released first, so the alert below is not shown under it.
                EndStartupLaunchWaitCursor();
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    $"{Tags.StartupWindow} Deferred bootstrap failed: {exception.Message}");
                startupWindow?.SetStatus($"Bootstrap failed: {exception.Message}");
                WrappedRadWindow.Alert(exception.Message);

                // With no startup window left and no visible main window, nothing remains for the
                // user to close, so the app is shut down explicitly.
                if (startupWindow == null
                    && (!startupMainWindowLaunched || Current?.MainWindow?.IsVisible != true))
                {
                    // On the command-line path startupWindow is always null, so a failure before
                    // the main window is visible ends the process here. While the shell is still
                    // open, the user's close goes through OnStartupWindowClosed instead.
                    Shutdown();
                }
            }
        }

        /// <summary>
        /// Idempotent: a second call while the cursor is active is ignored, and nothing happens
        /// when the startup window is off.
        /// </summary>
        internal void BeginStartupLaunchWaitCursor()
        {
            if (!UseStartupWindow || startupLaunchWaitCursorActive)
            {
                return;
            }

            startupLaunchWaitCursorActive = true;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        internal bool IsStartupBootstrapComplete => startupBootstrapComplete;

        /// <summary>
        /// Resets the override only when Begin set it, so a repeated call does not clear a cursor
        /// set elsewhere.
        /// </summary>
        internal void EndStartupLaunchWaitCursor()
        {
            if (!startupLaunchWaitCursorActive)
            {
                return;
            }

            startupLaunchWaitCursorActive = false;
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Called from <see cref="MainWindow.DocumentComplete"/> when the startup launch document is ready.
        /// </summary>
        internal void NotifyStartupDocumentOperationComplete()
        {
            // One-shot: only the first call after a committed OpenFile or NewDocument launch does
            // anything. The main window's clean state is finalized before the splash and the
            // cursor go away. The deferred first-use setup is scheduled last, after the launch
            // timing is closed.
            if (!startupLaunchAwaitingDocumentComplete)
            {
                return;
            }

            startupLaunchAwaitingDocumentComplete = false;
            StartupLaunchTiming.LogPhase("Document load/create complete — clearing wait cursor");

            if (Current?.MainWindow is MainWindow mainWindow)
            {
                mainWindow.FinalizeStartupLaunchDocumentCleanState();
            }

            CloseStartupLaunchTransitionSplash();
            EndStartupLaunchWaitCursor();
            StartupLaunchTiming.CompleteLaunch("document ready");
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"{Tags.StartupWindow} Startup document operation complete — wait cursor cleared.");

            if (Current?.MainWindow is MainWindow deferredMainWindow)
            {
                deferredMainWindow.ScheduleDeferredFirstUseContentRenderedSetup();
            }
        }

        /// <summary>
        /// Unlike the completion path, this runs unconditionally and skips finalizing the
        /// document's clean state and the first-use setup. Calling it with no launch in progress
        /// has no visible effect on the splash or cursor, because those steps check their own
        /// flags.
        /// </summary>
        internal void CancelStartupLaunchWaitCursor()
        {
            startupLaunchAwaitingDocumentComplete = false;
            StartupLaunchTiming.LogPhase("Launch canceled or failed — clearing wait cursor");
            CloseStartupLaunchTransitionSplash();
            EndStartupLaunchWaitCursor();
            StartupLaunchTiming.CompleteLaunch("canceled or failed");
        }

        /// <summary>
        /// Gives feedback before the heavy work starts. Default mode leaves the document-complete
        /// flag false, so only OpenFile and NewDocument wait for
        /// NotifyStartupDocumentOperationComplete. The shell is closed before the splash is shown,
        /// so the splash appears on its own.
        /// </summary>
        private void PrepareImmediateStartupLaunchFeedback(StartupWindowLaunchMode mode, string filePath = null)
        {
            StartupLaunchTiming.BeginLaunch(mode, filePath);
            startupLaunchAwaitingDocumentComplete =
                mode == StartupWindowLaunchMode.OpenFile || mode == StartupWindowLaunchMode.NewDocument;
            StartupLaunchTiming.LogPhase("Wait cursor on");
            BeginStartupLaunchWaitCursor();
            CloseStartupWindowAfterUserCommittedLaunch();
            ShowStartupLaunchTransitionSplash(mode, filePath);
        }

        /// <summary>
        /// Blank and missing template paths are dropped before the save dialog. With three paths of
        /// which one no longer exists, the other two are passed on; if none exist, no dialog
        /// appears and nothing happens. Cancelling the dialog also leaves the shell open.
        /// </summary>
        private void OnStartupCreateFromTemplateRequested(object sender, IReadOnlyList<string> templatePaths)
        {
            if (startupMainWindowLaunched)
            {
                return;
            }

            if (templatePaths == null || templatePaths.Count == 0)
            {
                return;
            }

            var existing = templatePaths.Where(path => !string.IsNullOrWhiteSpace(path) && File.Exists(path)).ToList();
            if (existing.Count == 0)
            {
                return;
            }

            if (!StartupSaveFileDialog.TryPromptForNewCitPath(out string savePath))
            {
                return;
            }

            var launchContext = new StartupWindowLaunchContext
            {
                Mode = StartupWindowLaunchMode.NewDocument,
                FilePath = savePath,
                StartingTemplatePaths = existing,
            };

            QueueStartupLaunchAfterUserDialog(launchContext, savePath);
        }

        /// <summary>
        /// Cancelling the save dialog returns with the shell still open and nothing changed.
        /// </summary>
        private void OnStartupNewDocumentRequested(object sender, EventArgs e)
        {
            if (startupMainWindowLaunched)
            {
                return;
            }

            if (!StartupSaveFileDialog.TryPromptForNewCitPath(out string savePath))
            {
                return;
            }

            var launchContext = new StartupWindowLaunchContext
            {
                Mode = StartupWindowLaunchMode.NewDocument,
                FilePath = savePath,
            };

            QueueStartupLaunchAfterUserDialog(launchContext, savePath);
        }

        /// <summary>
        /// The false argument is passed to the open-file prompt unchanged; cancelling leaves the
        /// shell open.
        /// </summary>
        private void OnStartupOpenFileBrowseRequested(object sender, EventArgs e)
        {
            if (startupMainWindowLaunched)
            {
                return;
            }

            if (!StartupOpenFileDialog.TryPromptForOpenCitPath(out string filePath, false))
            {
                return;
            }

            var launchContext = new StartupWindowLaunchContext
            {
                Mode = StartupWindowLaunchMode.OpenFile,
                FilePath = filePath,
            };

            QueueStartupLaunchAfterUserDialog(launchContext, filePath);
        }

        /// <summary>
        /// Unlike the dialog handlers, this prepares feedback and launches in the same call, with
        /// no dispatcher hop. A path that cannot be resolved is only traced, and the shell stays
        /// open.
        /// </summary>
        private void OnStartupOpenRecentFileRequested(object sender, OpenedFileViewModel openedFile)
        {
            if (!TryResolveRecentFilePath(openedFile, out string filePath))
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Warning,
                    0,
                    $"{Tags.StartupWindow} MRU open skipped — file path missing or not found.");
                return;
            }

            PrepareImmediateStartupLaunchFeedback(StartupWindowLaunchMode.OpenFile, filePath);
            LaunchMainApplicationFromStartup(
                new StartupWindowLaunchContext
                {
                    Mode = StartupWindowLaunchMode.OpenFile,
                    FilePath = filePath,
                },
                startupUiAlreadyPrepared: true);
        }

        /// <summary>
        /// Resolves a recent-file entry to a path on disk (or last known path for remove-from-list).
        /// </summary>
        internal static bool TryResolveRecentFilePath(OpenedFileViewModel openedFile, out string filePath)
        {
            // Checks in order: FileLocation if that file exists, then FilePath if that file
            // exists, then FileLocation even when the file is missing. A blank FileLocation with
            // an existing FilePath returns FilePath. An entry found nowhere on disk but with a
            // non-blank FileLocation still returns true with that location. Only a null entry, or
            // a blank FileLocation with no usable FilePath, returns false.
            filePath = null;

            if (openedFile == null)
            {
                return false;
            }

            if (!string.IsNullOrWhiteSpace(openedFile.FileLocation)
                && File.Exists(openedFile.FileLocation))
            {
                filePath = openedFile.FileLocation;
                return true;
            }

            try
            {
                // Reading or probing FilePath may throw IOException or
                // UnauthorizedAccessException; both are swallowed so the last fallback still runs.
                string cachedPath = openedFile.FilePath;
                if (!string.IsNullOrWhiteSpace(cachedPath) && File.Exists(cachedPath))
                {
                    filePath = cachedPath;
                    return true;
                }
            }
            catch (IOException)
            {
                // Fall through to FileLocation when path cannot be resolved.
            }
            catch (UnauthorizedAccessException)
            {
            }

            if (!string.IsNullOrWhiteSpace(openedFile.FileLocation))
            {
                filePath = openedFile.FileLocation;
                return true;
            }

            return false;
        }

        private void QueueStartupLaunchAfterUserDialog(StartupWindowLaunchContext launchContext, string filePath = null)
        {
            // Feedback is shown now, while the launch itself is queued at Input priority and runs
            // after the current handler has returned.
            PrepareImmediateStartupLaunchFeedback(launchContext.Mode, filePath);

            StartupLaunchTiming.LogPhase("Queued launch after file dialog");
            Dispatcher.BeginInvoke(
                DispatcherPriority.Input,
                new Action(() => LaunchMainApplicationFromStartup(launchContext, startupUiAlreadyPrepared: true)));
        }

        /// <summary>
        /// If bootstrap is still running, the request is stored as pending, replacing any earlier
        /// one. Feedback is prepared unless the caller already did it, and the launch then happens
        /// later from TryExecutePendingStartupLaunch. Once bootstrap is complete, the launch runs
        /// at once.
        /// </summary>
        private void LaunchMainApplicationFromStartup(
            StartupWindowLaunchContext launchContext,
            bool startupUiAlreadyPrepared = false)
        {
            if (startupMainWindowLaunched)
            {
                return;
            }

            if (!startupBootstrapComplete)
            {
                pendingStartupLaunchContext = launchContext;
                StartupLaunchTiming.LogPhase("Launch waiting for deferred bootstrap");
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"{Tags.StartupWindow} Launch queued ({launchContext.Mode}) until deferred bootstrap completes.");
            }

            if (!startupUiAlreadyPrepared)
            {
                PrepareImmediateStartupLaunchFeedback(launchContext.Mode, launchContext.FilePath);
            }

            if (!startupBootstrapComplete)
            {
                return;
            }

            StartupLaunchTiming.LogPhase("Starting main window launch");
            ExecuteStartupLaunch(launchContext);
        }

        private void TryExecutePendingStartupLaunch()
        {
            // The field is cleared before executing, so the same request can never run twice.
            if (pendingStartupLaunchContext == null || startupMainWindowLaunched)
            {
                return;
            }

            StartupWindowLaunchContext launchContext = pendingStartupLaunchContext;
            pendingStartupLaunchContext = null;
            StartupLaunchTiming.LogPhase("Deferred bootstrap complete — executing pending launch");
            ExecuteStartupLaunch(launchContext);
        }

        /// <summary>
        /// Any sign of a launch in progress means the close is part of a handoff and the app keeps
        /// running: the handoff flag, an executed launch, a pending request or an active wait
        /// cursor. Only a close with none of these saves the options and shuts down. If bootstrap
        /// has not registered the storage yet, nothing is saved.
        /// </summary>
        private void OnStartupWindowClosed(object sender, EventArgs e)
        {
            if (startupWindowClosingForLaunch || startupMainWindowLaunched || pendingStartupLaunchContext != null || startupLaunchWaitCursorActive)
            {
                // Programmatic close during launch handoff — keep MainWindow visible and cursor busy.
                if (startupWindowClosingForLaunch)
                {
                    startupWindowClosingForLaunch = false;
                }

                return;
            }

            pendingStartupLaunchContext = null;
            EndStartupLaunchWaitCursor();
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"{Tags.StartupWindow} Startup window closed without launching — shutting down.");
            // Options edited on the startup window are kept, as the main window keeps them on close.
            if (DependencyContainerBootstrapper.DependencyContainer != null
                && DependencyContainerBootstrapper.DependencyContainer.IsRegistered<IWordEnvironmentManagerStorage>())
            {
                DependencyContainerBootstrapper.DependencyContainer.Resolve<IWordEnvironmentManagerStorage>().Save();
            }
            Shutdown();
        }

        /// <summary>
        /// Prefers the storage from the shell. Without it, as on the command-line path where no
        /// shell exists, a new storage is built from the resolved event aggregator. If the
        /// container or its registration is missing, the method leaves the theme untouched.
        /// </summary>
        private void EnsureApplicationThemeInitialized()
        {
            if (startupThemeStorage?.StyleManagerViewModel != null)
            {
                TryApplyStartupApplicationTheme("EnsureApplicationThemeInitialized");
                return;
            }

            if (DependencyContainerBootstrapper.DependencyContainer == null
                || !DependencyContainerBootstrapper.DependencyContainer.IsRegistered<IEventAggregator>())
            {
                return;
            }

            IEventAggregator gridViewSource = DependencyContainerBootstrapper.DependencyContainer.Resolve<IEventAggregator>();
            if (gridViewSource == null)
            {
                return;
            }

            startupThemeStorage = new StyleManagerStorage(gridViewSource, this.ApplicationName);
            TryApplyStartupApplicationTheme("EnsureApplicationThemeInitialized (new storage)");
        }

        private void ExecuteStartupLaunch(StartupWindowLaunchContext launchContext)
        {
            if (startupMainWindowLaunched)
            {
                return;
            }

            // The latch is set before anything else, so re-entry during the show returns
            // immediately. OnLastWindowClose then lets closing the main window end the app.
            startupMainWindowLaunched = true;
            ShutdownMode = ShutdownMode.OnLastWindowClose;

            // The launch request is published on the static Current property before the main
            // window is shown.
            StartupWindowLaunchContext.Current = launchContext;

            StartupLaunchTiming.LogPhase("Scheduling MainWindow creation");
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"{Tags.StartupWindow} Launching main window ({launchContext.Mode}).");

            TryApplyStartupApplicationTheme("ExecuteStartupLaunch");

            UpdateStartupLaunchTransitionSplash("Preparing main window...");
            // When the caller is on the UI thread, the main window is shown before this returns.
            ScheduleMainWindowShow();
        }

        private void CloseStartupWindowAfterUserCommittedLaunch()
        {
            // The handoff flag is raised even when no shell field is set, for example on a second
            // call.
            startupWindowClosingForLaunch = true;

            // The field is cleared and the Closed handler detached before Close, so
            // OnStartupWindowClosed does not run for this shell and later status calls find no
            // shell. A failing Close is only traced, since the shell is already collapsed.
            if (startupWindow != null)
            {
                StartupWindow shell = startupWindow;
                startupWindow = null;
                shell.Closed -= OnStartupWindowClosed;
                shell.Visibility = Visibility.Collapsed;
                try
                {
                    shell.Close();
                }
                catch (Exception ex)
                {
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Warning,
                        0,
                        $"{Tags.StartupWindow} Startup RadWindow.Close failed: {ex.Message}");
                }
            }

            // Sweeps up any other StartupWindow instances the window manager still tracks.
            CloseAnyRemainingStartupRadWindows();

            StartupLaunchTiming.LogPhase("Startup window hidden/closed");
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"{Tags.StartupWindow} Startup window closed after user committed launch.");
        }

        /// <summary>
        /// The matches are copied to an array first, so closing a window cannot change the sequence
        /// being iterated. Each window's Closed handler is detached before it is closed, as in
        /// CloseStartupWindowAfterUserCommittedLaunch.
        /// </summary>
        private void CloseAnyRemainingStartupRadWindows()
        {
            try
            {
                IList<WindowBase> hostWindows = RadWindowManager.Current?.GetWindows();
                if (hostWindows == null)
                {
                    return;
                }

                foreach (StartupWindow shell in hostWindows.OfType<StartupWindow>().ToArray())
                {
                    shell.Closed -= OnStartupWindowClosed;
                    shell.Visibility = Visibility.Collapsed;
                    shell.Close();
                }
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Warning,
                    0,
                    $"{Tags.StartupWindow} RadWindowManager close failed: {ex.Message}");
            }
        }

        /// <summary>
        /// With deferMainWindow true, as RunStartupDeferredBootstrap passes it, this only checks
        /// the container and logs; styles and the main window are handled later by the
        /// startup-window path. With false, it builds a StyleManagerStorage that is not kept and
        /// shows the main window outside test mode.
        /// </summary>
        private void RunOnStartupAfterBootstrap(StartupEventArgs e, bool deferMainWindow)
        {
            if (DependencyContainerBootstrapper.DependencyContainer == null)
            {
                throw new InvalidOperationException("DependencyContainer has not been initialized. Cannot create StyleManagerStorage.");
            }

            if (!deferMainWindow)
            {
                IEventAggregator aggregator = DependencyContainerBootstrapper.DependencyContainer.Resolve<IEventAggregator>();
                if (aggregator == null)
                {
                    throw new InvalidOperationException("Failed to resolve IEventAggregator from DependencyContainer.");
                }

                UpdateStartupProgress("Loading application styles...");
                new StyleManagerStorage(aggregator, this.ApplicationName);
            }

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"Application Opening: {stopwatch.ElapsedMilliseconds} ms");

            if (!IsTestMode && !deferMainWindow)
            {
                ScheduleMainWindowShow();
            }
        }

        /// <summary>
        /// The guard is checked both before queuing and inside the callback, because a launch can
        /// run between the two and must not end with two main windows. A failure leaves the field
        /// null, so GetOrCreateStartupMainWindow falls back to a fresh window.
        /// </summary>
        private void PrewarmStartupMainWindow()
        {
            if (startupPrewarmedMainWindow != null || startupMainWindowLaunched)
            {
                return;
            }

            Dispatcher.BeginInvoke(
                DispatcherPriority.Background,
                new Action(() =>
                {
                    if (startupPrewarmedMainWindow != null || startupMainWindowLaunched)
                    {
                        return;
                    }

                    try
                    {
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Information,
                            0,
                            $"{Tags.StartupWindow} Prewarming MainWindow during startup shell.");

                        GridViewPersistenceProvider.RegisterPersistenceProviders(
                            SolreTro.Windows.GridView.Serialization.PropertyProviderType.GridViewLayout);

                        startupPrewarmedMainWindow = new MainWindow();
                        startupPrewarmedMainWindow.PrewarmVisualTreeForStartupLaunch();

                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Information,
                            0,
                            $"{Tags.StartupWindow} MainWindow prewarm complete: {stopwatch.ElapsedMilliseconds} ms");
                    }
                    catch (Exception ex)
                    {
                        startupPrewarmedMainWindow = null;
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Warning,
                            0,
                            $"{Tags.StartupWindow} MainWindow prewarm failed: {ex.Message}");
                    }
                }));
        }

        /// <summary>
        /// Persistence providers are registered before a MainWindow is constructed on either path;
        /// the prewarmed window registered them when it was built.
        /// </summary>
        private MainWindow GetOrCreateStartupMainWindow()
        {
            if (startupPrewarmedMainWindow != null)
            {
                MainWindow prewarmed = startupPrewarmedMainWindow;
                startupPrewarmedMainWindow = null;
                StartupLaunchTiming.LogPhase("Using prewarmed MainWindow");
                return prewarmed;
            }

            GridViewPersistenceProvider.RegisterPersistenceProviders(
                SolreTro.Windows.GridView.Serialization.PropertyProviderType.GridViewLayout);
            StartupLaunchTiming.LogPhase("Creating MainWindow instance (no prewarm)");
            return new MainWindow();
        }

        /// <summary>
        /// Shows the window synchronously despite its name. On the UI thread it runs at once; from
        /// another thread, Invoke at Send priority blocks the caller until the window is shown. The
        /// transition splash is closed only after Show and Activate, and the optional callback runs
        /// last.
        /// </summary>
        private void ScheduleMainWindowShow(Action afterMainWindowShown = null)
        {
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"Before MainWindow show: {stopwatch.ElapsedMilliseconds} ms");

            void ShowMainWindow()
            {
                UpdateStartupLaunchTransitionSplash("Opening main window...");
                MainWindow mainWindow = GetOrCreateStartupMainWindow();
                mainWindow.PrepareStartupLaunchShow();
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Information,
                    0,
                    $"Main Window Show: {stopwatch.ElapsedMilliseconds} ms");
                StartupLaunchTiming.LogPhase("MainWindow.Show + Activate");
                mainWindow.Show();
                mainWindow.Activate();
                CloseStartupLaunchTransitionSplash();
                afterMainWindowShown?.Invoke();
            }

            if (Dispatcher.CheckAccess())
            {
                ShowMainWindow();
            }
            else
            {
                Dispatcher.Invoke(
                    new Action(ShowMainWindow),
                    DispatcherPriority.Send);
            }
        }

        /// <summary>
        /// Elapsed milliseconds since startup stopwatch began (for startup tracing).
        /// </summary>
        internal static long StartupElapsedMilliseconds =>
            (Current as App)?.stopwatch?.ElapsedMilliseconds ?? 0;

        /// <summary>
        /// Pushes a nested dispatcher frame that ends when a Background-priority callback runs, so
        /// queued work of higher priority runs before this returns. With no application dispatcher
        /// it returns at once.
        /// </summary>
        private static void YieldToUIThread()
        {
            if (Application.Current?.Dispatcher != null)
            {
                DispatcherFrame frame = new DispatcherFrame();
                Application.Current.Dispatcher.BeginInvoke(
                    DispatcherPriority.Background,
                    new DispatcherOperationCallback(ExitFrame),
                    frame);
                Dispatcher.PushFrame(frame);
            }
        }

        /// <summary>
        /// Setting Continue to false ends the nested frame started by PushFrame.
        /// </summary>
        private static object ExitFrame(object frame)
        {
            ((DispatcherFrame)frame).Continue = false;
            return null;
        }

        /// <summary>
        /// Can be called without an App reference. With the startup window on, it routes through
        /// the current App the same way UpdateStartupProgress does. Otherwise the first call shows
        /// the splash with the message and returns; later calls, with the splash active, change its
        /// content synchronously at Render priority. Every failure is swallowed or traced.
        /// </summary>
        internal static void UpdateSplashScreenProgress(string message)
        {
            if (IsTestMode)
            {
                return;
            }

            if (UseStartupWindow)
            {
                if (Application.Current is not App app)
                {
                    return;
                }

                if (app.IsStartupLaunchTransitionSplashActive)
                {
                    app.UpdateStartupLaunchTransitionSplash(message);
                    return;
                }

                app.UpdateStartupWindowProgress(message);
                return;
            }

            try
            {
                if (!RadSplashScreenManager.IsSplashScreenActive)
                {
                    try
                    {
                        SplashScreenDataContext splashSettings =
                            (SplashScreenDataContext)RadSplashScreenManager.SplashScreenDataContext;
                        if (splashSettings != null)
                        {
                            SplashScreenConfigurator.Apply(splashSettings, message);
                            RadSplashScreenManager.Show();
                            StartupTracing.TraceSource.TraceEventAsync(
                                TraceEventType.Verbose,
                                0,
                                $"Splash Screen shown via UpdateSplashScreenProgress: {message}");
                        }
                        // Returns even when the data context is null, in which case nothing is
                        // shown.
                        return;
                    }
                    catch
                    {
                        return; // Silently fail, will show in OnStartup if needed
                    }
                }

                if (Application.Current?.Dispatcher != null)
                {
                    string messageToUpdate = message;
                    try
                    {
                        // Invoke blocks until the content is set; an InvalidOperationException
                        // from a dispatcher that is shutting down is ignored below.
                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() =>
                        {
                            try
                            {
                                if (RadSplashScreenManager.IsSplashScreenActive)
                                {
                                    SplashScreenDataContext splashSettings =
                                        (SplashScreenDataContext)RadSplashScreenManager.SplashScreenDataContext;
                                    if (splashSettings != null)
                                    {
                                        splashSettings.Content = messageToUpdate;
                                        StartupTracing.TraceSource.TraceEventAsync(
                                            TraceEventType.Verbose,
                                            0,
                                            $"Splash screen Content updated: {messageToUpdate}");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                StartupTracing.TraceSource.TraceEventAsync(
                                    TraceEventType.Warning,
                                    0,
                                    $"Failed to update splash screen: {ex.Message}");
                            }
                        }));
                    }
                    catch (InvalidOperationException)
                    {
                        // Dispatcher might be shutting down, ignore
                    }
                    catch (System.Reflection.TargetParameterCountException)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"UpdateSplashScreenProgress exception: {ex.Message}");
            }
        }

        /// <summary>
        /// The unhandled-exception handler is attached before the splash and the bootstrap can
        /// fail, and the bootstrap runs here only when the startup window is off. On the
        /// startup-window path, the early splash shown here is closed by TryHandleStartupWindow
        /// when the shell takes over.
        /// </summary>
        public App()
        {
            // Clean up old log files on startup (keeps logs for 7 days)
            StartupTracing.CleanupOldLogFiles(7);

            stopwatch = new Stopwatch();
            stopwatch.Start();

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"Application Starting - Constructor: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}");

            //Register the unhandled exception event
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ExceptionHandler);

            // Show splash screen as early as possible (in constructor, before OnStartup)
            if (!IsTestMode)
            {
                try
                {
                    var splashSettings = (SplashScreenDataContext)RadSplashScreenManager.SplashScreenDataContext;
                    SplashScreenConfigurator.Apply(splashSettings, CitationEditor.Properties.Resources.SplashScreenContent);
                    RadSplashScreenManager.Show();
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Verbose,
                        0,
                        $"Splash Screen Shown (Early): {stopwatch.ElapsedMilliseconds} ms");
                }
                catch (Exception ex)
                {
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Verbose,
                        0,
                        $"Early splash screen failed (will show in OnStartup): {ex.Message}");
                }
            }

            if (UseStartupWindow)
            {
                // Defer bootstrap until after StartupWindow paints.
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Information,
                    0,
                    $"{Tags.StartupWindow} Constructor: bootstrap deferred until after startup window.");
            }
            else
            {
                // Bootstrap immediately when the startup window is disabled.
                InitializeApplicationBootstrapInConstructor();
            }

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"App Constructor Complete: {stopwatch.ElapsedMilliseconds} ms");
        }

        /// <summary>
        /// The direct path runs only when TryHandleStartupWindow declines. It needs a bootstrapped
        /// container holding IEventAggregator and builds the application styles from it. It then
        /// calls base.OnStartup, registers the context-menu handlers and makes sure the splash is
        /// up before the main window is created.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"OnStartup Begin: {stopwatch.ElapsedMilliseconds} ms");

            if (TryHandleStartupWindow(e))
            {
                return;
            }

            if (DependencyContainerBootstrapper.DependencyContainer == null)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    "DependencyContainer is null in OnStartup");
                throw new InvalidOperationException("DependencyContainer has not been initialized. Cannot create StyleManagerStorage.");
            }

            // CRITICAL: Resolve IEventAggregator - it MUST be registered at this point
            // Bootstrapper is initialized synchronously, so registration should be complete
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"Before IEventAggregator resolution in OnStartup: {stopwatch.ElapsedMilliseconds} ms");

            if (DependencyContainerBootstrapper.DependencyContainer == null)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    "DependencyContainer is null in OnStartup");
                throw new InvalidOperationException("DependencyContainer is null. The bootstrapper may not have completed successfully.");
            }

            bool isRegistered = DependencyContainerBootstrapper.DependencyContainer.IsRegistered<IEventAggregator>();
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"IEventAggregator IsRegistered check in OnStartup: {isRegistered}");

            if (!isRegistered)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    "IEventAggregator is not registered in DependencyContainer. Registration may have failed during bootstrapper initialization.");
                throw new InvalidOperationException(
                    "IEventAggregator is not registered in DependencyContainer. The bootstrapper may not have completed successfully.");
            }

            // Now safely resolve - we KNOW it's registered
            IEventAggregator gridViewSource;
            try
            {
                gridViewSource = DependencyContainerBootstrapper.DependencyContainer.Resolve<IEventAggregator>();
                if (gridViewSource == null)
                {
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Error,
                        0,
                        "IEventAggregator resolved to null from DependencyContainer (even though IsRegistered returned true)");
                    throw new InvalidOperationException(
                        "Failed to resolve IEventAggregator from DependencyContainer. Resolve returned null even though IsRegistered returned true. This indicates a problem with the Unity container resolution.");
                }

                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"IEventAggregator resolved successfully in OnStartup (type: {gridViewSource.GetType().FullName}): {stopwatch.ElapsedMilliseconds} ms");
            }
            catch (Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Error,
                    0,
                    $"Exception resolving IEventAggregator: {ex.GetType().Name} - {ex.Message}\nStack: {ex.StackTrace}");
                // This also catches the null-resolution exception thrown just above and wraps it a
                // second time.
                throw new InvalidOperationException($"Failed to resolve IEventAggregator from DependencyContainer: {ex.Message}", ex);
            }

            // Log what resources are available before StyleManagerStorage
            ResourceDictionary appResources = Application.Current?.Resources;
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"{Tags.ResourceLoad} Before StyleManagerStorage - AppResources null: {appResources == null}, " +
                $"MergedDictionaries: {appResources?.MergedDictionaries?.Count ?? -1}, " +
                $"{stopwatch.ElapsedMilliseconds} ms");

            // Display message indicating that the splash screen is active
            UpdateSplashScreenProgress("Loading application styles...");

            //resolve the container to access the global event aggregator, then load the StyleManager
            StyleManagerStorage applicationStyles = new StyleManagerStorage(gridViewSource, this.ApplicationName);

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"{Tags.ResourceLoad} After StyleManagerStorage ctor - ThemeName: {applicationStyles.StyleManagerViewModel.ThemeName}, " +
                $"MergedDictionaries: {Application.Current.Resources.MergedDictionaries.Count}, " +
                $"{stopwatch.ElapsedMilliseconds} ms");

            // Check if critical resources are now loaded
            bool hasRibbonStyle = Application.Current.Resources.Contains("RadRibbonWindowStyle");
            bool hasIconSources = Application.Current.Resources.Contains("RichTextBoxIconSources");
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"{Tags.ResourceLoad} After ThemeName trigger - MergedDictionaries: {Application.Current.Resources.MergedDictionaries.Count}, " +
                $"RadRibbonWindowStyle: {hasRibbonStyle}, RichTextBoxIconSources: {hasIconSources}, " +
                $"{stopwatch.ElapsedMilliseconds} ms");

            base.OnStartup(e);

            // Register the application-wide context menu close handlers.
            ContextMenuCloseUtility.RegisterApplicationHandlers();

            // Log that document opening has started
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Information,
                0,
                $"Application Opening: {stopwatch.ElapsedMilliseconds} ms");

            if (!IsTestMode && !RadSplashScreenManager.IsSplashScreenActive)
            {
                var splashSettings = (SplashScreenDataContext)RadSplashScreenManager.SplashScreenDataContext;
                SplashScreenConfigurator.Apply(splashSettings, CitationEditor.Properties.Resources.SplashScreenContent);
                RadSplashScreenManager.Show();
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"Splash Screen Called (OnStartup): {stopwatch.ElapsedMilliseconds} ms");
            }
            else if (RadSplashScreenManager.IsSplashScreenActive)
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"Splash Screen Already Active (from constructor): {stopwatch.ElapsedMilliseconds} ms");
            }

            // In test mode the main window is built and shown at once; otherwise that work is
            // queued at Background priority below.
            if (IsTestMode)
            {
                // In test mode, skip deferred initialization
                GridViewPersistenceProvider.RegisterPersistenceProviders(
                    SolreTro.Windows.GridView.Serialization.PropertyProviderType.GridViewLayout);
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"Before MainWindow creation (Test Mode): {stopwatch.ElapsedMilliseconds} ms");
                MainWindow mainWindow = new MainWindow();
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"After MainWindow creation (Test Mode): {stopwatch.ElapsedMilliseconds} ms");
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Information,
                    0,
                    $"Main Window Show (Test Mode): {stopwatch.ElapsedMilliseconds} ms");
                mainWindow.Show();
            }
            else
            {
                // Defer heavy initialization to ensure splash screen is visible first
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"Before Dispatcher.BeginInvoke for MainWindow creation: {stopwatch.ElapsedMilliseconds} ms");
                // Background priority lets pending render and input work, including the splash,
                // run before the main window is built.
                Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        Stopwatch callbackSw = Stopwatch.StartNew();
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Verbose,
                            0,
                            $"BeginInvoke callback started: {stopwatch.ElapsedMilliseconds} ms (elapsed in callback: {callbackSw.ElapsedMilliseconds} ms)");

                        // Register grid persistence providers now that UI is visible.
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Verbose,
                            0,
                            $"Before GridViewPersistenceProvider registration: {stopwatch.ElapsedMilliseconds} ms");
                        GridViewPersistenceProvider.RegisterPersistenceProviders(
                            SolreTro.Windows.GridView.Serialization.PropertyProviderType.GridViewLayout);
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Verbose,
                            0,
                            $"After GridViewPersistenceProvider registration: {stopwatch.ElapsedMilliseconds} ms");

                        // Show main window
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Verbose,
                            0,
                            $"Before MainWindow creation: {stopwatch.ElapsedMilliseconds} ms");
                        // Update splash screen before heavy work
                        UpdateSplashScreenProgress("Creating main window...");

                        MainWindow mainWindow = new MainWindow();
                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Verbose,
                            0,
                            $"After MainWindow creation: {stopwatch.ElapsedMilliseconds} ms");

                        // Update splash screen before showing window
                        UpdateSplashScreenProgress("Almost ready...");

                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Information,
                            0,
                            $"Main Window Show Scheduled: {stopwatch.ElapsedMilliseconds} ms");

                        // Show window relatively quickly but prioritize splash screen visibility
                        // Trace before Show() to see if we're blocked
                        System.Diagnostics.TraceSource traceSource = StartupTracing.TraceSource;
                        // Unlike the async tracing elsewhere, these lines are written and flushed
                        // synchronously around Show.
                        traceSource.TraceEvent(TraceEventType.Verbose, 0,
                            $"mainWindow.Show() about to be called: {stopwatch.ElapsedMilliseconds} ms");
                        traceSource.Flush();
                        Stopwatch showSw = Stopwatch.StartNew();

                        // Just show the window - splash screen will close on Activated event
                        mainWindow.Show();

                        traceSource.TraceEvent(TraceEventType.Verbose, 0,
                            $"mainWindow.Show() returned (took {showSw.ElapsedMilliseconds} ms): {stopwatch.ElapsedMilliseconds} ms total");
                        traceSource.Flush();

                        StartupTracing.TraceSource.TraceEventAsync(
                            TraceEventType.Verbose,
                            0,
                            $"BeginInvoke callback complete - window shown, waiting for activation: {stopwatch.ElapsedMilliseconds} ms (callback duration: {callbackSw.ElapsedMilliseconds} ms)");
                    }),
                    DispatcherPriority.Background);

                StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Verbose,
                        0,
                        $"Dispatcher.BeginInvoke scheduled for MainWindow creation: {stopwatch.ElapsedMilliseconds} ms");
            }
        }

        /// <summary>
        /// Only the first activation closes the splash and stops the stopwatch, so the logged total
        /// runs from the constructor to that activation. For example, 4210 elapsed ms is logged as
        /// "4210 ms (4.21 seconds)". Later activations only trace that they were skipped.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"OnActivated called (loaded={loaded}): {stopwatch.ElapsedMilliseconds} ms");
            base.OnActivated(e);

            if (!loaded)
            {
                loaded = true; //Short-circuit the operation to avoid having the start time written over by a new window (will only execute onmainwindow loading)
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"OnActivated processing start: {stopwatch.ElapsedMilliseconds} ms");

                if (!IsTestMode && RadSplashScreenManager.IsSplashScreenActive)
                {
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Verbose,
                        0,
                        $"Before RadSplashScreenManager.Close(): {stopwatch.ElapsedMilliseconds} ms");
                    RadSplashScreenManager.Close();
                    StartupTracing.TraceSource.TraceEventAsync(
                        TraceEventType.Verbose,
                        0,
                        $"After RadSplashScreenManager.Close(): {stopwatch.ElapsedMilliseconds} ms");
                }

                // Stop the stopwatch and log the startup time
                stopwatch.Stop();
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Information,
                    0,
                    $"Application Opened: {stopwatch.ElapsedMilliseconds} ms ({stopwatch.Elapsed.TotalSeconds:F2} seconds)");
                StartupTracing.TraceSource.FlushAsync();
            }
            else
            {
                StartupTracing.TraceSource.TraceEventAsync(
                    TraceEventType.Verbose,
                    0,
                    $"OnActivated skipped (already processed): {stopwatch.ElapsedMilliseconds} ms");
            }
        }

        /// <summary>
        /// Generic catch for uncaught application exceptions to log and shutdown the program.
        /// </summary>
        /// <param name="sender">The object where the handler is attached.</param>
        /// <param name="args">Event data for the event.</param>
        private void ExceptionHandler(object sender, UnhandledExceptionEventArgs args)
        {
            // The UI trace and the exception logger both receive the exception before the splash
            // is closed and the error dialog is shown. When the dialog returns true, a new process
            // of the same executable is started before this one shuts down.
            Exception ex = (Exception)args.ExceptionObject;

            UITracing.TraceSource.TraceEvent(TraceEventType.Critical, (int)CitationEditor.EventIds.Exception, ex.ToString());
            SolreTro.ExceptionLogger.Log(ex);

            if (RadSplashScreenManager.IsSplashScreenActive)
            {
                RadSplashScreenManager.Close();
            }

            if (CommonDialogs.ShowErrorMessage(ex))
            {
                Process.Start(Process.GetCurrentProcess().MainModule.FileName);
            }

            Shutdown();
        }
    }
}
