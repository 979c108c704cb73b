namespace SolreTro.Net.Mime
{
    /// <summary>
    /// The kinds of content a file's MIME type falls in. The member names are those of
    /// SolreTro.Documents.ViewableFileType, since the two convert by name.
    /// </summary>
    public enum MimeType
    {
        NotDefined = 0,

        Unknown = 1,

        Audio = 2,

        Image = 3,

        Pdf = 4,

        Video = 5,

        Word = 6,

        Excel = 7,

        PowerPoint = 8,

        Text = 9,
    }
}
