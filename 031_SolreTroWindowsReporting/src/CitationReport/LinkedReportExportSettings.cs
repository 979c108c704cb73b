/*
 * Mutable settings for exporting a linked citation report to PDF, covering source inclusion, OCR,
 * compression, instructions, stamp font, logo, page size and post-export behaviour. Properties
 * without an initializer start as false, null or the enum's zero value.
 */
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Word.FormatProviders;

namespace SolreTro.Windows.Reporting.CitationReport;

public class LinkedReportExportSettings
{
    public bool IncludeAllCitationSources { get; set; }
    public bool OCRFinalDocument { get; set; }
    public bool UseCompression { get; set; }
    public bool AppendCustomInstructions { get; set; }
    public string? CustomInstructionFile { get; set; }
    public bool ExportInstructions { get; set; }
    public FileItemNameType FileItemNameType { get; set; }
    public bool StampFontBold { get; set; }
    public bool StampFontItalic { get; set; }
    public bool AddLogoToReportPages { get; set; }
    public PdfDocumentPageSizeType PdfDocumentPageSizeType { get; set; }
    public CitationSearchOption CitationSearchOption { get; set; }

    /// <summary>
    /// These three flags and the Arial stamp font are the only defaults that are not false, null or
    /// zero.
    /// </summary>
    public bool AppendInstructions { get; set; } = true;
    public bool BookmarkReport { get; set; } = true;
    public PdfFont StampFontTypeBase { get; set; } = PdfFont.Arial;
    public bool OpenAfterExported { get; set; } = true;
    public bool KeepProgressDialogOpen { get; set; }
    public string? LastLinkedPdfExportPath { get; set; }
    public bool IsInitialized { get; set; }
}
