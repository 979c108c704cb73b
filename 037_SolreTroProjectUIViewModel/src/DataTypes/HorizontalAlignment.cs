namespace SolreTro.Project.UI.DataTypes
{
    /// <summary>
    /// How a pane or splitter sits across the width of its space. The values are those of WPF's
    /// HorizontalAlignment, so a stored value converts to it by a plain cast.
    /// </summary>
    public enum HorizontalAlignment
    {
        Left = 0,

        Center = 1,

        Right = 2,

        Stretch = 3
    }
}
