// Stand-in for Telerik UI for WPF: the bitmap type of the image editor, its PNG format provider and the
// selection-shape contract.
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Telerik.Windows.Media.Imaging
{
    /// <summary>An editable bitmap.</summary>
    public class RadBitmap
    {
        public RadBitmap(BitmapSource source) => Bitmap = new WriteableBitmap(source);

        /// <summary>Decodes the image (any format WPF reads) from the stream.</summary>
        public RadBitmap(Stream stream)
            : this(BitmapDecoder.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad).Frames[0])
        {
        }

        public WriteableBitmap Bitmap { get; }

        public int Width => Bitmap.PixelWidth;

        public int Height => Bitmap.PixelHeight;
    }
}

namespace Telerik.Windows.Media.Imaging.FormatProviders
{
    public class PngFormatProvider
    {
        public void Export(RadBitmap image, Stream output)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image.Bitmap));
            encoder.Save(output);
        }
    }
}

namespace Telerik.Windows.Media.Imaging.Shapes
{
    /// <summary>A shape the image editor can select with.</summary>
    public interface IShape
    {
        string DisplayName { get; }

        Geometry GetShapeGeometry();
    }
}
