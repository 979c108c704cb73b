/*
 * Finds what lies under a diagram point on a RadDiagram canvas: first the topmost visible card
 * shape whose bounds contain the point, and only if none is found, the link whose route passes
 * nearest the point. Connection routes are built from each visible connection's start point,
 * intermediate connection points and end point. They are paired with their link view models and
 * measured as polylines by projecting the point onto each segment. Resolve limits links to
 * droppable parent links for drag targeting, while ResolveHoverTarget accepts any link. Each
 * result is a CanvasDropHit holding at most one non-null member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Resolves connections under a diagram point even when overlapping card shapes win RadDiagram hit testing.
/// </summary>
public static class CanvasConnectionHitTest
{
    /// <summary>
    /// Screen-space tolerance (pixels) when locating a link for drop targeting.
    /// </summary>
    public const double ConnectionHitTolerance = 16;

    /// <summary>
    /// A card hit always takes priority, so a link under a card is never returned. Only links
    /// passing IsDroppableParentLink are considered, and a null diagram yields CanvasDropHit.Empty.
    /// </summary>
    public static CanvasDropHit Resolve(RadDiagram? radDiagram, Point diagramPoint, IEnumerable<Guid>? excludeCardIds = null)
    {
        if (radDiagram == null)
            return CanvasDropHit.Empty;

        var card = FindCardContainingPoint(radDiagram.Shapes, diagramPoint, excludeCardIds);
        if (card != null)
            return new CanvasDropHit(card, null);

        // A zero or negative zoom falls back to 1, which keeps the division finite and the
        // tolerance positive.
        var zoom = radDiagram.Zoom > 0 ? radDiagram.Zoom : 1;

        // RadDiagram.Zoom is a scale multiplier (not percentage). Convert tolerance to diagram space.
        var hitTolerance = ConnectionHitTolerance / zoom;
        var routeLink = FindNearestLink(EnumerateConnectionRoutes(radDiagram.Connections), diagramPoint, hitTolerance, droppableParentOnly: true);
        return new CanvasDropHit(null, routeLink);
    }

    /// <summary>
    /// Resolves the drawing-canvas item under <paramref name="diagramPoint"/> for mouse hover (card first, then link route).
    /// </summary>
    public static CanvasDropHit ResolveHoverTarget(RadDiagram? radDiagram, Point diagramPoint, IEnumerable<Guid>? excludeCardIds = null)
    {
        if (radDiagram == null)
            return CanvasDropHit.Empty;

        var card = FindCardContainingPoint(radDiagram.Shapes, diagramPoint, excludeCardIds);
        if (card != null)
            return new CanvasDropHit(card, null);

        var zoom = radDiagram.Zoom > 0 ? radDiagram.Zoom : 1;
        var hitTolerance = ConnectionHitTolerance / zoom;
        // Unlike Resolve, hover accepts every link kind, including association lines and qualified
        // links.
        var routeLink = FindNearestLink(EnumerateConnectionRoutes(radDiagram.Connections), diagramPoint, hitTolerance, droppableParentOnly: false);
        return new CanvasDropHit(null, routeLink);
    }

    /// <summary>
    /// Resolves the topmost card whose diagram bounds contain <paramref name="diagramPoint"/>.
    /// </summary>
    public static CanvasItemControlViewModel? FindCardContainingPoint(IEnumerable<IShape>? shapes, Point diagramPoint,
                                                                            IEnumerable<Guid>? excludeCardIds = null)
    {
        var excluded = excludeCardIds == null ? null : new HashSet<Guid>(excludeCardIds);

        // OrderBy is stable and ascending, so LastOrDefault takes the highest ZIndex. On a tie it
        // takes the shape enumerated later, and items that are not IDiagramItem count as ZIndex 0.
        return (shapes ?? Array.Empty<IShape>())
            .OfType<FrameworkElement>()
            .Where(item =>
                item.Visibility == Visibility.Visible
                && item.DataContext is CanvasItemControlViewModel card
                && !(excluded?.Contains(card.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty) ?? false)
                && item is IShape shape
                && shape.Bounds.Contains(diagramPoint))
            .OrderBy(item => (item as IDiagramItem)?.ZIndex ?? 0)
            .Select(item => (CanvasItemControlViewModel)item.DataContext)
            .LastOrDefault();
    }

    public static CanvasLinkControlViewModel? FindNearestDroppableLink(
        IEnumerable<ConnectionHitCandidate> candidates,
        Point diagramPoint,
        double tolerance)
        => FindNearestLink(candidates, diagramPoint, tolerance, droppableParentOnly: true);

    /// <summary>
    /// Finds the nearest link route within <paramref name="tolerance"/> of <paramref name="diagramPoint"/>.
    /// </summary>
    public static CanvasLinkControlViewModel? FindNearestLink(
        IEnumerable<ConnectionHitCandidate> candidates,
        Point diagramPoint,
        double tolerance,
        bool droppableParentOnly)
    {
        // Because bestDistance starts at double.MaxValue, the first candidate within tolerance is
        // always taken. The strict less-than below keeps the earlier candidate when two are
        // equally near.
        CanvasLinkControlViewModel? best = null;
        var bestDistance = double.MaxValue;

        foreach (var candidate in candidates ?? Array.Empty<ConnectionHitCandidate>())
        {
            if (candidate?.Link == null)
                continue;

            // The cheap type filter runs before the distance computation.
            if (droppableParentOnly && !IsDroppableParentLink(candidate.Link))
                continue;

            var distance = DistanceToRoute(diagramPoint, candidate.Route);
            // The bound is inclusive, so a distance exactly equal to tolerance still counts as a
            // hit.
            if (distance > tolerance)
                continue;

            if (distance < bestDistance)
            {
                bestDistance = distance;
                best = candidate.Link;
            }
        }

        return best;
    }

    public static bool IsDroppableParentLink(CanvasLinkControlViewModel? link)
        => link != null && !link.IsAssociationLine && link is not QualifiedLinkControlViewModel;

    public static double DistanceToRoute(Point point, IList<Point> route)
    {
        // Returning double.MaxValue for a missing or empty route keeps it outside any finite
        // tolerance.
        if (route == null || route.Count == 0)
            return double.MaxValue;

        if (route.Count == 1)
            return Distance(point, route[0]);

        var min = double.MaxValue;
        // A route of n points forms n - 1 segments, and the minimum over all of them is the
        // polyline distance.
        for (var index = 0; index < route.Count - 1; index++)
        {
            var distance = DistanceToSegment(point, route[index], route[index + 1]);
            min = Math.Min(min, distance);
        }

        return min;
    }

    public static double DistanceToSegment(Point point, Point start, Point end)
    {
        var dx = end.X - start.X;
        var dy = end.Y - start.Y;
        var lengthSquared = dx * dx + dy * dy;
        // A segment shorter than about 0.01 (squared length below 0.0001) is treated as a single
        // point, which avoids dividing by a near-zero length.
        if (lengthSquared < 0.0001)
            return Distance(point, start);

        // t is the projection parameter along the segment, and clamping it to [0, 1] snaps to the
        // nearer endpoint. Example: start (0,0), end (10,0), point (15,3) gives t = 1.5, clamped
        // to 1, so the projection is (10,0) and the distance is sqrt(25 + 9) ≈ 5.83.
        var t = ((point.X - start.X) * dx + (point.Y - start.Y) * dy) / lengthSquared;
        t = Math.Min(1, Math.Max(0, t));
        var projection = new Point(start.X + t * dx, start.Y + t * dy);
        return Distance(point, projection);
    }

    public static IList<Point> GetRoutePoints(IConnection? connection)
    {
        // Each call builds a new list. A null connection yields an empty list, which
        // DistanceToRoute treats as infinitely far.
        IList<Point> route = new List<Point>();
        if (connection == null)
            return route;

        route.Add(connection.StartPoint);
        if (connection.ConnectionPoints != null)
        {
            foreach (var point in connection.ConnectionPoints)
            {
                route.Add(point);
            }
        }

        route.Add(connection.EndPoint);
        return route;
    }

    private static IEnumerable<ConnectionHitCandidate> EnumerateConnectionRoutes(IEnumerable<IConnection>? connections)
    {
        foreach (var conn in connections ?? Array.Empty<IConnection>())
        {
            // Routes are produced lazily as FindNearestLink enumerates them. Hidden connections
            // and those without a link view model are skipped.
            if (conn is not FrameworkElement element || element.Visibility != Visibility.Visible)
                continue;

            if (element.DataContext is not CanvasLinkControlViewModel vm)
                continue;

            yield return new ConnectionHitCandidate(vm, GetRoutePoints(conn));
        }
    }

    private static double Distance(Point first, Point second)
    {
        var dx = first.X - second.X;
        var dy = first.Y - second.Y;
        return Math.Sqrt(dx * dx + dy * dy);
    }
}

/// <summary>
/// Item resolved under the pointer while dragging on the drawing canvas.
/// </summary>
public readonly struct CanvasDropHit
{
    public CanvasDropHit(CanvasItemControlViewModel? card, CanvasLinkControlViewModel? link)
    {
        Card = card;
        Link = link;
    }

    /// <summary>
    /// Empty carries neither a card nor a link and is the result when there is no diagram.
    /// </summary>
    public static CanvasDropHit Empty { get; } = new(null, null);

    public CanvasItemControlViewModel? Card { get; }

    public CanvasLinkControlViewModel? Link { get; }
}

/// <summary>
/// Pairs a diagram connection with its route for hit-testing.
/// </summary>
public sealed class ConnectionHitCandidate
{
    public ConnectionHitCandidate(CanvasLinkControlViewModel link, IList<Point> route)
    {
        Link = link;
        // A null route becomes an empty array, so Route is never null and such a candidate never
        // falls within tolerance.
        Route = route ?? Array.Empty<Point>();
    }

    public CanvasLinkControlViewModel Link { get; }

    public IList<Point> Route { get; }
}
