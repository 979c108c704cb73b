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
        // The other names the code uses are aliases of the four kinds, so that a value set under one
        // name matches the tests made under another.
        // No kind yet, or one that is not recognised.
        None = Unknown,
        Undefined = Unknown,
        NotSupported = Unknown,
        CitationFileUnidentified = Unknown,
        Docx = Unknown,
        // The XAML report document of a .cit package, the kind the editor writes.
        Xaml = XamlFile,
        Reports = XamlFile,
        CitationReport = XamlFile,
        CitationReportXamlReportFile = XamlFile,
        CitationDocument = XamlFile,
        CitationEditor = XamlFile,
        CitationFile = XamlFile,
        ArticleCitationFile = XamlFile,
        Global = XamlFile,
        Local = XamlFile,
        LocalFile = XamlFile,
        LinkedReport = XamlFile,
        MainDoc = XamlFile,
        PlainText = XamlFile,
        ReportWriter = XamlFile,
        Word = XamlFile,
        // A PDF report document.
        Pdf = PDFFile,
        PdfReport = PDFFile,
        InvestigationReport = PDFFile,
        Citation = PDFFile,
        Snippet = PDFFile,
        CitationReportLegacyReportFile = PDFFile
    }
}
