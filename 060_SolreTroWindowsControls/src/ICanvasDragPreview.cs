using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Drives an on-canvas preview of an in-flight drag.
///
/// The canvas gesture handler calls <see cref="Begin"/> when a drag source
/// that supports in-place add preview begins, calls <see cref="Move"/> on
/// every tick with the current pointer position in diagram-local coordinates,
/// and calls <see cref="End"/> on drag end / cancel / viewport change.
/// </summary>
public interface ICanvasDragPreview
{
    /// <summary>
    /// Coordinates are diagram-local. Begin must come before Move, and End finishes or cancels the
    /// preview.
    /// </summary>
    void Begin(IEnumerable<IDiagramItem> items, Point startPoint);
    void Move(Point currentPoint);
    void End();
}
