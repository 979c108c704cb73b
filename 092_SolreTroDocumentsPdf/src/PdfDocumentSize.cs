/*
 * On construction, works out whether a page should be scaled to a standard size and what its new
 * sides would be. The constructor looks up the target sides. ConvertToSize then compares aspect
 * ratios and, when scaling is needed, scales both sides by one factor so that the width matches
 * the target.
 */
namespace SolreTro.Documents.Pdf;

public class PdfDocumentSize
{
    /// <summary>
    /// These hold the target sides of the chosen standard size, always in portrait numbers because
    /// the lookup does not swap them for orientation.
    /// </summary>
    private readonly float targetHeight;
    private readonly float targetWidth;

    public PdfDocumentSize(float width, float height, PdfDocumentPageSizeType pdfDocumentResize, Orientation orientation) : this(width,
        height, pdfDocumentResize, orientation, true)
    {
    }

    public PdfDocumentSize(float width, float height, PdfDocumentPageSizeType pdfDocumentResize, Orientation orientation,
        bool resizeIfSmaller)
    {
        // For NA nothing is set: all sizes stay 0, ResizeCalculated stays false and Orientation
        // keeps its default.
        if (pdfDocumentResize == PdfDocumentPageSizeType.NA) return;

        Width = width;
        Height = height;
        Orientation = orientation;
        ResizeIfSmaller = resizeIfSmaller;


        var definedSize = PdfDocumentPageSize.GetPdfDocumentPageSize(pdfDocumentResize, Orientation);
        targetHeight = definedSize.Height;
        targetWidth = definedSize.Width;


        ConvertToSize();
    }

    public float Width { get; private set; }

    public float Height { get; private set; }

    public float NewWidth { get; private set; }

    public float NewHeight { get; private set; }

    public bool OnlyResizeIfLarger { get; private set; }

    public bool ResizeIfSmaller { get; private set; }

    public bool ResizeCalculated { get; private set; }

    public Orientation Orientation { get; set; }


    private void ConvertToSize()
    {
        // The swap can be seen afterwards, because Width and Height then hold the sides in
        // portrait order.
        if (Orientation == Orientation.Landscape)
        {
            // Swap the sizes when documents are in landscape.
            // We are trying to put them to resize as if they are in Portrait.
            var temp = Width;
            Width = Height;
            Height = temp;
        }

        var aspectRatio = Width / Height;
        var desiredAspectRatio = targetWidth / targetHeight;

        var resizePage = false;
        // A narrower page, with a ratio below the target, is scaled only when ResizeIfSmaller is
        // true; a wider page always is, and an equal ratio never is. Example with Letter, where
        // the target ratio is about 0.773: a 10 by 10 page has ratio 1, so a factor of 0.85 gives
        // 8.5 by 8.5.
        if (ResizeIfSmaller && aspectRatio < desiredAspectRatio)
            resizePage = true;
        else if (aspectRatio > desiredAspectRatio)
            resizePage = true;

        if (resizePage)
        {
            // NewWidth always comes out at the target width. When nothing is scaled, NewWidth and
            // NewHeight stay 0.
            var ratio = targetWidth / Width;
            NewWidth = Width * ratio;
            NewHeight = Height * ratio;
            ResizeCalculated = true;
        }
    }
}
