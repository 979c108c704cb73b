/*
 * Mutable carrier of a PDF's path, size, text, flags, counts and embedded files, which the
 * PdfDocument constructor copies into its mostly read-only properties.
 */
using System.Collections.Generic;

namespace SolreTro.Documents.Pdf;

public class PdfDocumentValues
{
    public string FilePath { get; set; }

    public long FileSize { get; set; }

    public string DocumentText { get; set; }

    public bool IsEncrypted { get; set; }

    public bool IsLinearized { get; set; }

    public bool IsPortfolio { get; set; }

    public int PageCount { get; set; }

    public int NumberOfEmbeddedFiles { get; set; }

    public int NumberOfAttachmentFiles { get; set; }

    public int BookmarkCount { get; set; }

    public IEnumerable<PdfEmbeddedFile> PdfEmbeddedFiles { get; set; }

    public IEnumerable<PdfEmbeddedFile> PdfAnnotationEmbeddedFiles { get; set; }
}
