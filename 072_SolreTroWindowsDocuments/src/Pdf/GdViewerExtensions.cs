/*
 * Converts rectangles between inch and pixel document coordinates using the viewer's rectangle.
 * Each method sets the rectangle in one unit, reads it back in the other, then clears it.
 */
using GdPicture14.WPF;
using System.Windows;

namespace SolreTro.Windows.Documents.Pdf;

internal static class GdViewerExtensions
{
    internal static Rect ConvertInchesToPixels(this GdViewer gdViewer, Rect rectInches)
    {                
        if (gdViewer is not null)
        {
            gdViewer.SetRectCoordinatesOnDocumentInch(rectInches.Left, rectInches.Top, rectInches.Width, rectInches.Height);
            // The ref parameters need initialized variables; the viewer overwrites these zeros
            // with the converted values.
            double left = 0;
            double top = 0;
            double width = 0;
            double height = 0;
            gdViewer.GetRectCoordinatesOnDocumentPixel(ref left, ref top, ref width, ref height);
            // This clears the rectangle set above. Any rectangle the viewer held before the call
            // is not restored.
            gdViewer.ClearRect();
            return new Rect(left, top, width, height);
        }
        // A null viewer yields Rect.Empty rather than a zero-sized rectangle, so callers must test
        // for it with IsEmpty.
        return Rect.Empty;
    }
    
    internal static Rect ConvertPixelsToInches(this GdViewer gdViewer, Rect rectPixels)
    {
        if (gdViewer is not null)
        {
            gdViewer.SetRectCoordinatesOnDocumentPixel(rectPixels.Left, rectPixels.Top, rectPixels.Width, rectPixels.Height);
            double left = 0;
            double top = 0;
            double width = 0;
            double height = 0;
            gdViewer.GetRectCoordinatesOnDocumentInch(ref left, ref top, ref width, ref height);
            gdViewer.ClearRect();
            return new Rect(left, top, width, height);
        }
        return Rect.Empty;
    }
}
