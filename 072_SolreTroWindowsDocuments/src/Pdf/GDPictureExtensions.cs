/*
 * Copies a rectangular area of a PDF page to the Windows clipboard as an image. It exports the
 * area to a temporary TIFF file, loads that file into a bitmap, then tries to delete the file.
 */
using GdPicture14;
using System.IO;
using System.Windows;
using SolreTro.DocumentProcessing;
using System.Windows.Media.Imaging;
using System;

namespace SolreTro.Windows.Documents.Pdf;

/// <summary>
/// Utility functions for windows GdPicture library
/// </summary>
internal static class GDPictureExtensions
{

    internal static void CopyImageToClipboard(this GdPicturePDF gdPicturePDF, int pageNumber, System.Windows.Rect rect)
    {
        var tempFile = Path.GetTempFileName();
        gdPicturePDF.ExportAreaToTiff(pageNumber, rect.GetRectanglePixels(), 400, tempFile);
        System.Windows.Clipboard.SetImage(new BitmapImage(new Uri(tempFile)));
        // A failure to delete the temporary file is swallowed, so it cannot undo the clipboard
        // copy that has already been made.
        try
        {
            File.Delete(tempFile);
        }
        catch
        {
        }
    }    

}
