namespace SolreTro.Drawing
{
    /// <summary>
    /// The alignment of text within its layout rectangle. The values are those of
    /// System.Drawing.StringAlignment, so the two convert by a plain cast.
    /// </summary>
    public enum StringAlignment
    {
        Near = 0,
        Center = 1,
        Far = 2
    }
}
