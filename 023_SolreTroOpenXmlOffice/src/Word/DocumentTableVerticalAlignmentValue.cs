namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Vertical Alignment Value.
    /// </summary>
    public enum DocumentTableVerticalAlignmentValue
    {
        /// <summary>
        /// Top.
        /// </summary>
        Top,

        /// <summary>
        /// Center.
        /// </summary>
        Center,

        /// <summary>
        /// Bottom.
        /// </summary>
        Bottom,
    }
}
