/*
 * Gives the Report Inspector and Reports Manager panes of a live RadDocking their captions and
 * header bindings. Each method walks docking.Panes and picks panes by the content resource key
 * stored through DockingPanePersistence. It replaces a blank header with a literal title. Where a
 * pane has no header binding path, it records the view model property name and, given a data
 * context, binds both Header and Title to that property. A null docking does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using CitationEditor.ViewModels;

using SolreTro.Windows.Docking.Behaviors;

using Telerik.Windows.Controls;

namespace CitationEditor.Docking;

internal static class DockingPaneHeaderUtility
{
    private const string LegacyFormatInspectorHeader = "Format Inspector";
    /// <summary>
    /// These keys are the same content keys the layout migrator searches for, so panes from an
    /// upgraded layout are found here.
    /// </summary>
    private const string FormatInspectorContentResourceKey = "FormatInspectorUserControl";
    private const string ReportsManagerContentResourceKey = "ReportsManagerUserControl";
    /// <summary>
    /// Bound to <see cref="MainWindowViewModel.ReportInspectorHeader"/>.
    /// </summary>
    private const string ReportInspectorHeaderBindingPath = nameof(MainWindowViewModel.ReportInspectorHeader);
    /// <summary>
    /// Bound to <see cref="MainWindowViewModel.ReportsManagerHeader"/>.
    /// </summary>
    private const string ReportsManagerHeaderBindingPath = nameof(MainWindowViewModel.ReportsManagerHeader);

    /// <summary>
    /// Applies stable caption bindings to the Report Inspector and Reports Manager panes.
    /// </summary>
    public static void ApplyViewPaneHeaders(RadDocking? docking, object? dataContext = null)
    {
        ApplyReportInspectorPaneHeaders(docking, dataContext);
        ApplyReportsManagerPaneHeaders(docking, dataContext);
    }

    public static void ApplyReportInspectorPaneHeaders(RadDocking? docking, object? dataContext = null)
    {
        if (docking is null)
        {
            return;
        }

        const string reportInspectorTitle = "Report Inspector";

        foreach (var pane in docking.Panes)
        {
            if (DockingPanePersistence.GetContentResourceKey(pane) != FormatInspectorContentResourceKey)
            {
                continue;
            }

            var currentHeader = pane.Header?.ToString();
            // A blank header or the legacy Format Inspector caption is replaced with the new
            // title; any other header text is left as it is.
            if (string.IsNullOrWhiteSpace(currentHeader)
                || currentHeader == LegacyFormatInspectorHeader)
            {
                pane.Header = reportInspectorTitle;
                pane.Title = reportInspectorTitle;
            }

            // Only a pane without a header binding path is bound here, so a pane restored with its
            // own path keeps it and gets no new binding.
            if (string.IsNullOrWhiteSpace(DockingPanePersistence.GetHeaderBindingPath(pane)))
            {
                DockingPanePersistence.SetHeaderBindingPath(
                    pane,
                    ReportInspectorHeaderBindingPath);

                // Without a data context only the path is stored, and the literal title set above
                // stays in place.
                if (dataContext is not null)
                {
                    var binding = new Binding(ReportInspectorHeaderBindingPath)
                    {
                        Source = dataContext
                    };

                    // One Binding serves both Header and Title, with an explicit Source so it
                    // reads from the given object rather than the pane's own DataContext.
                    pane.SetBinding(HeaderedContentControl.HeaderProperty, binding);
                    pane.SetBinding(RadPane.TitleProperty, binding);
                }
            }
        }
    }

    public static void ApplyReportsManagerPaneHeaders(RadDocking? docking, object? dataContext = null)
    {
        if (docking is null)
        {
            return;
        }

        // The title comes from a static on MainWindowViewModel, and unlike the inspector, only a
        // blank header is replaced.
        var reportsManagerTitle = MainWindowViewModel.ReportsPaneTitle;

        foreach (var pane in docking.Panes)
        {
            if (DockingPanePersistence.GetContentResourceKey(pane) != ReportsManagerContentResourceKey)
            {
                continue;
            }

            if (string.IsNullOrWhiteSpace(pane.Header?.ToString()))
            {
                pane.Header = reportsManagerTitle;
                pane.Title = reportsManagerTitle;
            }

            if (string.IsNullOrWhiteSpace(DockingPanePersistence.GetHeaderBindingPath(pane)))
            {
                DockingPanePersistence.SetHeaderBindingPath(
                    pane,
                    ReportsManagerHeaderBindingPath);

                if (dataContext is not null)
                {
                    var binding = new Binding(ReportsManagerHeaderBindingPath)
                    {
                        Source = dataContext
                    };

                    pane.SetBinding(HeaderedContentControl.HeaderProperty, binding);
                    pane.SetBinding(RadPane.TitleProperty, binding);
                }
            }

            // Only this pane also gets a default HeaderTemplateView header resource key when it
            // has none.
            if (string.IsNullOrWhiteSpace(DockingPanePersistence.GetHeaderResourceKey(pane)))
            {
                DockingPanePersistence.SetHeaderResourceKey(
                    pane,
                    "HeaderTemplateView");
            }
        }
    }
}
