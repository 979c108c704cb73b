/*
 * Builds and drives the visual feedback for dragging diagram cards. Begin dims each previewable
 * source element and places a zoom-scaled copy of it on the overlay canvas at the source's overlay
 * position. Move shifts every copy by the pointer's offset from the starting point, after undoing
 * the diagram transform, and End restores the saved opacities and empties the overlay. Begin calls
 * End first, so a new drag never stacks on an old one, and Move does nothing until Begin has run.
 * The static sizing, zoom, coordinate and capture helpers hold no instance state.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Keeps cards in their diagram mount at ~35% opacity while a copy follows the pointer on the
/// overlay Canvas (not the diagram layer) so the drag halo does not intercept the cursor.
/// </summary>
public class CanvasDragPreview : ICanvasDragPreview
{
    /// <summary>
    /// Opacity given to each source element for the duration of a drag; its prior value is kept in
    /// a GhostCard and written back by End.
    /// </summary>
    public const double GhostOpacity = 0.35;
    /// <summary>
    /// Opacity of each floating copy, set on its Viewbox.
    /// </summary>
    public const double FloatingOpacity = 0.9;

    private readonly System.Windows.Controls.Canvas overlay;
    /// <summary>
    /// Diagram used for zoom and for mapping diagram points back to control space; when null, zoom
    /// is 1 and points are used as given.
    /// </summary>
    private readonly IGraphInternal? graph;
    private readonly IList<FloatingCard> floatingCards = new List<FloatingCard>();
    private readonly IList<GhostCard> ghostCards = new List<GhostCard>();

    /// <summary>
    /// Pointer position in diagram coordinates at Begin; Move measures from here, so each move is
    /// the total offset since the start rather than a step from the previous move.
    /// </summary>
    private Point startPoint;
    /// <summary>
    /// Set by Begin and cleared by End; Move is ignored while false.
    /// </summary>
    private bool isActive;

    public CanvasDragPreview(System.Windows.Controls.Canvas overlay, IGraphInternal? graph)
    {
        this.overlay = overlay ?? throw new ArgumentNullException(nameof(overlay));
        this.graph = graph;
    }

    /// <summary>
    /// Only shapes that are not connections, that are FrameworkElements, and whose DataContext is
    /// not an anchor or link view model get a ghost and a floating copy.
    /// </summary>
    public static bool ShouldPreview(IDiagramItem item)
    {
        if (item is not IShape || item is IConnection)
        {
            return false;
        }

        object? context = item is FrameworkElement element ? element.DataContext : null;

        if (context is CanvasAnchorControlViewModel or CanvasLinkControlViewModel)
        {
            return false;
        }

        return item is FrameworkElement;
    }

    public void Begin(IEnumerable<IDiagramItem> items, Point startPoint)
    {
        // Restores and discards any preview still showing, so a second Begin without End does not
        // leave sources dimmed or copies stranded.
        this.End();
        this.startPoint = startPoint;
        this.isActive = true;

        var zoom = GetDiagramZoom(this.graph);

        // A null item sequence is treated as empty, leaving the preview active with no copies.
        foreach (var item in items ?? [])
        {
            if (!ShouldPreview(item) || item is not FrameworkElement source)
            {
                continue;
            }

            // The inner card visual, when found, gives both the size and the overlay origin, so
            // the copy lines up with the card rather than with the outer container.
            var visual = FindPreviewVisual(source);
            var size = GetElementSize(visual, item);

            // The original opacity is recorded before dimming so End can restore exactly that
            // value.
            this.ghostCards.Add(new GhostCard(source, source.Opacity));
            source.Opacity = GhostOpacity;

            // Size is taken unzoomed and the copy is scaled by the zoom, matching the card's
            // on-screen size.
            var floatingCard = CreateFloatingCard(source, size, zoom);
            var origin = this.TranslateToOverlay(visual);

            System.Windows.Controls.Canvas.SetLeft(floatingCard, origin.X);
            System.Windows.Controls.Canvas.SetTop(floatingCard, origin.Y);
            this.overlay.Children.Add(floatingCard);
            // The origin is stored with the copy because Move positions it as origin plus the
            // total delta.
            this.floatingCards.Add(new FloatingCard(floatingCard, origin));
        }
    }

    public void Move(Point currentPoint)
    {
        if (!this.isActive)
        {
            return;
        }

        // The delta is in control units: if TransformPoint maps (0,0) to (0,0) and (1,0) to (2,0),
        // a pointer move from diagram x 100 to 140 maps to 50 to 70, so every copy shifts 20.
        var delta = ToControlDelta(this.graph, this.startPoint, currentPoint);

        foreach (var entry in this.floatingCards)
        {
            System.Windows.Controls.Canvas.SetLeft(entry.Visual, entry.Origin.X + delta.X);
            System.Windows.Controls.Canvas.SetTop(entry.Visual, entry.Origin.Y + delta.Y);
        }
    }

    public void End()
    {
        // Opacities are restored before the list is cleared; calling End with no active drag finds
        // nothing to restore.
        foreach (var entry in this.ghostCards)
        {
            entry.Source.Opacity = entry.OriginalOpacity;
        }

        this.ghostCards.Clear();
        // Removes every child of the overlay, not only the copies this drag added.
        this.overlay.Children.Clear();
        this.floatingCards.Clear();
        this.isActive = false;
    }

    /// <summary>
    /// Uses the element's resolved size (actual, render, shape bounds, then the default drop card
    /// size) as the target size.
    /// </summary>
    public static ImageSource? Capture(FrameworkElement element)
        => Capture(element, GetElementSize(element, element as IDiagramItem));

    public static ImageSource? Capture(FrameworkElement element, Size size)
    {
        // Returns null for a missing element or a target below one unit in either direction, so
        // RenderTargetBitmap is never asked for a zero-sized image.
        if (element == null || size.Width < 1 || size.Height < 1)
        {
            return null;
        }

        // Rounds up so a fractional size is not clipped, e.g. 120.3 by 80 gives a 121 by 80
        // bitmap; at 96 DPI one device-independent unit is one pixel.
        var pixelWidth = Math.Max(1, (int)Math.Ceiling(size.Width));
        var pixelHeight = Math.Max(1, (int)Math.Ceiling(size.Height));

        var bitmap = new RenderTargetBitmap(pixelWidth, pixelHeight, 96, 96, PixelFormats.Pbgra32);

        // An element that has been laid out is painted at its actual size from the bitmap origin;
        // otherwise it is painted through a VisualBrush stretched to the requested size.
        if (UsableLength(element.ActualWidth) >= 1 && UsableLength(element.ActualHeight) >= 1)
        {
            var laidOut = new DrawingVisual();

            using (var laidOutContext = laidOut.RenderOpen())
            {
                laidOutContext.DrawRectangle(
                    new VisualBrush(element),
                    null,
                    new Rect(0, 0, element.ActualWidth, element.ActualHeight));
            }

            bitmap.Render(laidOut);
            return bitmap;
        }

        var drawing = new DrawingVisual();

        using (var context = drawing.RenderOpen())
        {
            // Fill stretches the brush content to exactly the requested rectangle, anchored at the
            // top-left.
            var brush = new VisualBrush(element)
            {
                Stretch = Stretch.Fill,
                AlignmentX = AlignmentX.Left,
                AlignmentY = AlignmentY.Top,
            };

            context.DrawRectangle(brush, null, new Rect(0, 0, size.Width, size.Height));
        }

        bitmap.Render(drawing);

        return bitmap;
    }

    /// <summary>
    /// With a graph, both points are mapped back through InverseTransform before subtracting, so
    /// the offset is scale-corrected and the transform's translation cancels out in the difference.
    /// </summary>
    public static Vector ToControlDelta(IGraphInternal? graph, Point startDiagram, Point currentDiagram)
    {
        if (graph == null)
        {
            return currentDiagram - startDiagram;
        }

        var start = InverseTransform(graph, startDiagram);
        var current = InverseTransform(graph, currentDiagram);

        return current - start;
    }

    public static Point InverseTransform(IGraphInternal? graph, Point diagramPoint)
    {
        if (graph == null)
        {
            return diagramPoint;
        }

        // Samples the transform at the origin and the two unit points to recover a per-axis scale
        // and offset, e.g. (0,0) to (30,10), (1,0) to (32,10) and (0,1) to (30,12) give scale 2 on
        // both axes, and diagram point (90,50) maps back to (30,20).
        var origin = graph.TransformPoint(new Point(0, 0));
        var unitX = graph.TransformPoint(new Point(1, 0));
        var unitY = graph.TransformPoint(new Point(0, 1));

        // Only the X change of the X unit and the Y change of the Y unit are used, so any rotation
        // or skew in the transform is not undone.
        var scaleX = unitX.X - origin.X;
        var scaleY = unitY.Y - origin.Y;

        // A near-zero scale would blow up the division, so the point is returned unchanged
        // instead.
        if (Math.Abs(scaleX) < 0.0001 || Math.Abs(scaleY) < 0.0001)
        {
            return diagramPoint;
        }

        return new Point(
            (diagramPoint.X - origin.X) / scaleX,
            (diagramPoint.Y - origin.Y) / scaleY);
    }

    public static double GetDiagramZoom(IGraphInternal? graph)
    {
        // Only a RadDiagram supplies a zoom here; any other graph, a null graph, or a zoom of zero
        // or below counts as 1.
        if (graph is RadDiagram diagram && diagram.Zoom > 0)
        {
            return diagram.Zoom;
        }

        return 1;
    }

    /// <summary>
    /// Returns the element's resolved size times the zoom, e.g. 200 by 120 at zoom 0.5 gives 100 by
    /// 60; a null source or a non-positive size yields Size.Empty, and a non-positive zoom counts
    /// as 1.
    /// </summary>
    public static Size GetPreviewSize(FrameworkElement? source, double zoom)
    {
        if (source == null)
        {
            return Size.Empty;
        }

        var unzoomed = GetElementSize(source, source as IDiagramItem);

        if (unzoomed.IsEmpty || unzoomed.Width <= 0 || unzoomed.Height <= 0)
        {
            return Size.Empty;
        }

        var scale = zoom > 0 ? zoom : 1;

        return new Size(unzoomed.Width * scale, unzoomed.Height * scale);
    }

    /// <summary>
    /// Looks for the card visual in order: the source itself when it is a CanvasCard, the template
    /// part named "CanvasCard", then the first CanvasCard found depth-first among visual
    /// descendants; if none exists the source is returned.
    /// </summary>
    public static FrameworkElement? FindPreviewVisual(FrameworkElement? source)
    {
        if (source == null || source is CanvasCard)
        {
            return source;
        }

        if (source is Control control
            && control.Template?.FindName("CanvasCard", control) is FrameworkElement named)
        {
            return named;
        }

        return FindVisualDescendant<CanvasCard>(source) ?? source;
    }

    /// <summary>
    /// Resolves each dimension on its own through a chain of fallbacks: actual size, render size,
    /// the shape's bounds, then the default drop card size. A shape not yet laid out with bounds
    /// 180 by 0 gets width 180 and the default drop card height.
    /// </summary>
    public static Size GetElementSize(FrameworkElement? element, IDiagramItem? item)
    {
        // UsableLength turns NaN, infinity and anything below 1 into 0, so each later "below 1"
        // check covers every unusable value.
        var width = UsableLength(element?.ActualWidth ?? 0);
        var height = UsableLength(element?.ActualHeight ?? 0);

        if (width < 1)
        {
            width = UsableLength(element?.RenderSize.Width ?? 0);
        }

        if (height < 1)
        {
            height = UsableLength(element?.RenderSize.Height ?? 0);
        }

        if ((width < 1 || height < 1) && item is IShape shape)
        {
            var bounds = shape.Bounds;

            if (width < 1)
            {
                width = UsableLength(bounds.Width);
            }

            if (height < 1)
            {
                height = UsableLength(bounds.Height);
            }
        }

        if (width < 1)
        {
            width = CanvasDragDropHandler.DropCardWidth;
        }

        if (height < 1)
        {
            height = CanvasDragDropHandler.DropCardHeight;
        }

        return new Size(width, height);
    }

    /// <summary>
    /// Builds a new CanvasCard bound to the source's DataContext rather than reusing the source,
    /// framed in a Border that takes the source's brushes and wrapped in a Viewbox sized to the
    /// zoomed layout size.
    /// </summary>
    public static FrameworkElement CreateFloatingCard(FrameworkElement source, Size layoutSize, double zoom)
    {
        var width = layoutSize.Width >= 1 ? layoutSize.Width : CanvasDragDropHandler.DropCardWidth;
        var height = layoutSize.Height >= 1 ? layoutSize.Height : CanvasDragDropHandler.DropCardHeight;
        var scale = zoom > 0 ? zoom : 1;

        // White fill and a transparent border apply when the source is not a Control or leaves
        // these brushes null.
        Brush background = Brushes.White;
        Brush borderBrush = Brushes.Transparent;

        if (source is Control control)
        {
            if (control.Background != null)
            {
                background = control.Background;
            }

            if (control.BorderBrush != null)
            {
                borderBrush = control.BorderBrush;
            }
        }

        // Width is fixed to the unzoomed width so the card lays out as it does on the diagram; its
        // height follows its content.
        var card = new CanvasCard
        {
            Width = width,
            DataContext = source?.DataContext,
        };

        var frame = new Border
        {
            Background = background,
            BorderBrush = borderBrush,
            BorderThickness = new Thickness(2),
            Padding = new Thickness(10),
            Child = card,
        };

        // Uniform stretch scales the whole frame, border and padding included, to fit the zoomed
        // box, e.g. a 200 by 100 card at zoom 1.5 gets a 300 by 150 box. Hit testing is off so
        // pointer input reaches whatever lies beneath the copy.
        var viewbox = new Viewbox
        {
            Width = width * scale,
            Height = height * scale,
            Stretch = Stretch.Uniform,
            Opacity = FloatingOpacity,
            IsHitTestVisible = false,
            Child = frame,
        };

        // Gives the copy an automation name so UI automation can locate the floating card.
        AutomationProperties.SetName(viewbox, "CanvasDragFloat");

        return viewbox;
    }

    /// <summary>
    /// Returns where the visual's top-left corner lies in overlay coordinates.
    /// </summary>
    private Point TranslateToOverlay(FrameworkElement? source)
    {
        if (source == null)
        {
            return new Point(0, 0);
        }

        try
        {
            // TranslatePoint throws InvalidOperationException when the two elements share no
            // common visual ancestor; the copy then starts at the overlay's top-left corner.
            return source.TranslatePoint(new Point(0, 0), this.overlay);
        }
        catch (InvalidOperationException)
        {
            return new Point(0, 0);
        }
    }

    /// <summary>
    /// Depth-first and pre-order: a child is tested before its own children and before later
    /// siblings, and the first match wins.
    /// </summary>
    private static T? FindVisualDescendant<T>(DependencyObject? root) where T : DependencyObject
    {
        if (root == null)
        {
            return null;
        }

        var count = VisualTreeHelper.GetChildrenCount(root);

        for (var i = 0; i < count; i++)
        {
            var child = VisualTreeHelper.GetChild(root, i);

            if (child is T match)
            {
                return match;
            }

            var nested = FindVisualDescendant<T>(child);

            if (nested != null)
            {
                return nested;
            }
        }

        return null;
    }

    /// <summary>
    /// Maps NaN, infinity and values below 1 to 0, leaving other lengths unchanged.
    /// </summary>
    private static double UsableLength(double value)
    {
        if (double.IsNaN(value) || double.IsInfinity(value) || value < 1)
        {
            return 0;
        }

        return value;
    }

    /// <summary>
    /// Pairs an overlay copy with its overlay position at Begin, the base for every Move.
    /// </summary>
    private sealed class FloatingCard(FrameworkElement visual, Point origin)
    {
        public FrameworkElement Visual { get; } = visual;

        public Point Origin { get; } = origin;
    }

    /// <summary>
    /// Pairs a dimmed source with the opacity it had before Begin, so End can put it back.
    /// </summary>
    private sealed class GhostCard(FrameworkElement source, double originalOpacity)
    {
        public FrameworkElement Source { get; } = source;

        public double OriginalOpacity { get; } = originalOpacity;
    }
}
