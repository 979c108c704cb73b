/*
 * Extension helpers for the GdPicture WPF viewer that classify load statuses the viewer cannot
 * display, read the current rectangle selection in inches or pixels, and copy that region to the
 * clipboard or save it as a PDF. The copy and save paths both read the pixel rectangle, create a
 * temporary GdPicture image from that region, pass its id to a GdPictureImaging instance, and then
 * release the image through the viewer.
 */
using GdPicture14;
using GdPicture14.WPF;
using SolreTro.Windows.Documents.Properties;
using Microsoft.Win32;
using System.Windows;

namespace SolreTro.Windows.Documents;

public static class GdViewerExtensions
{
    /// <summary>
    /// The statuses of a file that the viewer cannot show, for which it shows its "can't render"
    /// placeholder.
    /// </summary>
    public static bool IsUnsupportedFileStatus(this GdPictureStatus gdPictureStatus)
    {
        return gdPictureStatus == (GdPictureStatus)67 ||
               gdPictureStatus == (GdPictureStatus)22 ||
               gdPictureStatus == (GdPictureStatus)62 ||
               gdPictureStatus == GdPictureStatus.UnknownImageFormat ||
               gdPictureStatus == GdPictureStatus.GenericError ||
               gdPictureStatus == (GdPictureStatus)506 ||
               gdPictureStatus == (GdPictureStatus)505;
    }

    public static void CopyImageToClipboard(this GdViewer gdViewer)
    {
        // Rect.Empty means no rectangle is drawn, and then nothing is copied.
        var areaRect = GetCurrentAreaRectInPixels(gdViewer);

        if (areaRect != Rect.Empty)
        {
            int id = gdViewer.CopyRegionToGdPictureImage((int)areaRect.Left, (int)areaRect.Top, (int)areaRect.Width, (int)areaRect.Height);

            // The region copy reports success through GetStat, not through the returned id, so the
            // status is checked before the id is used.
            if (gdViewer.GetStat() == GdPictureStatus.OK)
            {
                using (GdPictureImaging gdPictureImaging = new())
                {
                    gdPictureImaging.CopyToClipboard(id);
                }

                // Releases the temporary image created from the region once the clipboard copy has
                // been made.
                gdViewer.ReleaseGdPictureImage(id);
            }
        }
    }

    public static void ExtractAreaImageToFile(this GdViewer gdViewer)
    {
        var areaRect = GetCurrentAreaRectInPixels(gdViewer);

        if (areaRect != Rect.Empty)
        {
            SaveFileDialog saveFileDialog = new()
            {
                Filter = Resources.PdfSaveAsFileFilter
            };

            // The dialog is shown before the region is copied, so cancelling it creates no image.
            var result = saveFileDialog.ShowDialog();

            // ShowDialog returns a nullable bool, and both null and false skip saving.
            if (result.GetValueOrDefault())
            {
                int id = gdViewer.CopyRegionToGdPictureImage((int)areaRect.Left, (int)areaRect.Top, (int)areaRect.Width, (int)areaRect.Height);

                if (gdViewer.GetStat() == GdPictureStatus.OK)
                {
                    using (GdPictureImaging gdPictureImaging = new())
                    {
                        gdPictureImaging.SaveAsPDF(id, saveFileDialog.FileName, true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    }

                    gdViewer.ReleaseGdPictureImage(id);
                }
            }
        }
    }

    /// <summary>
    /// Returns the selection in document inches, or Rect.Empty when IsRect reports no rectangle.
    /// </summary>
    public static Rect GetCurrentAreaRectInInches(this GdViewer gdViewer)
    {
        if (gdViewer.IsRect())
        {
            double left = 0;
            double top = 0;
            double width = 0;
            double height = 0;

            gdViewer.GetRectCoordinatesOnDocumentInch(ref left, ref top, ref width, ref height);

            return new Rect(x: left, y: top, width: width, height: height);
        }

        return Rect.Empty;
    }

    public static Rect GetCurrentAreaRectInPixels(this GdViewer gdViewer)
    {
        if (gdViewer.IsRect())
        {
            double left = 0;
            double top = 0;
            double width = 0;
            double height = 0;

            // Pixel coordinates are what CopyRegionToGdPictureImage takes, and the callers
            // truncate these doubles to int; for example, a left edge of 10.7 becomes 10.
            gdViewer.GetRectCoordinatesOnDocumentPixel(ref left, ref top, ref width, ref height);

            return new Rect(x: left, y: top, width: width, height: height);
        }

        return Rect.Empty;
    }
}
