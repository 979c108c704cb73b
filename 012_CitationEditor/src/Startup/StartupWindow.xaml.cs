/*
 * Runs the startup window in two phases so something paints quickly: CreateShellForFastShow builds
 * a plain dark window with a text block, and FinishThemedSetup later loads the XAML, applies the
 * saved theme, sets up navigation and opens the Home section. The isThemedContentLoaded flag
 * separates the phases; status updates and navigation check it because the named controls exist
 * only after InitializeComponent. Each navigation section gets its view from a factory, and its
 * data is loaded once, on the thread pool, with results applied back on the dispatcher. Account
 * and Options loading also waits for the App bootstrap to finish. Requests from the view model are
 * raised again as this window's public events.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using CitationEditor.Ribbon;
using CitationEditor.ViewModels;
using SolreTro.Windows.StyleManager;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Controls;

namespace CitationEditor.Startup;

/// <summary>
/// Lightweight startup window shown before the main objects report editor loads.
/// </summary>
public partial class StartupWindow : RadWindow
{
    /// <summary>
    /// Created with the window, so SetStatus and SetBootstrapComplete can record values in it even
    /// while only the shell is shown.
    /// </summary>
    private readonly StartupWindowViewModel viewModel = new();

    private StartupNavigationContentFactory navigationContentFactory;
    /// <summary>
    /// Starts at -1 cast to the enum, so the first NavigateToSection call does not take the
    /// same-section early return, unless a section has that value.
    /// </summary>
    private StartupNavigationSection currentSection = (StartupNavigationSection)(-1);
    private bool loadMilestoneLogged;
    /// <summary>
    /// One-shot guards, one for each lazily loaded section; each is set when its load starts and
    /// never reset, so a failed load is not retried.
    /// </summary>
    private bool homeRecentFilesLoadStarted;
    private bool newTemplatesLoadStarted;
    private bool accountInfoLoadStarted;
    private bool userOptionsLoadStarted;
    private bool isThemedContentLoaded;
    /// <summary>
    /// Holds the bootstrap-complete text that arrives before themed setup; FinishThemedSetup shows
    /// it and clears it.
    /// </summary>
    private string pendingBootstrapMessage;

    private StartupWindow(bool deferInitialize)
    {
        // With false, the XAML, icon and navigation are set up at once and no saved theme is
        // applied.
        if (!deferInitialize)
        {
            InitializeComponent();
            ApplyWindowIcon();
            InitializeNavigation();
            isThemedContentLoaded = true;
        }
    }

    /// <summary>
    /// Gets the startup window view model.
    /// </summary>
    public StartupWindowViewModel ViewModel => viewModel;

    /// <summary>
    /// Creates a minimal shell window for fast paint before themed content loads.
    /// </summary>
    public static StartupWindow CreateShellForFastShow()
    {
        // A fixed 960 by 600 window with hard-coded dark colours; until themed setup runs, its
        // text block is where SetStatus writes.
        var window = new StartupWindow(true)
        {
            Width = 960d,
            Height = 600d,
            WindowStartupLocation = WindowStartupLocation.CenterScreen,
            Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(30, 30, 30)),
            Content = new TextBlock
            {
                Text = "Applying saved theme…",
                Margin = new Thickness(24),
                Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(224, 224, 224)),
                FontSize = 14,
                TextWrapping = TextWrapping.Wrap
            }
        };

        return window;
    }

    /// <summary>
    /// Completes themed content and navigation after the startup window has been shown.
    /// </summary>
    /// <param name="applicationName">Application settings namespace for theme storage.</param>
    /// <param name="themeStorage">Loaded style manager storage.</param>
    public void FinishThemedSetup(string applicationName, out StyleManagerStorage themeStorage)
    {
        // Runs here instead of in the constructor for the shell path, and must come before
        // anything that touches named controls such as StatusText or NavigationView.
        InitializeComponent();
        ApplyWindowIcon();

        // The theme dictionaries go into this window's resources first, because the chrome and
        // navigation styles applied next are looked up there.
        themeStorage = StartupSavedThemeApplicator.ApplySavedThemeTo(this, applicationName);
        StartupSavedThemeApplicator.ApplyRadWindowChrome(this);
        ApplyNavigationViewThemeStyles();
        InitializeNavigation();
        // Must be set before the Home navigation below, because NavigateToSection does nothing
        // while the flag is false.
        isThemedContentLoaded = true;

        Loaded += OnLoaded;

        // Opening Home starts the recent-files load, which replaces this with its loading message;
        // a pending bootstrap message then replaces that in turn.
        viewModel.StatusMessage = "Select a section from the navigation pane.";
        StatusText.Text = viewModel.StatusMessage;

        NavigateToSection(StartupNavigationSection.Home, selectTopNavItem: true);
        if (pendingBootstrapMessage is not null)
        {
            viewModel.StatusMessage = pendingBootstrapMessage;
            StatusText.Text = pendingBootstrapMessage;
            pendingBootstrapMessage = null;
        }

        // Forces a layout pass so ActualWidth and ActualHeight reflect the themed content before
        // the window is centred.
        UpdateLayout();
        CenterOnScreen();
    }

    private void CenterOnScreen()
    {
        // Uses the measured size if there is one, else the set size, else 960 by 600. For example,
        // a 1920 by 1040 work area at 0,0 with a 960 by 600 window gives Left 480 and Top 220.
        var width = ActualWidth > 0 ? ActualWidth : Width;
        var height = ActualHeight > 0 ? ActualHeight : Height;
        if (width <= 0)
        {
            width = 960d;
        }

        if (height <= 0)
        {
            height = 600d;
        }

        var workArea = SystemParameters.WorkArea;
        // Switched to Manual so the Left and Top values set below take effect.
        WindowStartupLocation = WindowStartupLocation.Manual;
        Left = workArea.Left + ((workArea.Width - width) / 2);
        Top = workArea.Top + ((workArea.Height - height) / 2);
    }

    /// <summary>Raised when the user requests a new citation report document.</summary>
    public event EventHandler NewDocumentRequested;

    /// <summary>Raised when the user requests opening a report from file.</summary>
    public event EventHandler OpenFileBrowseRequested;

    /// <summary>Raised when the user chooses a single recent file to open.</summary>
    public event EventHandler<OpenedFileViewModel> OpenRecentFileRequested;

    /// <summary>Raised when the user creates a report from one or more templates.</summary>
    public event EventHandler<IReadOnlyList<string>> CreateFromTemplateRequested;

    /// <summary>
    /// Updates the status bar message.
    /// </summary>
    /// <param name="message">Status text.</param>
    public void SetStatus(string message)
    {
        // The view model always receives the text; where it is shown depends on the phase:
        // StatusText after themed setup, or the shell's text block while that is still the
        // content.
        viewModel.StatusMessage = message;

        if (isThemedContentLoaded)
        {
            StatusText.Text = message;
        }
        else if (Content is TextBlock shellText)
        {
            shellText.Text = message;
        }
    }

    /// <summary>
    /// Updates shell content when background startup work has finished.
    /// </summary>
    /// <param name="bootstrapElapsedMilliseconds">Background bootstrap duration in milliseconds.</param>
    public void SetBootstrapComplete(long bootstrapElapsedMilliseconds)
    {
        // Sets the ready flag at once in both phases; only showing the message is postponed while
        // the shell is up.
        viewModel.IsApplicationReady = true;
        var bootstrapMessage = $"Ready. Background bootstrap finished at {bootstrapElapsedMilliseconds} ms.";

        // While the shell is shown, the message is kept and shown once themed setup finishes.
        if (!isThemedContentLoaded)
        {
            pendingBootstrapMessage = bootstrapMessage;
            return;
        }

        viewModel.StatusMessage = bootstrapMessage;
        StatusText.Text = bootstrapMessage;
    }

    private void ApplyNavigationViewThemeStyles()
    {
        // Each style is applied only if the theme put it in the window's resources; otherwise the
        // control keeps its default.
        if (Resources.Contains("RadNavigationViewStyle") && Resources["RadNavigationViewStyle"] is Style navigationViewStyle)
        {
            NavigationView.Style = navigationViewStyle;
        }

        // The converter is given this window, whose resources now hold the theme and the merged
        // navigation icons dictionary.
        if (Resources["StartupResourceIconConverter"] is StartupResourceIconConverter resourceIconConverter)
        {
            resourceIconConverter.SetResourceRoot(this);
        }

        NavigationView.ItemContainerStyle = CreateNavigationItemContainerStyle();
    }

    private Style CreateNavigationItemContainerStyle()
    {
        // The item style is based on the theme's item style when that exists, so theme visuals are
        // kept and only the icon setters are added.
        var itemStyle = new Style(typeof(RadNavigationViewItem));
        if (Resources.Contains("RadNavigationViewItemStyle") && Resources["RadNavigationViewItemStyle"] is Style baseStyle)
        {
            itemStyle.BasedOn = baseStyle;
        }

        // The as cast gives null if the resource is missing or is not a converter; the image
        // binding then gets no converter.
        var iconConverter = Resources["StartupResourceIconConverter"] as System.Windows.Data.IValueConverter;

        // Each item's Icon is bound to the IconKey of its item view model, so the icon content is
        // a key, not an image.
        itemStyle.Setters.Add(new Setter(RadNavigationViewItem.IconProperty, new Binding(nameof(StartupNavigationItemViewModel.IconKey))));

        var iconTemplate = new DataTemplate();
        var imageFactory = new FrameworkElementFactory(typeof(Image));
        imageFactory.SetValue(FrameworkElement.WidthProperty, 16d);
        imageFactory.SetValue(FrameworkElement.HeightProperty, 16d);
        imageFactory.SetValue(Image.StretchProperty, Stretch.Uniform);
        // A binding with no path uses the template's data item, which is the icon key, and the
        // converter turns that key into the image source.
        imageFactory.SetBinding(Image.SourceProperty, new Binding
        {
            Converter = iconConverter
        });
        iconTemplate.VisualTree = imageFactory;

        itemStyle.Setters.Add(new Setter(RadNavigationViewItem.IconTemplateProperty, iconTemplate));

        return itemStyle;
    }

    private void InitializeNavigation()
    {
        // Runs once in each construction path; running it again would subscribe the forwarding
        // handlers twice and raise each event twice.
        DataContext = viewModel;
        navigationContentFactory = new StartupNavigationContentFactory(viewModel);

        viewModel.NewDocumentRequested += (_, _) => NewDocumentRequested?.Invoke(this, EventArgs.Empty);
        // View-model requests to change section also update the selected top navigation item.
        viewModel.NavigationSectionRequested += (_, section) => NavigateToSection(section, selectTopNavItem: true);
        viewModel.OpenFileBrowseRequested += (_, _) => OpenFileBrowseRequested?.Invoke(this, EventArgs.Empty);
        viewModel.OpenRecentFileRequested += (_, file) => OpenRecentFileRequested?.Invoke(this, file);
        viewModel.CreateFromTemplateRequested += (_, templatePaths) => CreateFromTemplateRequested?.Invoke(this, templatePaths);
    }

    private void NavigateToSection(StartupNavigationSection section, bool selectTopNavItem = false)
    {
        if (!isThemedContentLoaded)
        {
            return;
        }

        viewModel.SelectedSection = section;

        if (selectTopNavItem)
        {
            // Finds the matching top item by position; footer sections are not in NavigationItems,
            // so no item is selected for them.
            for (var index = 0; index < viewModel.NavigationItems.Count; index++)
            {
                if (viewModel.NavigationItems[index].Section == section)
                {
                    NavigationView.SelectedIndex = index;
                    break;
                }
            }
        }

        // Skips rebuilding when the same section is requested again; the null check lets the first
        // real navigation through.
        if (currentSection == section && NavigationContentHost.Content is not null)
        {
            return;
        }

        currentSection = section;

        // The view is swapped in first so that section loaders, which look for the view through
        // the factory, can find it.
        NavigationContentHost.Content = navigationContentFactory.GetOrCreate(section);
        EnsureSectionInitialized(section);
    }

    private void EnsureSectionInitialized(StartupNavigationSection section)
    {
        // Sections not listed here have no data to load.
        switch (section)
        {
            case StartupNavigationSection.Home:
                EnsureHomeRecentFilesLoaded();
                break;
            case StartupNavigationSection.New:
                EnsureNewCitationTemplatesLoaded();
                break;
            case StartupNavigationSection.Account:
                EnsureAccountInfoLoaded();
                break;
            case StartupNavigationSection.Options:
                EnsureUserOptionsLoaded();
                break;
        }
    }

    private void EnsureAccountInfoLoaded()
    {
        if (accountInfoLoadStarted)
        {
            return;
        }

        // The flag is set before the load starts so repeated navigation does not start it twice;
        // the task is not awaited, and its errors are caught inside.
        accountInfoLoadStarted = true;
        _ = LoadAccountInfoAsync();
    }

    private async Task LoadAccountInfoAsync()
    {
        try
        {
            // Polls every 100 ms until the App reports that bootstrap is complete; if the current
            // application is not App, it does not wait.
            while (Application.Current is App app && !app.IsStartupBootstrapComplete)
            {
                await Task.Delay(100);
            }

            // The loading runs on the thread pool, and the control creation and binding below run
            // on the dispatcher.
            var aboutViewModel = await Task.Run(StartupAccountInfoLoader.LoadAboutViewModel);

            await Dispatcher.InvokeAsync(() =>
            {
                var accountView = GetStartupAccountView();
                if (accountView is not null)
                {
                    var licenseFeaturesControl = StartupAccountInfoLoader.CreateLicenseFeaturesControl();
                    accountView.BindAccountInfo(aboutViewModel, licenseFeaturesControl);
                }
            });
        }
        catch
        {
            // On any failure the About control only stops showing its loading state; no error is
            // shown and the load is not retried.
            await Dispatcher.InvokeAsync(() =>
            {
                var accountView = GetStartupAccountView();
                if (accountView is not null)
                {
                    accountView.AboutControl.IsLoading = false;
                }
            });
        }
    }

    private StartupAccountView GetStartupAccountView()
    {
        if (!navigationContentFactory.IsLoaded(StartupNavigationSection.Account))
        {
            return null;
        }

        var content = navigationContentFactory.GetOrCreate(StartupNavigationSection.Account);

        // The factory may return the view wrapped in a Border, so the child is checked first and
        // then the content itself.
        if (content is Border themedContainer && themedContainer.Child is StartupAccountView startupAccountView)
        {
            return startupAccountView;
        }

        return content as StartupAccountView;
    }

    private void EnsureUserOptionsLoaded()
    {
        if (userOptionsLoadStarted)
        {
            return;
        }

        userOptionsLoadStarted = true;
        _ = LoadUserOptionsAsync();
    }

    private async Task LoadUserOptionsAsync()
    {
        try
        {
            while (Application.Current is App app && !app.IsStartupBootstrapComplete)
            {
                await Task.Delay(100);
            }

            var host = await Task.Run(StartupUserOptionsLoader.CreateHost);

            await Dispatcher.InvokeAsync(() =>
            {
                var optionsView = GetStartupOptionsView();
                // The null-conditional call skips binding when the Options view has not been
                // created.
                optionsView?.BindUserOptions(host);
            });
        }
        catch
        {
            await Dispatcher.InvokeAsync(() =>
            {
                var optionsView = GetStartupOptionsView();
                optionsView?.ShowLoadFailed();
            });
        }
    }

    private StartupOptionsView GetStartupOptionsView()
    {
        if (!navigationContentFactory.IsLoaded(StartupNavigationSection.Options))
        {
            return null;
        }

        var content = navigationContentFactory.GetOrCreate(StartupNavigationSection.Options);

        if (content is Border themedContainer && themedContainer.Child is StartupOptionsView startupOptionsView)
        {
            return startupOptionsView;
        }

        return content as StartupOptionsView;
    }

    private void EnsureNewCitationTemplatesLoaded()
    {
        if (newTemplatesLoadStarted)
        {
            return;
        }

        newTemplatesLoadStarted = true;
        // The loading flag is set on the UI thread before the background work, so the New view
        // shows its loading state at once.
        viewModel.IsLoadingCitationTemplates = true;
        _ = LoadCitationTemplatesAsync();
    }

    private async Task LoadCitationTemplatesAsync()
    {
        try
        {
            var templates = await Task.Run(StartupTemplatesLoader.LoadCitationTemplates);

            await Dispatcher.InvokeAsync(() =>
            {
                viewModel.CitationTemplateManagement = templates;
                viewModel.IsLoadingCitationTemplates = false;

                // The tree is expanded only if the New view already exists; templates stored in
                // the view model are still there when it is created later.
                if (navigationContentFactory.IsLoaded(StartupNavigationSection.New))
                {
                    var newView = GetStartupNewView();
                    newView?.ExpandTemplatesTree();
                }
            });
        }
        catch
        {
            await Dispatcher.InvokeAsync(() => viewModel.IsLoadingCitationTemplates = false);
        }
    }

    private StartupNewView GetStartupNewView()
    {
        if (!navigationContentFactory.IsLoaded(StartupNavigationSection.New))
        {
            return null;
        }

        var content = navigationContentFactory.GetOrCreate(StartupNavigationSection.New);

        if (content is Border themedContainer && themedContainer.Child is StartupNewView startupNewView)
        {
            return startupNewView;
        }

        return content as StartupNewView;
    }

    private void EnsureHomeRecentFilesLoaded()
    {
        if (homeRecentFilesLoadStarted)
        {
            return;
        }

        homeRecentFilesLoadStarted = true;
        // The status text is written directly because this runs only after themed setup, when
        // StatusText exists.
        viewModel.IsLoadingRecentFiles = true;
        viewModel.StatusMessage = "Loading recent files…";
        StatusText.Text = viewModel.StatusMessage;

        _ = LoadRecentFilesAsync();
    }

    private async Task LoadRecentFilesAsync()
    {
        try
        {
            var recentFiles = await Task.Run(StartupMruLoader.LoadRecentFiles);

            // Queued at Background priority, so the list is applied after more urgent dispatcher
            // work such as input and rendering.
            await Dispatcher.InvokeAsync(() =>
            {
                viewModel.RecentFiles = recentFiles;
                viewModel.IsLoadingRecentFiles = false;

                // The "none found" message is shown only if the user is still on Home, so it does
                // not replace another section's status.
                if (recentFiles.Count == 0 && viewModel.SelectedSection == StartupNavigationSection.Home)
                {
                    viewModel.StatusMessage = "No recent files found.";
                    StatusText.Text = viewModel.StatusMessage;
                }
            }, System.Windows.Threading.DispatcherPriority.Background);
        }
        catch
        {
            // On failure only the loading flag is cleared; RecentFiles keeps its earlier value.
            viewModel.IsLoadingRecentFiles = false;
        }
    }

    private void NavigationView_OnSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        if (NavigationView.SelectedItem is StartupNavigationItemViewModel item)
        {
            // The selection already matches, so the top item is not selected again.
            NavigateToSection(item.Section);
        }
    }

    private void FooterNavItem_OnClick(object sender, RoutedEventArgs e)
    {
        if (sender is RadNavigationViewItem navigationItem && navigationItem.Tag is StartupNavigationSection section)
        {
            // Clearing the top selection raises SelectionChanged with no item, which the handler
            // above ignores.
            NavigationView.SelectedItem = null;
            NavigateToSection(section);
        }
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Loaded can fire more than once; only the first time is logged as the visible milestone.
        if (loadMilestoneLogged)
        {
            return;
        }

        loadMilestoneLogged = true;
        var milestone = App.StartupElapsedMilliseconds;
        StartupWindowTracing.LogMilestone("StartupWindow Loaded (visible)", milestone);
    }

    private void ApplyWindowIcon()
    {
        this.SetValue(System.Windows.Window.IconProperty, BitmapFrame.Create(new Uri("pack://application:,,,/Resources/AppIcon.ico", UriKind.Absolute)));
    }
}
