// Stand-in for Telerik UI for WPF: the drag-and-drop manager on top of WPF's own drag and drop. A drag
// starts when the mouse moves past the system drag distance over an element with a DragInitialize
// handler; DragOver/Drop handlers receive WPF's drag events in the stand-in's event arguments.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Telerik.Windows.DragDrop
{
    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs e);

    public delegate void DragEventHandler(object sender, DragEventArgs e);

    public delegate void GiveFeedbackEventHandler(object sender, GiveFeedbackEventArgs e);

    /// <summary>Set by DragInitialize handlers: what is dragged, how it looks and which effects it allows.</summary>
    public class DragInitializeEventArgs : RoutedEventArgs
    {
        public DragInitializeEventArgs(RoutedEvent routedEvent, object source, Point relativeStartPoint) : base(routedEvent, source) =>
            RelativeStartPoint = relativeStartPoint;

        public object Data { get; set; }

        public object DragVisual { get; set; }

        public Point DragVisualOffset { get; set; }

        public Point RelativeStartPoint { get; }

        public DragDropEffects AllowedEffects { get; set; } = DragDropEffects.All;

        public bool Cancel { get; set; }
    }

    /// <summary>WPF's drag event arguments as the stand-in's handlers receive them.</summary>
    public class DragEventArgs : RoutedEventArgs
    {
        private readonly System.Windows.DragEventArgs inner;

        public DragEventArgs(System.Windows.DragEventArgs inner) : base(inner.RoutedEvent, inner.OriginalSource) => this.inner = inner;

        public IDataObject Data => inner.Data;

        public DragDropEffects AllowedEffects => inner.AllowedEffects;

        public DragDropEffects Effects
        {
            get => inner.Effects;
            set => inner.Effects = value;
        }

        public new bool Handled
        {
            get => inner.Handled;
            set => inner.Handled = value;
        }

        public Point GetPosition(IInputElement relativeTo) => inner.GetPosition(relativeTo);
    }

    public class GiveFeedbackEventArgs : RoutedEventArgs
    {
        private readonly System.Windows.GiveFeedbackEventArgs inner;

        public GiveFeedbackEventArgs(System.Windows.GiveFeedbackEventArgs inner) : base(inner.RoutedEvent, inner.OriginalSource) => this.inner = inner;

        public DragDropEffects Effects => inner.Effects;

        public bool UseDefaultCursors
        {
            get => inner.UseDefaultCursors;
            set => inner.UseDefaultCursors = value;
        }

        public new bool Handled
        {
            get => inner.Handled;
            set => inner.Handled = value;
        }

        /// <summary>Shows the given cursor for the rest of this feedback step.</summary>
        public void SetCursor(Cursor cursor)
        {
            inner.UseDefaultCursors = false;
            Mouse.SetCursor(cursor);
        }
    }

    public class QueryContinueDragEventArgs : RoutedEventArgs
    {
        public System.Windows.DragAction Action { get; set; }
    }

    /// <summary>Shows what is dragged.</summary>
    public class DragVisual : ContentControl { }

    /// <summary>Builds and reads drag payloads (plain WPF data objects).</summary>
    public static class DragDropPayloadManager
    {
        /// <summary>
        /// The dataConverter argument is ignored and an empty WPF DataObject is returned, whereas
        /// Telerik's payload uses the converter to supply the dragged data in further formats when
        /// they are asked for.
        /// </summary>
        public static DataObject GeneratePayload(object dataConverter) => new DataObject();

        public static object GetDataFromObject(object draggedData, string format) =>
            draggedData is IDataObject dataObject && dataObject.GetDataPresent(format) ? dataObject.GetData(format) : null;
    }

    public static class DragDropManager
    {
        public static readonly RoutedEvent DragInitializeEvent =
            EventManager.RegisterRoutedEvent("DragInitialize", RoutingStrategy.Bubble, typeof(DragInitializeEventHandler), typeof(DragDropManager));

        private static readonly ConditionalWeakTable<Delegate, Delegate> WrappedHandlers = new ConditionalWeakTable<Delegate, Delegate>();

        private static readonly DependencyProperty DragStartPointProperty =
            DependencyProperty.RegisterAttached("DragStartPoint", typeof(Point?), typeof(DragDropManager));

        private static readonly DependencyProperty IsDragSourceProperty =
            DependencyProperty.RegisterAttached("IsDragSource", typeof(bool), typeof(DragDropManager));

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            if (element is not UIElement uiElement)
            {
                return;
            }

            uiElement.AddHandler(DragInitializeEvent, handler);
            if (!(bool)uiElement.GetValue(IsDragSourceProperty))
            {
                uiElement.SetValue(IsDragSourceProperty, true);
                uiElement.PreviewMouseLeftButtonDown += OnSourceMouseDown;
                uiElement.PreviewMouseMove += OnSourceMouseMove;
            }
        }

        public static void RemoveDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler) =>
            (element as UIElement)?.RemoveHandler(DragInitializeEvent, handler);

        public static void AddDragOverHandler(DependencyObject element, DragEventHandler handler, bool handledEventsToo = false) =>
            AddDragHandler(element, UIElement.DragOverEvent, handler, handledEventsToo);

        public static void RemoveDragOverHandler(DependencyObject element, DragEventHandler handler) =>
            RemoveDragHandler(element, UIElement.DragOverEvent, handler);

        public static void AddDropHandler(DependencyObject element, DragEventHandler handler, bool handledEventsToo = false) =>
            AddDragHandler(element, UIElement.DropEvent, handler, handledEventsToo);

        public static void RemoveDropHandler(DependencyObject element, DragEventHandler handler) =>
            RemoveDragHandler(element, UIElement.DropEvent, handler);

        private static void AddDragHandler(DependencyObject element, RoutedEvent routedEvent, DragEventHandler handler, bool handledEventsToo)
        {
            if (element is not UIElement uiElement)
            {
                return;
            }

            uiElement.AllowDrop = true;
            Delegate wrapped = WrappedHandlers.GetValue(handler, h => new System.Windows.DragEventHandler((sender, e) => ((DragEventHandler)h)(sender, new DragEventArgs(e))));
            uiElement.AddHandler(routedEvent, wrapped, handledEventsToo);
        }

        private static void RemoveDragHandler(DependencyObject element, RoutedEvent routedEvent, DragEventHandler handler)
        {
            if (element is UIElement uiElement && WrappedHandlers.TryGetValue(handler, out Delegate wrapped))
            {
                uiElement.RemoveHandler(routedEvent, wrapped);
            }
        }

        private static void OnSourceMouseDown(object sender, MouseButtonEventArgs e) =>
            ((DependencyObject)sender).SetValue(DragStartPointProperty, e.GetPosition((IInputElement)sender));

        private static void OnSourceMouseMove(object sender, MouseEventArgs e)
        {
            var element = (UIElement)sender;
            if (e.LeftButton != MouseButtonState.Pressed || element.GetValue(DragStartPointProperty) is not Point start)
            {
                return;
            }

            Vector moved = e.GetPosition(element) - start;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }

            element.ClearValue(DragStartPointProperty);
            var args = new DragInitializeEventArgs(DragInitializeEvent, e.OriginalSource, start);
            (e.OriginalSource as UIElement ?? element).RaiseEvent(args);
            if (!args.Cancel && args.Data != null && args.AllowedEffects != DragDropEffects.None)
            {
                // Only Data and AllowedEffects reach WPF's drag and drop here, so DragVisual and
                // DragVisualOffset are never shown, whereas Telerik draws the DragVisual next to
                // the pointer while the drag lasts.
                System.Windows.DragDrop.DoDragDrop(element, args.Data, args.AllowedEffects);
            }
        }
    }
}

namespace Telerik.Windows.Controls
{
    public enum DropPosition { Before, Inside, After }

    public enum DropAction { None, Move, Copy }

    /// <summary>What a tree view drag carries: the dragged items and where they would land.</summary>
    public class TreeViewDragDropOptions
    {
        public const string Key = "TreeViewDragDropOptions";

        public IEnumerable<object> DraggedItems { get; set; }

        public DropPosition DropPosition { get; set; }

        public DropAction DropAction { get; set; } = DropAction.Move;

        public object DropTargetItem { get; set; }

        public Telerik.Windows.DragDrop.DragVisual DragVisual { get; set; }

        /// <summary>Shows the current drop position on the drag visual.</summary>
        public void UpdateDragVisual()
        {
            if (DragVisual != null)
            {
                DragVisual.Tag = DropPosition;
            }
        }
    }
}
