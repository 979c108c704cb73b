using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SolreTro.Windows.Media;

/// <summary>
/// Snapshots of elements as brushes, for drag previews.
/// </summary>
public static class FrameworkElementImageExtensions
{
	/// <summary>
	/// Renders the element as it is laid out now into a bitmap of the given size at 96 dpi and
	/// returns a brush that paints that bitmap.
	/// </summary>
	/// <param name="element">The element.</param>
	/// <param name="width">The width in device-independent units.</param>
	/// <param name="height">The height in device-independent units.</param>
	/// <returns>An <see cref="ImageBrush"/> holding the snapshot.</returns>
	/// <exception cref="ArgumentNullException">The <paramref name="element"/> parameter is <see langword="null"/>.</exception>
	public static ImageBrush GetImageBrush(this FrameworkElement element, double width, double height)
	{
		_ = element ?? throw new ArgumentNullException(nameof(element));

		// RenderTargetBitmap needs at least one pixel each way.
		int pixelWidth = Math.Max(1, (int)Math.Ceiling(width));
		int pixelHeight = Math.Max(1, (int)Math.Ceiling(height));

		RenderTargetBitmap bitmap = new RenderTargetBitmap(pixelWidth, pixelHeight, 96, 96, PixelFormats.Pbgra32);

		// The element is drawn through a VisualBrush, so its offset within its parent does not
		// shift the snapshot.
		DrawingVisual drawingVisual = new DrawingVisual();
		using (DrawingContext drawingContext = drawingVisual.RenderOpen())
		{
			drawingContext.DrawRectangle(new VisualBrush(element), null, new Rect(new Point(0, 0), new Size(width, height)));
		}

		bitmap.Render(drawingVisual);

		return new ImageBrush(bitmap);
	}
}
