/*
 * Holds what was read from one PDF: its path, size, text, flags, counts and embedded files. The
 * constructor copies each value from a PdfDocumentValues. After that, most properties change only
 * through SetFileInformation and SetDocumentText. EmbeddedExtractFolder derives a sibling folder
 * name from FilePath.
 */
using System.Collections.Generic;
using System.IO;

namespace SolreTro.Documents.Pdf;

public class PdfDocument
{
    public PdfDocument(PdfDocumentValues pdfDocumentValues)
    {
        // PdfDocuments starts empty and its setter is private; nothing in this type adds to it.
        PdfDocuments = new List<PdfDocument>();
        // The embedded-file sequences are assigned by reference, not copied.
        PdfEmbeddedFiles = pdfDocumentValues.PdfEmbeddedFiles;
        PdfAnnotationEmbeddedFiles = pdfDocumentValues.PdfAnnotationEmbeddedFiles;

        FilePath = pdfDocumentValues.FilePath;
        FileSize = pdfDocumentValues.FileSize;
        DocumentText = pdfDocumentValues.DocumentText;
        IsEncrypted = pdfDocumentValues.IsEncrypted;
        IsLinearized = pdfDocumentValues.IsLinearized;
        IsPortfolio = pdfDocumentValues.IsPortfolio;
        PageCount = pdfDocumentValues.PageCount;
        NumberOfEmbeddedFiles = pdfDocumentValues.NumberOfEmbeddedFiles;
        NumberOfAttachmentFiles = pdfDocumentValues.NumberOfAttachmentFiles;
        BookmarkCount = pdfDocumentValues.BookmarkCount;
        DocumentText = pdfDocumentValues.DocumentText;
    }

    public string FileItemName { get; set; }

    public string FilePath { get; private set; }

    public long FileSize { get; private set; }

    public string DocumentText { get; private set; }

    public bool IsEncrypted { get; private set; }

    public bool IsLinearized { get; private set; }

    public bool IsPortfolio { get; private set; }

    public int PageCount { get; private set; }

    public int NumberOfEmbeddedFiles { get; private set; }

    public int NumberOfAttachmentFiles { get; private set; }

    public int BookmarkCount { get; private set; }

    public bool HasEmbeddedFiles => NumberOfEmbeddedFiles > 0 || NumberOfAttachmentFiles > 0;

    public IEnumerable<PdfDocument> PdfDocuments { get; private set; }

    public IEnumerable<PdfEmbeddedFile> PdfEmbeddedFiles { get; private set; }

    public IEnumerable<PdfEmbeddedFile> PdfAnnotationEmbeddedFiles { get; private set; }

    public void SetFileInformation(string filePath)
    {
        var fileInfo = new FileInfo(filePath);
        FilePath = filePath;

        // A missing file leaves FileSize at its earlier value, while FilePath still changes.
        if (fileInfo.Exists) FileSize = fileInfo.Length;
    }

    public void SetDocumentText(string documentText)
    {
        DocumentText = documentText;
    }

    /// <summary>
    /// Example: for C:\docs\report.pdf this is C:\docs joined with "report" followed by the
    /// EmbeddedExtractFolderName resource text.
    /// </summary>
    public string EmbeddedExtractFolder =>
        Path.Combine(Path.GetDirectoryName(FilePath), Path.GetFileNameWithoutExtension(FilePath) + Properties.Resources.EmbeddedExtractFolderName);
}
