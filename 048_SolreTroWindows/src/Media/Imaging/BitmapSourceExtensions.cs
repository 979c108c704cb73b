using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace SolreTro.Windows.Media.Imaging;

/// <summary>
/// <see cref="BitmapSource"/> extension methods.
/// </summary>
public static class BitmapSourceExtensions
{
	/// <summary>
	/// Writes the bitmap into an enhanced metafile (EMF) and returns the metafile as a stream
	/// positioned at its start, for the EnhancedMetafile clipboard and drag format.
	/// </summary>
	/// <param name="source">The bitmap.</param>
	/// <returns>A stream holding the metafile.</returns>
	/// <exception cref="ArgumentNullException">The <paramref name="source"/> parameter is <see langword="null"/>.</exception>
	public static MemoryStream ToMetafileStream(this BitmapSource source)
	{
		_ = source ?? throw new ArgumentNullException(nameof(source));

		// The WPF bitmap is handed to GDI+ as PNG, which keeps the alpha channel.
		PngBitmapEncoder encoder = new PngBitmapEncoder();
		encoder.Frames.Add(BitmapFrame.Create(source));

		using MemoryStream pngStream = new MemoryStream();
		encoder.Save(pngStream);
		pngStream.Position = 0;

		using Bitmap bitmap = new Bitmap(pngStream);

		MemoryStream metafileStream = new MemoryStream();

		using (Graphics referenceGraphics = Graphics.FromImage(bitmap))
		{
			IntPtr referenceHdc = referenceGraphics.GetHdc();

			try
			{
				using Metafile metafile = new Metafile(metafileStream, referenceHdc, new RectangleF(0, 0, bitmap.Width, bitmap.Height), MetafileFrameUnit.Pixel, EmfType.EmfOnly);
				using Graphics metafileGraphics = Graphics.FromImage(metafile);

				metafileGraphics.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);
			}
			finally
			{
				referenceGraphics.ReleaseHdc(referenceHdc);
			}
		}

		metafileStream.Position = 0;
		return metafileStream;
	}
}
