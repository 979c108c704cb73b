namespace SolreTro.Drawing
{
    /// <summary>
    /// The cap at the start or end of a line. The values are those of
    /// System.Drawing.Drawing2D.LineCap, so the two convert by a plain cast.
    /// </summary>
    public enum LineCap
    {
        Flat = 0,
        Square = 1,
        Round = 2,
        Triangle = 3,
        NoAnchor = 0x10,
        SquareAnchor = 0x11,
        RoundAnchor = 0x12,
        DiamondAnchor = 0x13,
        ArrowAnchor = 0x14,
        AnchorMask = 0xf0,
        Custom = 0xff
    }
}
