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
        LinkedPdfFile = 3
    }
}
