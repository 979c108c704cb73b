namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Underline Value written to a run.
    /// </summary>
    public enum XmlUnderlineValue
    {
        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Single.
        /// </summary>
        Single,

        /// <summary>
        /// Words.
        /// </summary>
        Words,

        /// <summary>
        /// Double.
        /// </summary>
        Double,

        /// <summary>
        /// Thick.
        /// </summary>
        Thick,

        /// <summary>
        /// Dotted.
        /// </summary>
        Dotted,

        /// <summary>
        /// DottedHeavy.
        /// </summary>
        DottedHeavy,

        /// <summary>
        /// Dash.
        /// </summary>
        Dash,

        /// <summary>
        /// DashLong.
        /// </summary>
        DashLong,

        /// <summary>
        /// DotDash.
        /// </summary>
        DotDash,

        /// <summary>
        /// DotDotDash.
        /// </summary>
        DotDotDash,
    }
}
