namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// Document Table Border Type.
    /// </summary>
    public enum DocumentTableBorderType
    {
        /// <summary>
        /// Nil.
        /// </summary>
        Nil,

        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Single.
        /// </summary>
        Single,

        /// <summary>
        /// Thick.
        /// </summary>
        Thick,

        /// <summary>
        /// Double.
        /// </summary>
        Double,

        /// <summary>
        /// Dotted.
        /// </summary>
        Dotted,

        /// <summary>
        /// Dashed.
        /// </summary>
        Dashed,

        /// <summary>
        /// DotDash.
        /// </summary>
        DotDash,

        /// <summary>
        /// DotDotDash.
        /// </summary>
        DotDotDash,

        /// <summary>
        /// Triple.
        /// </summary>
        Triple,

        /// <summary>
        /// ThinThickSmallGap.
        /// </summary>
        ThinThickSmallGap,

        /// <summary>
        /// ThickThinSmallGap.
        /// </summary>
        ThickThinSmallGap,

        /// <summary>
        /// ThinThickThinSmallGap.
        /// </summary>
        ThinThickThinSmallGap,

        /// <summary>
        /// ThinThickMediumGap.
        /// </summary>
        ThinThickMediumGap,

        /// <summary>
        /// ThickThinMediumGap.
        /// </summary>
        ThickThinMediumGap,

        /// <summary>
        /// ThinThickThinMediumGap.
        /// </summary>
        ThinThickThinMediumGap,

        /// <summary>
        /// ThinThickLargeGap.
        /// </summary>
        ThinThickLargeGap,

        /// <summary>
        /// ThickThinLargeGap.
        /// </summary>
        ThickThinLargeGap,

        /// <summary>
        /// ThinThickThinLargeGap.
        /// </summary>
        ThinThickThinLargeGap,

        /// <summary>
        /// Wave.
        /// </summary>
        Wave,

        /// <summary>
        /// DoubleWave.
        /// </summary>
        DoubleWave,

        /// <summary>
        /// DashSmallGap.
        /// </summary>
        DashSmallGap,

        /// <summary>
        /// DashDotStroked.
        /// </summary>
        DashDotStroked,

        /// <summary>
        /// Outset.
        /// </summary>
        Outset,

        /// <summary>
        /// Inset.
        /// </summary>
        Inset,
    }
}
