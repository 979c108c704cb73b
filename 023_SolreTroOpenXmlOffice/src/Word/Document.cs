namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Document Justification Value.
    /// </summary>
    public enum DocumentJustificationValue
    {
        /// <summary>
        /// Left.
        /// </summary>
        Left,

        /// <summary>
        /// Center.
        /// </summary>
        Center,

        /// <summary>
        /// Right.
        /// </summary>
        Right,

        /// <summary>
        /// Justify.
        /// </summary>
        Justify,

        /// <summary>
        /// Distributed.
        /// </summary>
        Distribute,
    }

    /// <summary>
    /// Paragraph Justification.
    /// </summary>
    public enum ParagraphJustification
    {
        /// <summary>
        /// Left.
        /// </summary>
        Left,

        /// <summary>
        /// Center.
        /// </summary>
        Center,

        /// <summary>
        /// Right.
        /// </summary>
        Right,

        /// <summary>
        /// Justify.
        /// </summary>
        Justify,

        /// <summary>
        /// Distributed.
        /// </summary>
        Distribute,
    }
}
