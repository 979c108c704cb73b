/*
 * Zooms and scrolls a RadDiagram so all its items fit inside a margin. Returns false, changing
 * nothing, when there are no items or the diagram hasn't yet been laid out to a nonzero size.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls;

public static class CanvasViewportFit
{
    public static readonly Thickness DefaultMargin = new(48);

    public static bool TryAutoFit(RadDiagram diagram, Thickness margin)
    {
        if (diagram?.Items is null || diagram.Items.Count == 0)
        {
            return false;
        }

        if (diagram.ActualWidth < 1 || diagram.ActualHeight < 1)
        {
            return false;
        }

        // Brings layout up to date so AutoFit measures current item bounds.
        diagram.UpdateLayout();

        // MinimumZoom is a static setting, so it is restored in finally even if AutoFit throws.
        var previousMinimumZoom = DiagramConstants.MinimumZoom;
        try
        {
            // Lower the minimum zoom temporarily so large diagrams can fit into view.
            if (DiagramConstants.MinimumZoom > 0.05)
            {
                DiagramConstants.MinimumZoom = 0.05;
            }

            diagram.AutoFit(margin, false);
        }
        finally
        {
            DiagramConstants.MinimumZoom = previousMinimumZoom;
        }

        return true;
    }
}
