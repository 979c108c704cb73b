namespace SolreTro.Drawing
{
    /// <summary>
    /// The style of a dashed line. The values are those of System.Drawing.Drawing2D.DashStyle, so the
    /// two convert by a plain cast.
    /// </summary>
    public enum DashStyle
    {
        Solid = 0,
        Dash = 1,
        Dot = 2,
        DashDot = 3,
        DashDotDot = 4,
        Custom = 5,

        /// <summary>
        /// An unbroken line: the same value as <see cref="Solid"/>.
        /// </summary>
        SolidDash = Solid
    }
}
