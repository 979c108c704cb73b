using System;
using SolreTro.Windows.Docking;
using SolreTro.Windows.Help;
using Telerik.Windows.Controls.Docking;

namespace CitationEditor.Helpers;

/// <summary>
/// Provides utility methods for loading help or user help.
/// </summary>
public class UserHelpUtility
{
    public const string HelpPaneContentResourceKey = "HelpTopicControl";
    private readonly HelpManager helpManager;
    private readonly ViewModels.MainWindowViewModel mainWindowViewModel;
    private readonly Telerik.Windows.Controls.RadDocking radDocking;

    /// <summary>
    /// Initializes a new instance of the <see cref="UserHelpUtility"/> class.
    /// </summary>
    /// <param name="mainWindowViewModel">The main window view model containing license information.</param>
    public UserHelpUtility(ViewModels.MainWindowViewModel mainWindowViewModel, Telerik.Windows.Controls.RadDocking radDocking)
    {
        // The help manager is created here with only its source address. Its topics are fetched
        // later by LoadHelpData.
        helpManager = new HelpManager(new HelpApplicationInfo("in8Cite",
            "https://help.example/static/cite/HelpTopics.json"));
        this.mainWindowViewModel = mainWindowViewModel;
        this.radDocking = radDocking;
    }

    public HelpManager HelpManager => helpManager;

    /// <summary>
    /// Loads help data from the server.
    /// </summary>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public System.Threading.Tasks.Task LoadHelpData()
    {
        // Only an exception thrown before the task is returned is caught and shown here. A failure
        // inside the returned task reaches whoever awaits it.
        try
        {
            return HelpManager.LoadFromServerAsync();
        }
        catch (HelpContentNotAvailableException ex)
        {
            SolreTro.Windows.Dialogs.WrappedRadWindow.Alert(ex.Message);
        }

        // After the alert, a completed task is returned so callers can await the result the same
        // way either way.
        return System.Threading.Tasks.Task.CompletedTask;
    }

    /// <summary>
    /// Shows the in8Cite About window.
    /// </summary>
    public void ShowHelpAbout()
    {
        // Ensure we're on the UI thread and Application.Current is available
        if (System.Windows.Application.Current == null ||
            System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
        {
            // Returns without showing anything and without an error when there is no running
            // application or the caller is not on an STA thread.
            return;
        }

        var helpAboutViewModel = new SolreTro.Windows.Help.ViewModels.HelpAboutViewModel
        {
            ApplicationName = Properties.Resources.AboutApplicationName,
            // Show in8Cite Logo in the about window
            ApplicationImageResourceKey = "In8SymbolCyanSmall",
            ApplicationUri = new UriBuilder(Properties.Resources.AboutApplicaitonUri).Uri,
            Text = Properties.Resources.AboutApplicaitonText,
            TrainingVideosUri = new UriBuilder(Properties.Resources.TrainingVideosUrl).Uri,
            LicenseType = mainWindowViewModel.LocalLicenseInformation?.GetLicenseType(),//Local License Type
            LicenseKey = mainWindowViewModel.LocalLicenseInformation?.Key,//local License Key
        };

        var aboutWindow = new HelpAboutWindow() { Owner = System.Windows.Application.Current?.MainWindow, WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner, DataContext = helpAboutViewModel };
        aboutWindow.ShowDialog();
    }

    /// <summary>
    /// Shows the in8Cite help panel.
    /// </summary>
    public void ShowHelpPanel()
    {
        if (HelpManager == null)
        {
            Telerik.Windows.Controls.RadWindow.Alert("Help is not currently enabled.");
            return;
        }

        // Show the HelpManager in the Telerik RadDocking Window
        ShowHelpPanelInternal();
    }

    /// <summary>
    /// Shows the in8Cite startup help video.
    /// </summary>
    /// <returns>
    /// true, if the user has selected not to show the startup video when in8Cite is launched.
    /// false, otherwise.
    /// </returns>
    public bool ShowStartupVideo()
    {
        // A startup topic saved in preferences takes priority. Otherwise the named startup video
        // is used. If neither exists, no window opens and the method returns false.
        var helpTopicItemViewModel = HelpManager.GetStartupHelpTopicItemViewModel();

        // If no startup topic in preferences, run the startup video
        helpTopicItemViewModel ??= HelpManager.GetHelpTopicItemViewModel(Properties.Resources.StartUpVideoName);

        if (helpTopicItemViewModel != null)
        {
            var helpStartupVideoWindow = new HelpStartupVideoWindow() { Owner = System.Windows.Application.Current?.MainWindow, WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner };
            // The window supplies its own StartupVideoViewModel as DataContext. This cast throws
            // if it supplies anything else.
            var viewModel = (ViewModels.StartupVideoViewModel)helpStartupVideoWindow.DataContext;

            try
            {
                viewModel.HelpTopicItemViewModel = helpTopicItemViewModel;

                // While the dialog is open, each toggle of HideIntroductionVideo is pushed to the
                // main view model at once, not only when the dialog closes.
                viewModel.PropertyChanged += StartupVideoViewModel_PropertyChanged;

                helpStartupVideoWindow.ShowDialog();
            }
            finally
            {
                // Unsubscribing in finally detaches this handler from the view model even if
                // ShowDialog throws.
                viewModel.PropertyChanged -= StartupVideoViewModel_PropertyChanged;
            }

            // This is read after the dialog closes, so it holds the user's final choice.
            return viewModel.HideIntroductionVideo;
        }
        else
            return false;
    }

    private void StartupVideoViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only HideIntroductionVideo changes are forwarded, so other property changes on the view
        // model leave the preference alone.
        if (sender is ViewModels.StartupVideoViewModel viewModel && e.PropertyName == nameof(ViewModels.StartupVideoViewModel.HideIntroductionVideo))
            this.mainWindowViewModel.UpdateHideIntroductionVideo(viewModel.HideIntroductionVideo);
    }

    private void ShowHelpPanelInternal()
    {
        if (HelpManager == null)
            return;

        var radDocking = this.radDocking;
        if (radDocking is null)
            return;

        // The pane always gets the help manager as its data context and HelpManager.DockPaneName
        // as its header.
        radDocking.ShowOrCreateRadPane(new RadPaneCreateOptions()
        {
            ContainerInitialPosition = DockState.DockedLeft,
            ContainerName = "radSplitContainerHelp",
            ContainerOrientation = System.Windows.Controls.Orientation.Vertical,
            ContentResourceKey = HelpPaneContentResourceKey,
            PaneGroupVerticalAlignment = System.Windows.VerticalAlignment.Stretch,
            PaneHeader = HelpManager.DockPaneName,
            DataContext = HelpManager,
            CanDockInDocumentHost = false,
        });
    }
}
