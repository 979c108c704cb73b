/*
 * Caps a backstage host and its ScrollViewer at the height available around them and scrolls that
 * viewer itself on mouse wheel input. Attach subscribes Loaded and SizeChanged handlers that call
 * ConstrainToAvailableHeight. It adds one PreviewMouseWheel handler per ScrollViewer, guarded by a
 * private attached flag. ResolveViewportHeight supplies the height by walking up the tree through
 * GetParent. The wheel handler re-applies the cap, refreshes layout, then moves the offset
 * computed by ComputeVerticalOffset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Telerik.Windows.Controls;

namespace CitationEditor.Ribbon
{
	internal static class BackstageScrollHelper
	{
		#region Instance Fields

		/// <summary>
		/// Marks a ScrollViewer that already carries the wheel handler, so a second Attach with the
		/// same viewer adds no second handler; defaults to false.
		/// </summary>
		private static readonly DependencyProperty WheelHookAttachedProperty =
				DependencyProperty.RegisterAttached("WheelHookAttached", typeof(Boolean), typeof(BackstageScrollHelper),
														new PropertyMetadata(false));

		#endregion

		#region Methods

		public static void Attach(FrameworkElement host, ScrollViewer scrollViewer)
		{
			if (host == null || scrollViewer == null)
				return;

			// The cap is recomputed on load and whenever either element is resized.
			host.Loaded += (_, __) => ConstrainToAvailableHeight(host, scrollViewer);
			host.SizeChanged += (_, __) => ConstrainToAvailableHeight(host, scrollViewer);
			scrollViewer.SizeChanged += (_, __) => ConstrainToAvailableHeight(host, scrollViewer);
			if (!(Boolean)scrollViewer.GetValue(WheelHookAttachedProperty))
			{
				scrollViewer.SetValue(WheelHookAttachedProperty, true);
				// The final true also delivers wheel events that an inner control has already
				// marked handled.
				scrollViewer.AddHandler(UIElement.PreviewMouseWheelEvent,
					new MouseWheelEventHandler((_, e) => HandlePreviewMouseWheel(scrollViewer, e)), true);
			}

			// Loaded has already fired for a loaded host, so the cap is applied at once.
			if (host.IsLoaded)
				ConstrainToAvailableHeight(host, scrollViewer);
		}

		public static void ConstrainToAvailableHeight(FrameworkElement host, ScrollViewer scrollViewer)
		{
			if (host == null)
				return;

			double viewportHeight = ResolveViewportHeight(host);
			if (viewportHeight <= 0)
				return;

			// A one-pixel tolerance leaves MaxHeight alone on small differences, so the
			// SizeChanged handlers that call back here stop resetting it.
			if (Double.IsNaN(host.MaxHeight) || Math.Abs(host.MaxHeight - viewportHeight) > 1)
				host.MaxHeight = viewportHeight;

			if (scrollViewer != null &&
				(Double.IsNaN(scrollViewer.MaxHeight) || Math.Abs(scrollViewer.MaxHeight - viewportHeight) > 1))
				scrollViewer.MaxHeight = viewportHeight;
		}

		/// <summary>
		/// Prefers the nearest RadRibbonBackstage (start included), then the nearest
		/// ContentPresenter above start, then the window, clamped to at least 120, then start's own
		/// height. It returns 0 when none is above one pixel; for example, an 80-pixel window
		/// yields 120.
		/// </summary>
		public static Double ResolveViewportHeight(FrameworkElement start)
		{
			if (start == null)
				return 0;

			for (DependencyObject current = start; current != null; current = GetParent(current))
			{
				if (current is RadRibbonBackstage ribbon && ribbon.ActualHeight > 1)
					return ribbon.ActualHeight;
			}

			for (DependencyObject current = GetParent(start); current != null; current = GetParent(current))
			{
				if (current is ContentPresenter presenter && presenter.ActualHeight > 1)
					return presenter.ActualHeight;
			}

			Window window = Window.GetWindow(start);
			if (window != null && window.ActualHeight > 1)
				return Math.Max(120, window.ActualHeight);

			return start.ActualHeight > 1 ? start.ActualHeight : 0;
		}

		public static void HandlePreviewMouseWheel(ScrollViewer scrollViewer, MouseWheelEventArgs e)
		{
			ScrollViewer resolved = scrollViewer ?? FindAncestorScrollViewer(e?.OriginalSource as DependencyObject);
			if (resolved == null || e == null)
				return;

			// The viewer's logical parent serves as host; without one the viewer caps itself.
			ConstrainToAvailableHeight((resolved.Parent as FrameworkElement) ?? resolved, resolved);
			// Layout is refreshed so ScrollableHeight reflects the cap just applied.
			resolved.UpdateLayout();
			// With nothing to scroll the event is left unhandled and keeps routing.
			if (resolved.ScrollableHeight <= 0)
				return;

			resolved.ScrollToVerticalOffset(ComputeVerticalOffset(resolved.VerticalOffset, e.Delta, resolved.ScrollableHeight));
			e.Handled = true;
		}

		/// <summary>
		/// Positive deltas scroll up. Offset 100 with delta 120 gives -20, clamped to 0; delta -120
		/// gives 220, capped at a scrollable height of 150.
		/// </summary>
		public static Double ComputeVerticalOffset(Double currentOffset, Double wheelDelta, Double scrollableHeight)
		{
			return Math.Max(0, Math.Min(currentOffset - wheelDelta, scrollableHeight));
		}

		public static ScrollViewer FindAncestorScrollViewer(DependencyObject start)
		{
			for (DependencyObject current = start; current != null; current = GetParent(current))
			{
				if (current is ScrollViewer scrollViewer)
					return scrollViewer;
			}

			return null;
		}

		/// <summary>
		/// Visual and Visual3D nodes use their visual parent and fall back to the logical parent
		/// when it is null; other nodes use the logical parent only.
		/// </summary>
		private static DependencyObject GetParent(DependencyObject current)
		{
			if (current == null)
				return null;

			if (current is Visual || current is Visual3D)
			{
				DependencyObject visualParent = VisualTreeHelper.GetParent(current);
				if (visualParent != null)
					return visualParent;
			}

			return LogicalTreeHelper.GetParent(current);
		}

		#endregion
	}
}
