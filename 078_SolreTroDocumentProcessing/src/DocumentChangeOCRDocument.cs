using System;
using SolreTro.Documents.Pdf;

namespace SolreTro.DocumentProcessing;

/// <summary>
/// The document was given an OCR pass; holds the detail that the pass produced.
/// </summary>
public class DocumentChangeOCRDocument : IDocumentChange
{
    public DocumentChangeOCRDocument(PdfDocumentDetail pdfDocumentDetail, OcrProcessingType ocrProcessingType)
    {
        this.PdfDocumentDetail = pdfDocumentDetail;
        this.OcrProcessingType = ocrProcessingType;
    }

    public Guid Id { get; } = Guid.NewGuid();

    public DocumentChangeType DocumentChangeType => DocumentChangeType.OCRDocument;

    public PdfDocumentDetail PdfDocumentDetail { get; }

    public OcrProcessingType OcrProcessingType { get; }
}
