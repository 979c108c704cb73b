using Telerik.Windows.Documents;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    /// <summary>
    /// Represents the result of an attempt to insert a citation field at the current caret.
    /// </summary>
    /// <param name="Inserted">True if the citation field was inserted successfully.</param>
    /// <param name="CaretPosition">The position of the field after it was inserted. Null if not inserted.</param>
    /// <param name="InsertedFieldParagraphIndex">
    /// The index of the paragraph that contains the inserted CITATION field, or -1 when unavailable (e.g. when
    /// insertion failed, or the document was accessed through an abstraction that does not expose the raw paragraph
    /// layout). Lets callers place tags such as &lt;citestart&gt;/&lt;citeend&gt; in reference to the exact paragraph
    /// holding the inserted field, independent of any re-indexing performed while loading the document.
    /// </param>
    public sealed class InsertCitationResult
    {
        /// <summary>
        /// Used when the paragraph holding the field is not known; the index is set to -1.
        /// </summary>
        public InsertCitationResult(bool inserted, DocumentPosition caretPosition)
            : this(inserted, caretPosition, -1)
        {
        }

        /// <summary>
        /// The paragraph index is -1 when unavailable; otherwise it refers to the paragraph holding
        /// the inserted field, so tags can be placed beside it.
        /// </summary>
        public InsertCitationResult(bool inserted, DocumentPosition caretPosition, int insertedFieldParagraphIndex)
        {
            Inserted = inserted;
            CaretPosition = caretPosition;
            InsertedFieldParagraphIndex = insertedFieldParagraphIndex;
        }

        public bool Inserted { get; }
        public DocumentPosition CaretPosition { get; }
        public int InsertedFieldParagraphIndex { get; }

        /// <summary>
        /// Shared failure result with no caret position and a paragraph index of -1; it has no
        /// setters, so sharing one instance is fine.
        /// </summary>
        public static readonly InsertCitationResult Failed = new InsertCitationResult(false, null);
    }
}
