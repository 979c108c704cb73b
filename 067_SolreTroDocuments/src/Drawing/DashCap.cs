namespace SolreTro.Drawing
{
    /// <summary>
    /// The shape at both ends of each dash in a dashed line. The values are those of
    /// System.Drawing.Drawing2D.DashCap, so the two convert by a plain cast.
    /// </summary>
    public enum DashCap
    {
        Flat = 0,
        Round = 2,
        Triangle = 3
    }
}
