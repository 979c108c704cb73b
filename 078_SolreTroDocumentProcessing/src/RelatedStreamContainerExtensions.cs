/*
 * Runs a redaction search on the PDF held in a RelatedStreamContainer. The two-argument overload
 * calls the full one with export off. The full one loads the stream into GdPicturePDF and either
 * redacts the given texts, or redacts them and exports to a new temp PDF. The annotation
 * rectangles found and the temp file name are returned together.
 */
using GdPicture14;
using SolreTro.Documents.Pdf;
using System.IO;

namespace SolreTro.DocumentProcessing
{
    public static class RelatedStreamContainerExtensions
    {
        public static RedactionResults RedactionSearch(this RelatedStreamContainer relatedStreamContainer,
            IList<string> texts)
        {
            return RedactionSearch(relatedStreamContainer, texts, false);
        }

        public static RedactionResults RedactionSearch(this RelatedStreamContainer relatedStreamContainer,
            IList<string> texts, bool export)
        {
            var redactionResult = new RedactionResults();
            // The temp name is a new GUID in the temp folder plus ".pdf". It is recorded even when
            // export is false, and in that case this method writes nothing to it.
            var newFile = Path.GetTempPath() + Guid.NewGuid().ToString() + Path.GetExtension(".pdf");
            redactionResult.FileNameWithRedactions = newFile; //don't delete as stream extracted from it
            using (GdPicturePDF oPicturePDF = new GdPicturePDF())
            {
                var gdStatus = oPicturePDF.LoadFromStream(relatedStreamContainer.Stream, false);
                if (gdStatus != GdPictureStatus.OK)
                    throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                if (export)
                    redactionResult.PdfAnnotationRectangles = oPicturePDF.AddRedactionAndExport(newFile, texts);
                else
                    redactionResult.PdfAnnotationRectangles = oPicturePDF.RedactTexts(texts);

            }
            return redactionResult;
        }
    }
}
