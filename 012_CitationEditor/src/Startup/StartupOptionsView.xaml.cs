using SolreTro.Windows.Controls;
using Telerik.Windows.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CitationEditor.Ribbon;

namespace CitationEditor.Startup;

/// <summary>
/// Hosts general user options in the startup Options navigation section.
/// </summary>
public partial class StartupOptionsView : UserControl
{
    /// <summary>
    /// Implicit styles for these control types are copied from application resources onto the
    /// options panel, so they resolve there even though the window carries its own theme
    /// dictionaries.
    /// </summary>
    private static readonly Type[] ApplicationResolvedControlTypes =
    [
        typeof(FilePathPicker),
        typeof(RadWatermarkTextBox)
    ];

    /// <summary>
    /// Initializes a new instance of the <see cref="StartupOptionsView"/> class.
    /// </summary>
    public StartupOptionsView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Binds user options and applies implicit control styles from the current startup theme.
    /// </summary>
    /// <param name="host">User options host and service.</param>
    public void BindUserOptions(IUserOptionsHost host)
    {
        var panel = new UserOptionsPanel
        {
            HideResetWorkspaceLayout = true,
            Host = host
        };

        // Must run before the panel joins the visual tree, so the controls pick up the copied
        // styles on first load.
        foreach (var controlType in ApplicationResolvedControlTypes)
        {
            ApplyApplicationResolvedImplicitStyle(panel, controlType);
        }

        // Wheel input inside the panel is routed to the outer scroll viewer, so the whole options
        // page scrolls as one.
        panel.PreviewMouseWheel += OptionsScrollViewer_OnPreviewMouseWheel;
        ContentHost.Children.Add(panel);
        // The loading text is hidden only after a successful bind; on failure it stays visible and
        // shows the error instead.
        LoadingText.Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// Shows a load failure message in place of the options panel.
    /// </summary>
    public void ShowLoadFailed()
    {
        LoadingText.Text = "Unable to load options.";
    }

    private static void ApplyApplicationResolvedImplicitStyle(FrameworkElement target, Type controlType)
    {
        // Does nothing when no application is running or no implicit style is defined, leaving the
        // control's default style in place.
        if (Application.Current?.TryFindResource(controlType) is Style implicitStyle)
        {
            target.Resources[controlType] = implicitStyle;
        }
    }

    private void OptionsScrollViewer_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
    {
        var scrollViewer = OptionsScrollViewer;

        // Skips wheel events already handled, so both handlers attached in XAML and the one on the
        // panel move the view once per tick.
        if (scrollViewer is null || e.Handled || scrollViewer.ScrollableHeight <= 0)
        {
            return;
        }

        // A positive delta means wheel up, so it is subtracted. Example: offset 200, delta 120
        // gives 80.
        var targetOffset = scrollViewer.VerticalOffset - e.Delta;
        // Clamped to 0..ScrollableHeight so the offset never goes past either end.
        targetOffset = Math.Max(0, Math.Min(targetOffset, scrollViewer.ScrollableHeight));
        scrollViewer.ScrollToVerticalOffset(targetOffset);
        e.Handled = true;
    }
}
