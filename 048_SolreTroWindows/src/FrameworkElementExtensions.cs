using System;
using System.Windows;
using System.Windows.Threading;

namespace SolreTro.Windows;

/// <summary>
/// <see cref="FrameworkElement"/> extension methods.
/// </summary>
public static class FrameworkElementExtensions
{
	/// <summary>
	/// Renders the <see cref="FrameworkElement"/> within the specified dimension constraints.
	/// </summary>
	/// <param name="element">The element.</param>
	/// <param name="dataContext">The data context.</param>
	/// <param name="availableSize">Available size.</param>
	/// <param name="minimumSize">Minimum size.</param>
	/// <param name="maximumSize">Maximum size.</param>
	/// <returns>The dimensions of the rendered element.</returns>
	public static Size Render(this FrameworkElement element, object dataContext, Size availableSize,
		Size minimumSize, Size maximumSize)
	{
		// This must run on the element's thread, because the flush uses the calling thread's
		// dispatcher. Order matters: bindings must settle before Measure, or the element is sized
		// on stale content.
		_ = element ?? throw new ArgumentNullException(nameof(element));

		// Assign data context...This should trigger value bindings to update changes.
		element.DataContext = dataContext;

		// Flush the UI thread queue down to loaded priority..
		_ = Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Loaded, new Action(() => { /* ...This is a stateful blocking call to the calling thread...*/ }));

		// Measure element within the available size...
		element.Measure(availableSize);

		// Constraint limits...
		double width = Math.Min(maximumSize.Width, Math.Max(minimumSize.Width, element.DesiredSize.Width));
		// The desired size is clamped, and the maximum wins if it conflicts with the minimum. With
		// minimum 100 and maximum 200, desired 250 gives 200 and desired 50 gives 100.
		double height = Math.Min(maximumSize.Height, Math.Max(minimumSize.Height, element.DesiredSize.Height));

		// Create new final size for rendering...
		Size sz = new Size(width, height);

		// Arrange the element to the rect of the final size...
		element.Arrange(new Rect(sz));

		// Finalize render size and return..
		return element.RenderSize;
	}
}
