using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Defines the contract for handling drag-and-drop operations on a canvas.
/// </summary>
public interface ICanvasDragDropHandler
{
    /// <summary>
    /// Called when a drag operation enters the canvas.
    /// </summary>
    /// <param name="canvas">The canvas control.</param>
    /// <param name="radDiagram">The underlying RadDiagram control.</param>
    /// <param name="e">The drag event arguments.</param>
    void DragEnter(ICanvas canvas, RadDiagram radDiagram, DragEventArgs e);

    /// <summary>
    /// Called when a drag operation moves over the canvas.
    /// </summary>
    /// <param name="canvas">The canvas control.</param>
    /// <param name="radDiagram">The underlying RadDiagram control.</param>
    /// <param name="e">The drag event arguments.</param>
    void DragOver(ICanvas canvas, RadDiagram radDiagram, DragEventArgs e);

    /// <summary>
    /// Called before drag is processed by RadDiagram.
    /// </summary>
    /// <param name="canvas">The canvas control.</param>
    /// <param name="radDiagram">The underlying RadDiagram control.</param>
    /// <param name="e">The drag routed event arguments.</param>
    void PreviewDrag(ICanvas canvas, RadDiagram radDiagram, DragRoutedEventArgs e);

    /// <summary>
    /// Called during drag movement on the diagram.
    /// </summary>
    /// <param name="canvas">The canvas control.</param>
    /// <param name="radDiagram">The underlying RadDiagram control.</param>
    /// <param name="e">The drag routed event arguments.</param>
    void Drag(ICanvas canvas, RadDiagram radDiagram, DragRoutedEventArgs e);

    /// <summary>
    /// Called when a drag operation leaves the canvas.
    /// </summary>
    /// <param name="canvas">The canvas control.</param>
    /// <param name="radDiagram">The underlying RadDiagram control.</param>
    void DragLeave(ICanvas canvas, RadDiagram radDiagram, DragEventArgs e);

    /// <summary>
    /// Called when items are dropped onto the canvas.
    /// </summary>
    /// <param name="canvas">The canvas control.</param>
    /// <param name="radDiagram">The underlying RadDiagram control.</param>
    /// <param name="e">The drag event arguments.</param>
    /// <returns>The list of dropped canvas item view models.</returns>
    IEnumerable<CanvasItemControlViewModelBase> Drop(ICanvas canvas, RadDiagram radDiagram, DragEventArgs e);

    /// <summary>
    /// Updates visual hover feedback for sibling container under a diagram point.
    /// </summary>
    void UpdateHover(ICanvas canvas, RadDiagram radDiagram, Point diagramPoint,
        IEnumerable<object> dragSources);

    /// <summary>
    /// Performs drop at an explicit diagram point.
    /// </summary>
    IEnumerable<CanvasItemControlViewModelBase> DropAt(ICanvas canvas, RadDiagram radDiagram, Point diagramPoint,
        IEnumerable<object> dragSources);

    /// <summary>
    /// Clears any active hover highlight state.
    /// </summary>
    void ClearDropHover();

    /// <summary>
    /// Applies visual cursor feedback using the active drag payload.
    /// </summary>
    void ApplyGiveFeedback(GiveFeedbackEventArgs e);

    /// <summary>
    /// Called when a diagram item is repositioned.
    /// </summary>
    /// <param name="canvas">The canvas control.</param>
    /// <param name="radDiagram">The underlying RadDiagram control.</param>
    /// <param name="e">The position changed routed event arguments.</param>
    void PositionChanged(ICanvas canvas, RadDiagram radDiagram, PositionChangedRoutedEventArgs e);
}
