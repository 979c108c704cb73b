/*
 * Turns any WPF input element into a drag source through attached properties. Setting
 * DragDropSource hooks mouse-down, mouse-move and give-feedback handlers. Mouse-down records the
 * grab point, and once the pointer passes the system drag distance with the left button held,
 * mouse-move packages the element's data, can show a floating snapshot window and apply a source
 * effect, then runs the blocking DoDragDrop call. During that call, give-feedback keeps the
 * preview under the cursor, and an event-aggregator subscription can swap its image. Drag state
 * lives in static fields shared by every source element.
 */
using System; 
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

using SolreTro.DependencyInjection;
using SolreTro.Messaging;
using SolreTro.Windows.Interop;
using SolreTro.Windows.Media;
using SolreTro.Windows.Media.Imaging;
using SolreTro.Windows.Properties;

using Microsoft.Extensions.DependencyInjection;

namespace SolreTro.Windows.Controls;

public static class ElementDragDropSourceAttachedProperty
{
    /// <summary>
    /// Event name used to subscribe to and unsubscribe from preview-image replacement requests on
    /// the event aggregator.
    /// </summary>
    private const string recommendDragPreview = "SolreTro.Windows.RecommendDragPreview";
    /// <summary>
    /// Grab point relative to the source element, set on left-button down. It is both the
    /// drag-distance baseline and the offset that keeps the grabbed spot under the cursor.
    /// </summary>
    private static Point dragOrigin;
    /// <summary>
    /// Element size captured when the preview is built, so a replaced preview image can be reverted
    /// to it.
    /// </summary>
    private static Size originalPreviewSize;
    private static readonly Thickness PreviewMargin = new Thickness(8);

    /// <summary>
    /// The single floating preview window; it is non-null only while a drag with a preview is in
    /// progress.
    /// </summary>
    private static Window? previewWindow = null;
    /// <summary>
    /// Guards against re-entry: while true, further mouse moves return immediately, and the finally
    /// block clears it.
    /// </summary>
    private static bool dragIsActive = false;

    /// <summary>
    /// Snapshot brush of the source element, kept so the preview can return to it when a request
    /// carries no image.
    /// </summary>
    private static ImageBrush? originalPreviewImageBrush = null;

    /// <summary>
    /// Changing this runs OnDragDropSourceChanged, which attaches or detaches the handlers; WPF
    /// calls it only when the value actually changes.
    /// </summary>
    public static readonly DependencyProperty DragDropSource =
		DependencyProperty.RegisterAttached("DragDropSource", typeof(bool), typeof(ElementDragDropSourceAttachedProperty), new PropertyMetadata(false, OnDragDropSourceChanged));

	public static readonly DependencyProperty DragDropSourceEffect =
		DependencyProperty.RegisterAttached("DragDropSourceEffect", typeof(Effect), typeof(ElementDragDropSourceAttachedProperty), new PropertyMetadata(null));

	/// <summary>
	/// Allowed effects passed to DoDragDrop; default is Copy, Move and Scroll combined.
	/// </summary>
	public static readonly DependencyProperty DragDropEffect =
		DependencyProperty.RegisterAttached("DragDropEffect", typeof(DragDropEffects), typeof(ElementDragDropSourceAttachedProperty), new PropertyMetadata(DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Scroll));

	/// <summary>
	/// Payload placed in the drag context's Data; null is allowed and passed through as is.
	/// </summary>
	public static readonly DependencyProperty DragDropData =
		DependencyProperty.RegisterAttached("DragDropData", typeof(object), typeof(ElementDragDropSourceAttachedProperty), new PropertyMetadata(null));

	/// <summary>
	/// Defaults to true, so FrameworkElement sources get a preview window unless this is turned
	/// off.
	/// </summary>
	public static readonly DependencyProperty DragDropPreview =
		DependencyProperty.RegisterAttached("DragDropPreview", typeof(bool), typeof(ElementDragDropSourceAttachedProperty), new PropertyMetadata(true));

	public static readonly DependencyProperty DragDropPreviewEffect =
		DependencyProperty.RegisterAttached("DragDropPreviewEffect", typeof(Effect), typeof(ElementDragDropSourceAttachedProperty), new PropertyMetadata(null));
    
    /// <summary>
    /// Registered read-only, so only this class can set IsDragging through the private key, while
    /// bindings and triggers can read it.
    /// </summary>
    private static readonly DependencyPropertyKey IsDraggingPropertyKey = DependencyProperty.RegisterAttachedReadOnly("IsDragging", typeof(bool), typeof(ElementDragDropSourceAttachedProperty), new PropertyMetadata(false));

    public static readonly DependencyProperty IsDragging = IsDraggingPropertyKey.DependencyProperty;

    public static bool GetDragDropSource(DependencyObject dependencyObject)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }

        return (bool)dependencyObject.GetValue(DragDropSource);
    }

    public static void SetDragDropSource(DependencyObject dependencyObject, bool value)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }

        dependencyObject.SetValue(DragDropSource, value);
    }

    public static DragDropEffects GetDragDropEffects(DependencyObject dependencyObject)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }

        return (DragDropEffects)dependencyObject.GetValue(DragDropEffect);
    }

    public static void SetDragDropEffects(DependencyObject dependencyObject, DragDropEffects value)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }

        dependencyObject.SetValue(DragDropEffect, value);
    }

    public static object? GetDragDropData(DependencyObject dependencyObject)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		return dependencyObject.GetValue(DragDropData);
	}

	public static void SetDragDropData(DependencyObject dependencyObject, object? value)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		dependencyObject.SetValue(DragDropData, value);
	}

	public static bool GetDragDropPreview(DependencyObject dependencyObject)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		return (bool)dependencyObject.GetValue(DragDropPreview);
	}

	public static void SetDragDropPreview(DependencyObject dependencyObject, bool value)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		dependencyObject.SetValue(DragDropPreview, value);
	}

	public static Effect? GetDragDropPreviewEffect(DependencyObject dependencyObject)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		return dependencyObject.GetValue(DragDropPreviewEffect) as Effect;
	}

	public static void SetDragDropPreviewEffect(DependencyObject dependencyObject, Effect? value)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		dependencyObject.SetValue(DragDropPreviewEffect, value);
	}

    public static Effect? GetDragDropSourceEffect(DependencyObject dependencyObject)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }

        return dependencyObject.GetValue(DragDropSourceEffect) as Effect;
    }

    public static void SetDragDropSourceEffect(DependencyObject dependencyObject, Effect? value)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }

        dependencyObject.SetValue(DragDropSourceEffect, value);
    }

    public static bool GetIsDragging(DependencyObject obj)
    {
        if (obj == null)
        {
            throw new ArgumentNullException(nameof(obj));
        }

        return (bool)obj.GetValue(IsDragging);
    }

    /// <summary>
    /// Writes through the key, since the public IsDragging property cannot be set directly.
    /// </summary>
    private static void SetIsDragging(DependencyObject obj, bool value)
    {
        if (obj == null)
        {
            throw new ArgumentNullException(nameof(obj));
        }

        obj.SetValue(IsDraggingPropertyKey, value);
    }

    /// <summary>
    /// Requires an IInputElement and throws ArgumentException otherwise. Mouse handlers work for
    /// any input element, but give-feedback, the preview and the source effect also need a
    /// FrameworkElement.
    /// </summary>
    private static void OnDragDropSourceChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        if (dependencyObject == null)
        {
            throw new ArgumentNullException(nameof(dependencyObject));
        }

        var inputElement = dependencyObject as IInputElement;
        if (inputElement == null)
        {
            throw new ArgumentException(WindowsResources.InvalidDragDropSourceType);
        }

        var frameworkElement = inputElement as FrameworkElement;

        // True subscribes and false unsubscribes the same three static handlers, so toggling the
        // property leaves no stale subscriptions.
        if ((bool)e.NewValue)
        {
            inputElement.PreviewMouseLeftButtonDown += Source_PreviewMouseLeftButtonDown;
            inputElement.PreviewMouseMove += Source_PreviewMouseMove;

            if (frameworkElement != null)
            {
                frameworkElement.PreviewGiveFeedback += Source_PreviewGiveFeedback;
            }
        }
        else
        {

            inputElement.PreviewMouseLeftButtonDown -= Source_PreviewMouseLeftButtonDown;
            inputElement.PreviewMouseMove -= Source_PreviewMouseMove;

            if (frameworkElement != null)
            {
                frameworkElement.PreviewGiveFeedback -= Source_PreviewGiveFeedback;
            }
        }
    }

    /// <summary>
    /// Fires repeatedly inside DoDragDrop and moves the preview window to follow the cursor;
    /// without a preview window it does nothing.
    /// </summary>
    private static void Source_PreviewGiveFeedback(object sender, GiveFeedbackEventArgs e)
    {
        if (previewWindow is null)
        {
            return;
        }

        var cursorPosition = MouseNativeMethods.GetCursorPosition();

        var presentationSource = PresentationSource.FromVisual(previewWindow);

        // M11 and M22 convert device pixels to device-independent units; at 150% scaling M11 is
        // about 0.667, so a cursor X of 1500 becomes 1000.
        double left = cursorPosition.X * presentationSource.CompositionTarget.TransformFromDevice.M11;
        double top = cursorPosition.Y * presentationSource.CompositionTarget.TransformFromDevice.M22;

        // Subtracting the grab point keeps the grabbed spot under the cursor: with a left of 1000
        // and a dragOrigin.X of 40, the window's Left becomes 960.
        previewWindow.Left = left - dragOrigin.X;
        previewWindow.Top = top - dragOrigin.Y;
    }

    /// <summary>
    /// Starts the drag once the pointer has moved far enough from the mouse-down point while the
    /// left button is still held.
    /// </summary>
    private static void Source_PreviewMouseMove(object sender, MouseEventArgs e)
    {
        if (dragIsActive)
        {
            return;
        }

        var senderInputElement = sender as IInputElement;

        // Position is relative to the same element as dragOrigin, so the two points can be
        // compared directly.
        var currentOrigin = e.GetPosition(senderInputElement);

        var diffX = Math.Abs(currentOrigin.X - dragOrigin.X);
        var diffY = Math.Abs(currentOrigin.Y - dragOrigin.Y);

        // Either axis is enough: moving from (10,10) to (10,16) starts a drag when the vertical
        // minimum is below 6, even with no horizontal change.
        bool drag = diffX > SystemParameters.MinimumHorizontalDragDistance
                || diffY > SystemParameters.MinimumVerticalDragDistance;

        if (e.LeftButton == MouseButtonState.Pressed && drag)
        {
            var senderDependencyObject = sender as DependencyObject;

            // Set before the try so the finally block always clears it, together with IsDragging,
            // even if building the drag or DoDragDrop throws.
            dragIsActive = true;
            try
            {
                SetIsDragging(senderDependencyObject!, true);
                var data = GetDragDropData(senderDependencyObject!);
                var effect = GetDragDropEffects(senderDependencyObject!);
                // The grab offset is copied into the context, so drop targets can position the
                // dropped item relative to where it was grabbed.
                var sourceContext = new UIDragDropSourceContext
                {
                    Data = data,
                    OriginOffset = new Point(dragOrigin.X, dragOrigin.Y)
                };

                var dataObject = new DataObject();

                // The aggregator may be unavailable; every use below checks for null, and a
                // missing one only disables preview-image swaps.
                var eventAggregator = DependencyContainerLocator.Instance.Services.GetService<IEventAggregator>();

                var showPreview = GetDragDropPreview(senderDependencyObject!);
                var senderElement = senderDependencyObject as FrameworkElement;

                // Must run before DoDragDrop because it also adds bitmap formats to the data
                // object and shows the window that give-feedback moves.
                if (showPreview && senderElement is not null)
                {
                    var previewSize = SetPreviewWindow(senderElement, dataObject, eventAggregator);

                    sourceContext.PreviewSize = previewSize;
                }

                Effect? sourceEffect = GetDragDropSourceEffect(senderDependencyObject!);
                // A non-FrameworkElement source has no element here, so its margin and effect are
                // left alone.
                var senderMargin = senderElement?.Margin ?? default;
                var senderEffect = senderElement?.Effect;

                // The margin of 10 and the source effect are applied only when at least one side
                // of the current margin is zero.
                if (sourceEffect is not null && senderElement is not null && (senderMargin.Bottom == 0 || senderMargin.Top == 0 || senderMargin.Left == 0 || senderMargin.Right == 0))
                {
                    senderElement.Margin = new Thickness(10);
                    senderElement.Effect = sourceEffect;
                }

                // The context is stored under the Serializable format, which is where drop targets
                // look for the data, offset and preview size.
                dataObject.SetData(DataFormats.Serializable, sourceContext);

                // Blocks until the drop completes or is cancelled; the cleanup below runs only
                // after that.
                DragDrop.DoDragDrop(senderDependencyObject, dataObject, effect);

                // Puts back the margin and effect saved before the drag; when nothing was changed
                // these equal the current values.
                if (sourceEffect is not null && senderElement is not null)
                {
                    senderElement!.Margin = senderMargin;
                    senderElement.Effect = senderEffect;
                }

                if (previewWindow is not null)
                {
                    if (previewWindow.Tag is EventHandlerContainer handlerContainer)
                    {
                        // The handler container in the window's Tag is the same instance that was
                        // subscribed, so this exact delegate can be removed.
                        eventAggregator?.Unsubscribe(recommendDragPreview, handlerContainer.OnRecommendDragPreview);
                    }

                    // Closing and nulling the window and brush resets the shared state so the next
                    // drag starts fresh and give-feedback stops moving anything.
                    previewWindow.Close();
                    previewWindow = null;
                    originalPreviewImageBrush = null;
                }
            }
            finally
            {
                SetIsDragging(senderDependencyObject!, false);
                dragIsActive = false;
            }
        }
    }

    /// <summary>
    /// Builds and shows the preview window, adds image formats to the data object, and returns the
    /// element's actual size, which is also the rectangle's size.
    /// </summary>
    private static Size SetPreviewWindow(FrameworkElement senderElement, DataObject dataObject, IEventAggregator? eventAggregator)
    {
        var actualSize = new Size(senderElement.ActualWidth, senderElement.ActualHeight);

        originalPreviewSize = new Size(senderElement.ActualWidth, senderElement.ActualHeight);

        // The element's actual size is rounded to whole numbers for the snapshot brush, so a width
        // of 120.6 becomes 121.
        originalPreviewImageBrush = senderElement.GetImageBrush(Convert.ToInt32(actualSize.Width), Convert.ToInt32(actualSize.Height));

        var rectangle = new Rectangle
        {
            Margin = PreviewMargin,
            Width = originalPreviewSize.Width,
            Height = originalPreviewSize.Height,
            Effect = GetDragDropPreviewEffect(senderElement),
            Fill = originalPreviewImageBrush,
            IsHitTestVisible = false
        };

        // Only a BitmapSource image is offered as Bitmap and EnhancedMetafile, so targets that
        // accept images but not the context can still take the drop.
        if (originalPreviewImageBrush.ImageSource is BitmapSource source)
        {
            dataObject.SetData(DataFormats.Bitmap, source);
            dataObject.SetData(DataFormats.EnhancedMetafile, source.ToMetafileStream());
        }

        // Borderless, transparent, topmost and not hit-testable, the window floats above other
        // windows without catching the drop or the mouse.
        previewWindow = new Window()
        {
            WindowStyle = WindowStyle.None,
            AllowsTransparency = true,
            AllowDrop = false,
            Background = null,
            IsHitTestVisible = false,
            SizeToContent = SizeToContent.WidthAndHeight,
            Topmost = true,
            ShowInTaskbar = false,
            Content = rectangle
        };

        TransparentWindow.SetIsTransparent(previewWindow, true);

        var cursorPosition = MouseNativeMethods.GetCursorPosition();

        var presentationSource = PresentationSource.FromVisual(senderElement);

        double left = cursorPosition.X * presentationSource.CompositionTarget.TransformFromDevice.M11;
        double top = cursorPosition.Y * presentationSource.CompositionTarget.TransformFromDevice.M22;

        // Uses the sender's presentation source for the first placement, since the new window has
        // not been shown yet.
        previewWindow.Top = top - dragOrigin.Y;
        previewWindow.Left = left - dragOrigin.X;

        // Shown before subscribing, so a replacement request always finds a window to update.
        previewWindow.Show();

        // The container is kept in Tag so the drag loop can unsubscribe it after DoDragDrop
        // returns.
        if (eventAggregator is not null)
        {
            var handlerContainer = new EventHandlerContainer();

            previewWindow.Tag = handlerContainer;
            eventAggregator.Subscribe(recommendDragPreview, handlerContainer.OnRecommendDragPreview);
        }

        return new Size()
        {
            Width = rectangle.Width,
            Height = rectangle.Height
        };
    }

    /// <summary>
    /// Records the grab point for every left-button press, even one that never turns into a drag.
    /// </summary>
    private static void Source_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        dragOrigin = e.GetPosition(sender as IInputElement);
    }

    /// <summary>
    /// Subscribed per drag; it swaps the preview rectangle's image and size on request, and reverts
    /// to the original snapshot when no brush is given.
    /// </summary>
    private class EventHandlerContainer
    {
        public void OnRecommendDragPreview(EventData eventData)
        {
            if (eventData.EventArguments is not RecommendDragPreviewEventArgs args)
            {
                return;
            }
            // A local copy is used because the static field is set to null when the drag ends.
            var currentWindow = previewWindow;
            if (currentWindow is null)
            {
                return;
            }
            // Requests from another thread are re-posted to the window's dispatcher, and the
            // method runs again there to finish the update.
            if (!currentWindow.Dispatcher.CheckAccess())
            {
                currentWindow.Dispatcher.InvokeAsync(() => OnRecommendDragPreview(eventData));
                return;
            }

            // The content is always the rectangle built by SetPreviewWindow, so other content is
            // left untouched.
            if (currentWindow.Content is Rectangle rectangle)
            {
                if (args.ImageBrush is not null)
                {
                    rectangle.Fill = args.ImageBrush;
                    rectangle.Width = args.Size.Width;
                    rectangle.Height = args.Size.Height;
                }
                else
                {
                    // Restores the snapshot and size captured at drag start, undoing any earlier
                    // replacement.
                    rectangle.Fill = originalPreviewImageBrush;
                    rectangle.Width = originalPreviewSize.Width;
                    rectangle.Height = originalPreviewSize.Height;
                }
            }
        }
    }
}
