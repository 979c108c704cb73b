// Stand-in for Telerik UI for WPF: RadDiagram as a plain WPF items control that places its shapes on a
// canvas (zoomed and panned by a transform), with the diagram core services (service locator,
// dragging, selection) that the project registers and derives from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Shows the nodes of its graph source as shapes and its links as connections, on a canvas that
    /// is scaled by <see cref="Zoom"/> and moved by <see cref="Position"/>.
    /// </summary>
    public class RadDiagram : ItemsControl, IGraphInternal
    {
        public static readonly DependencyProperty ZoomProperty =
            DependencyProperty.Register(nameof(Zoom), typeof(double), typeof(RadDiagram), new PropertyMetadata(1d, OnViewChanged, CoerceZoom));

        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.Register(nameof(Position), typeof(Point), typeof(RadDiagram), new PropertyMetadata(new Point(), OnPositionChanged));

        public static readonly DependencyProperty GraphSourceProperty =
            DependencyProperty.Register(nameof(GraphSource), typeof(IGraphSource), typeof(RadDiagram), new PropertyMetadata(null, OnGraphSourceChanged));

        /// <summary>
        /// In this stub the tool is only stored, so PanTool does not make mouse drags pan the view
        /// as it does in Telerik.
        /// </summary>
        public static readonly DependencyProperty ActiveToolProperty =
            DependencyProperty.Register(nameof(ActiveTool), typeof(MouseTool), typeof(RadDiagram), new PropertyMetadata(MouseTool.PointerTool));

        private readonly TransformGroup viewTransform = new TransformGroup();

        public RadDiagram()
        {
            ServiceLocator = new ServiceLocator(this);
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(System.Windows.Controls.Canvas)));
            viewTransform.Children.Add(new ScaleTransform());
            viewTransform.Children.Add(new TranslateTransform());
            Loaded += (_, _) => ApplyViewTransform();
        }

        public event EventHandler<DragRoutedEventArgs> PreviewDrag;

        public event EventHandler<DragRoutedEventArgs> Drag;

        public event EventHandler<PositionChangedRoutedEventArgs> PositionChanged;

        public event SelectionChangedEventHandler SelectionChanged;

        public double Zoom
        {
            get => (double)GetValue(ZoomProperty);
            set => SetValue(ZoomProperty, value);
        }

        public Point Position
        {
            get => (Point)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        public IGraphSource GraphSource
        {
            get => (IGraphSource)GetValue(GraphSourceProperty);
            set => SetValue(GraphSourceProperty, value);
        }

        public MouseTool ActiveTool
        {
            get => (MouseTool)GetValue(ActiveToolProperty);
            set => SetValue(ActiveToolProperty, value);
        }

        public ServiceLocator ServiceLocator { get; }

        public IEnumerable<IShape> Shapes => Items.OfType<IShape>().ToList();

        public IEnumerable<IConnection> Connections => Items.OfType<IConnection>().ToList();

        public IEnumerable<object> SelectedItems => Items.OfType<IDiagramItem>().Where(item => item.IsSelected).Cast<object>().ToList();

        /// <summary>The part of the diagram that is in view, in diagram coordinates.</summary>
        public Rect Viewport => new Rect(TransformPoint(new Point(0, 0)), TransformPoint(new Point(ActualWidth, ActualHeight)));

        /// <summary>From control coordinates to diagram coordinates.</summary>
        public Point TransformPoint(Point point)
        {
            double zoom = Zoom > 0 ? Zoom : 1;
            return new Point((point.X - Position.X) / zoom, (point.Y - Position.Y) / zoom);
        }

        /// <summary>Zooms and pans so that all shapes fit in the view, leaving the given margin.</summary>
        public void AutoFit(Thickness margin, bool useAnimation)
        {
            // This stub ignores useAnimation, so zoom and pan jump at once, where Telerik animates
            // them when it is true.
            List<Rect> bounds = Shapes.Select(shape => shape.Bounds).Where(rect => !rect.IsEmpty).ToList();
            if (bounds.Count == 0 || ActualWidth <= 0 || ActualHeight <= 0)
            {
                return;
            }

            Rect all = bounds.Aggregate(Rect.Union);
            double width = Math.Max(1, ActualWidth - margin.Left - margin.Right);
            double height = Math.Max(1, ActualHeight - margin.Top - margin.Bottom);
            Zoom = Math.Min(width / Math.Max(1, all.Width), height / Math.Max(1, all.Height));
            Position = new Point(margin.Left - all.Left * Zoom, margin.Top - all.Top * Zoom);
        }

        /// <summary>Writes what the diagram shows as a PNG image.</summary>
        public void ExportToImage(Stream stream)
        {
            // This stub renders only the control's current visible area at 96 dpi, while Telerik
            // exports the bounds of all the diagram's items.
            int width = Math.Max(1, (int)Math.Ceiling(ActualWidth));
            int height = Math.Max(1, (int)Math.Ceiling(ActualHeight));
            var bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(this);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            encoder.Save(stream);
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadDiagramItem;

        protected override DependencyObject GetContainerForItemOverride() => new RadDiagramShape();

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is RadDiagramItem container && !ReferenceEquals(container, item))
            {
                container.Content = item;
                container.DataContext = item;
            }
        }

        internal void OnItemSelectionChanged(RadDiagramItem item, bool isSelected)
        {
            var added = isSelected ? new List<object> { item } : new List<object>();
            var removed = isSelected ? new List<object>() : new List<object> { item };
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(System.Windows.Controls.Primitives.Selector.SelectionChangedEvent, removed, added));
        }

        internal void OnItemsDragged(bool completed)
        {
            var args = new DragRoutedEventArgs();
            (completed ? Drag : PreviewDrag)?.Invoke(this, args);
        }

        private static object CoerceZoom(DependencyObject d, object value) =>
            Math.Max(DiagramConstants.MinimumZoom, Math.Min(DiagramConstants.MaximumZoom, (double)value));

        private static void OnViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((RadDiagram)d).ApplyViewTransform();

        private static void OnPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var diagram = (RadDiagram)d;
            diagram.ApplyViewTransform();
            diagram.PositionChanged?.Invoke(diagram, new PositionChangedRoutedEventArgs());
        }

        private void ApplyViewTransform()
        {
            ((ScaleTransform)viewTransform.Children[0]).ScaleX = Zoom;
            ((ScaleTransform)viewTransform.Children[0]).ScaleY = Zoom;
            ((TranslateTransform)viewTransform.Children[1]).X = Position.X;
            ((TranslateTransform)viewTransform.Children[1]).Y = Position.Y;
            if (Items.Count > 0 && ItemContainerGenerator.ContainerFromIndex(0) is FrameworkElement first && VisualTreeHelper.GetParent(first) is Panel panel)
            {
                panel.RenderTransform = viewTransform;
            }
        }

        private static void OnGraphSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var diagram = (RadDiagram)d;
            if (e.OldValue is IGraphSource oldSource)
            {
                Unsubscribe(oldSource.Items, diagram.OnGraphSourceCollectionChanged);
                Unsubscribe(oldSource.Links, diagram.OnGraphSourceCollectionChanged);
            }

            if (e.NewValue is IGraphSource newSource)
            {
                Subscribe(newSource.Items, diagram.OnGraphSourceCollectionChanged);
                Subscribe(newSource.Links, diagram.OnGraphSourceCollectionChanged);
            }

            diagram.RebuildFromGraphSource();
        }

        private static void Subscribe(object collection, NotifyCollectionChangedEventHandler handler)
        {
            if (collection is INotifyCollectionChanged notifying)
            {
                notifying.CollectionChanged += handler;
            }
        }

        private static void Unsubscribe(object collection, NotifyCollectionChangedEventHandler handler)
        {
            if (collection is INotifyCollectionChanged notifying)
            {
                notifying.CollectionChanged -= handler;
            }
        }

        private void OnGraphSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => RebuildFromGraphSource();

        /// <summary>One shape per node and one connection (between the nodes' shapes) per link.</summary>
        private void RebuildFromGraphSource()
        {
            // Here any change to the source rebuilds every item, so shapes lose their position and
            // selection; Telerik adds or removes only the changed items.
            Items.Clear();
            IGraphSource source = GraphSource;
            if (source == null)
            {
                return;
            }

            var shapes = new Dictionary<object, RadDiagramShape>();
            foreach (object node in source.Items ?? Enumerable.Empty<object>())
            {
                var shape = new RadDiagramShape { Content = node, DataContext = node };
                shapes[node] = shape;
                Items.Add(shape);
            }

            foreach (ILink link in source.Links ?? Enumerable.Empty<ILink>())
            {
                var connection = new RadDiagramConnection { Content = link, DataContext = link };
                if (link.Source != null && shapes.TryGetValue(link.Source, out RadDiagramShape from))
                {
                    connection.Source = from;
                }

                if (link.Target != null && shapes.TryGetValue(link.Target, out RadDiagramShape to))
                {
                    connection.Target = to;
                }

                Items.Add(connection);
            }
        }
    }

    public class RadDiagramShape : RadDiagramItem, IShape
    {
        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.Register(nameof(Position), typeof(Point), typeof(RadDiagramShape), new PropertyMetadata(new Point(), OnPositionChanged));

        /// <summary>
        /// In this stub the angle is stored but never applied when drawing, while Telerik turns the
        /// shape by it.
        /// </summary>
        public static readonly DependencyProperty RotationAngleProperty =
            DependencyProperty.Register(nameof(RotationAngle), typeof(double), typeof(RadDiagramShape), new PropertyMetadata(0d));

        public Point Position
        {
            get => (Point)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        public double RotationAngle
        {
            get => (double)GetValue(RotationAngleProperty);
            set => SetValue(RotationAngleProperty, value);
        }

        public override Rect Bounds => new Rect(Position, new Size(double.IsNaN(Width) ? ActualWidth : Width, double.IsNaN(Height) ? ActualHeight : Height));

        private static void OnPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var point = (Point)e.NewValue;
            System.Windows.Controls.Canvas.SetLeft((UIElement)d, point.X);
            System.Windows.Controls.Canvas.SetTop((UIElement)d, point.Y);
        }
    }

    public class RadDiagramConnection : RadDiagramItem, IConnection
    {
        public static readonly DependencyProperty StartPointProperty =
            DependencyProperty.Register(nameof(StartPoint), typeof(Point), typeof(RadDiagramConnection));

        public static readonly DependencyProperty EndPointProperty =
            DependencyProperty.Register(nameof(EndPoint), typeof(Point), typeof(RadDiagramConnection));

        public Point StartPoint
        {
            get => (Point)GetValue(StartPointProperty);
            set => SetValue(StartPointProperty, value);
        }

        public Point EndPoint
        {
            get => (Point)GetValue(EndPointProperty);
            set => SetValue(EndPointProperty, value);
        }

        public IList<Point> ConnectionPoints { get; } = new List<Point>();

        /// <summary>
        /// Setting Source or Target in this stub does not move StartPoint or EndPoint, while
        /// Telerik routes a connection between its attached shapes.
        /// </summary>
        public IShape Source { get; set; }

        public IShape Target { get; set; }

        public override Rect Bounds => new Rect(StartPoint, EndPoint);
    }
}

namespace Telerik.Windows.Controls.Diagrams
{
    /// <summary>A shape or connection of a diagram.</summary>
    public abstract class RadDiagramItem : ContentControl, IDiagramItem
    {
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RadDiagramItem), new PropertyMetadata(false, OnIsSelectedChanged));

        public static readonly DependencyProperty ZIndexProperty =
            DependencyProperty.Register(nameof(ZIndex), typeof(int), typeof(RadDiagramItem), new PropertyMetadata(0, (d, e) => Panel.SetZIndex((UIElement)d, (int)e.NewValue)));

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public int ZIndex
        {
            get => (int)GetValue(ZIndexProperty);
            set => SetValue(ZIndexProperty, value);
        }

        public abstract Rect Bounds { get; }

        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = (RadDiagramItem)d;
            (ItemsControl.ItemsControlFromItemContainer(item) as RadDiagram)?.OnItemSelectionChanged(item, (bool)e.NewValue);
        }
    }

    public class DragRoutedEventArgs : RoutedEventArgs { }

    public class PositionChangedRoutedEventArgs : RoutedEventArgs { }
}

namespace Telerik.Windows.Diagrams.Core
{
    public interface IDiagramItem
    {
        object Content { get; }

        bool IsSelected { get; set; }

        int ZIndex { get; }

        bool IsEnabled { get; }

        Visibility Visibility { get; }

        Rect Bounds { get; }
    }

    public interface IShape : IDiagramItem
    {
        Point Position { get; set; }

        double RotationAngle { get; }

        Point RenderTransformOrigin { get; }
    }

    public interface IConnection : IDiagramItem
    {
        Point StartPoint { get; }

        Point EndPoint { get; }

        IList<Point> ConnectionPoints { get; }
    }

    /// <summary>The diagram as its services see it.</summary>
    public interface IGraphInternal
    {
        IEnumerable<IShape> Shapes { get; }

        Point TransformPoint(Point point);
    }

    public interface ILink
    {
        object Source { get; set; }

        object Target { get; set; }
    }

    public interface IGraphSource
    {
        IEnumerable Items { get; }

        IEnumerable<ILink> Links { get; }
    }

    public interface IObservableGraphSource : IGraphSource
    {
        void AddNode(object node);

        void AddLink(ILink link);

        bool RemoveNode(object node);

        bool RemoveLink(ILink link);

        object CreateNode(IShape shape);

        ILink CreateLink(object source, object target);
    }

    /// <summary>A shape that reacts when dragged items hover over it.</summary>
    public interface IDragDropAware { }

    public class DragItemsEventArgs : EventArgs
    {
        public DragItemsEventArgs(Point oldPosition, Point newPosition, IEnumerable<IDiagramItem> items)
        {
            OldPosition = oldPosition;
            NewPosition = newPosition;
            Items = items;
        }

        public Point OldPosition { get; }

        public Point NewPosition { get; }

        public IEnumerable<IDiagramItem> Items { get; }

        public IDragDropAware DragOverShape { get; set; }
    }

    public static class DiagramConstants
    {
        public static double MinimumZoom { get; set; } = 0.05;

        public static double MaximumZoom { get; set; } = 5;
    }

    public enum MouseTool { PointerTool, PanTool }

    /// <summary>Holds the services a diagram works with, by service type.</summary>
    public class ServiceLocator
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public ServiceLocator(IGraphInternal graph)
        {
            // This stub holds only these two services, so GetService gives null for the other
            // service interfaces that Telerik registers.
            services[typeof(IDraggingService)] = new DraggingService(graph);
            services[typeof(ISelectionService<IDiagramItem>)] = new SelectionService();
        }

        public void Register<T>(T service) => services[typeof(T)] = service;

        public T GetService<T>() => services.TryGetValue(typeof(T), out object service) ? (T)service : default;
    }

    public interface IDraggingService
    {
        bool StartDrag(IEnumerable<IDiagramItem> models, Point currentPoint);

        void Drag(Point newPoint);

        void CompleteDrag();
    }

    /// <summary>Moves dragged shapes by the distance the pointer moved since the drag started.</summary>
    public class DraggingService : IDraggingService
    {
        private List<(IShape Shape, Point Start)> dragged;
        private Point startPoint;

        public DraggingService(IGraphInternal graph) => Graph = graph;

        public IGraphInternal Graph { get; }

        public virtual bool StartDrag(IEnumerable<IDiagramItem> models, Point currentPoint)
        {
            if (models == null)
            {
                return false;
            }

            dragged = models.OfType<IShape>().Select(shape => (shape, shape.Position)).ToList();
            startPoint = currentPoint;
            (Graph as Telerik.Windows.Controls.RadDiagram)?.OnItemsDragged(completed: false);
            return dragged.Count > 0;
        }

        public virtual void Drag(Point newPoint)
        {
            if (dragged == null)
            {
                return;
            }

            Vector delta = newPoint - startPoint;
            foreach ((IShape shape, Point start) in dragged)
            {
                shape.Position = start + delta;
            }
        }

        public virtual void CompleteDrag()
        {
            if (dragged != null)
            {
                dragged = null;
                (Graph as Telerik.Windows.Controls.RadDiagram)?.OnItemsDragged(completed: true);
            }
        }
    }

    public interface ISelectionService<T>
    {
        void SelectItem(T item, bool accumulateMode);

        void SelectItems(IEnumerable<T> items, bool accumulateMode);
    }

    /// <summary>Marks items selected, clearing the earlier selection unless asked to add to it.</summary>
    public class SelectionService : ISelectionService<IDiagramItem>
    {
        private readonly List<IDiagramItem> selected = new List<IDiagramItem>();

        public virtual void SelectItem(IDiagramItem item, bool addToExistingSelection)
        {
            if (!addToExistingSelection)
            {
                ClearSelection();
            }

            if (item != null)
            {
                item.IsSelected = true;
                selected.Add(item);
            }
        }

        public virtual void SelectItems(IEnumerable<IDiagramItem> items, bool addToExistingSelection)
        {
            if (!addToExistingSelection)
            {
                ClearSelection();
            }

            foreach (IDiagramItem item in items ?? Enumerable.Empty<IDiagramItem>())
            {
                SelectItem(item, addToExistingSelection: true);
            }
        }

        private void ClearSelection()
        {
            foreach (IDiagramItem item in selected)
            {
                item.IsSelected = false;
            }

            selected.Clear();
        }
    }

    public static class ConnectionUtilities
    {
        /// <summary>The start point, the connection points and the end point of a connection, in order.</summary>
        public static IList<Point> AllPoints(IConnection connection)
        {
            var points = new List<Point> { connection.StartPoint };
            points.AddRange(connection.ConnectionPoints ?? Enumerable.Empty<Point>());
            points.Add(connection.EndPoint);
            return points;
        }

        /// <summary>The point halfway along the polyline through the given points (or the line between the end points).</summary>
        public static Point CalculateMiddlePointOfLine(Tuple<Point, Point> endPoints, IList<Point> allPoints)
        {
            IList<Point> points = allPoints != null && allPoints.Count >= 2 ? allPoints : new List<Point> { endPoints.Item1, endPoints.Item2 };
            double total = 0;
            for (int index = 1; index < points.Count; index++)
            {
                total += (points[index] - points[index - 1]).Length;
            }

            double remaining = total / 2;
            for (int index = 1; index < points.Count; index++)
            {
                Vector segment = points[index] - points[index - 1];
                if (remaining <= segment.Length && segment.Length > 0)
                {
                    return points[index - 1] + segment * (remaining / segment.Length);
                }

                remaining -= segment.Length;
            }

            return points[points.Count - 1];
        }
    }

    public static class RectExtensions
    {
        /// <summary>Whether the rectangle, turned by the angle (degrees) about its relative origin, holds the point.</summary>
        public static bool Contains(this Rect rect, Point point, Point relativeOrigin, double angle)
        {
            if (angle == 0)
            {
                return rect.Contains(point);
            }

            var origin = new Point(rect.X + rect.Width * relativeOrigin.X, rect.Y + rect.Height * relativeOrigin.Y);
            var unturn = new RotateTransform(-angle, origin.X, origin.Y);
            return rect.Contains(unturn.Transform(point));
        }
    }
}
