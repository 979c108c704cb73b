namespace SolreTro.Windows.Word.Citation
{
    /// <summary>
    /// Kinds of file behind a citation; Unknown is 0 and so is the default.
    /// </summary>
    public enum CitationFileType
    {
        Unknown = 0,
        XamlFile = 1,
        PDFFile = 2,
        LinkedPdfFile = 3,
        ArticleCitationFile = 4,
        Citation = 5,
        CitationDocument = 6,
        CitationEditor = 7,
        CitationFile = 8,
        CitationFileUnidentified = 9,
        CitationReport = 10,
        CitationReportLegacyReportFile = 11,
        CitationReportXamlReportFile = 12,
        Docx = 13,
        Global = 14,
        InvestigationReport = 15,
        LinkedReport = 16,
        Local = 17,
        LocalFile = 18,
        MainDoc = 19,
        None = 20,
        NotSupported = 21,
        Pdf = 22,
        PdfReport = 23,
        PlainText = 24,
        ReportWriter = 25,
        Reports = 26,
        Snippet = 27,
        Undefined = 28,
        Word = 29,
        Xaml = 30
    }
}
