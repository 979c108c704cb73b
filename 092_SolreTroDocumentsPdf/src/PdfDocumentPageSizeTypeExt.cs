/*
 * Maps a page size type to its display text from resources.
 */
namespace SolreTro.Documents.Pdf;

public static class PdfDocumentPageSizeTypeExt
{
    public static string AsDisplayString(this PdfDocumentPageSizeType PdfDocumentPageSizeType)
    {
        // NA is shown as the DoNotScale text, and any value without a case gets the NotDefined
        // text.
        switch (PdfDocumentPageSizeType)
        {
            case PdfDocumentPageSizeType.NA:
                return Properties.Resources.DoNotScale;
            case PdfDocumentPageSizeType.Letter:
                return Properties.Resources.LetterText;
            case PdfDocumentPageSizeType.Legal:
                return Properties.Resources.LegalText;
            default:
                return Properties.Resources.NotDefined;
        }
    }
}
