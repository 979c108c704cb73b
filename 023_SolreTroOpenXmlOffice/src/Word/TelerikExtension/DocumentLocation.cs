namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    /// <summary>
    /// Position of content in a document. Line and column start at 0, while the page starts at 1,
    /// so the first line on the first page is line 0, column 0, page 1.
    /// </summary>
    public class DocumentLocation
    {
        /// <summary>
        /// Gets or sets the line number for this document location.
        /// This property represents the line where the content can be found (e.g. the line where text resides).
        /// The number is 0 based, meaning that the first line starts at 0.
        /// </summary>
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the column number for this document location.
        /// This property represents the column where the content can be found (e.g. the column where an Image resides).
        /// The number is 0 based, meaning that the first column starts at 0.
        /// </summary>
        public int ColumnNumber { get; set; }

        /// <summary>
        /// Gets the page number related to this document location.
        /// The number is 1 based, meaning that the page number can be used as is, without any modifications.
        /// </summary>
        public int PageNumber { get; set; }
    }
}
