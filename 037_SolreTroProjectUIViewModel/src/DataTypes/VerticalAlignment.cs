namespace SolreTro.Project.UI.DataTypes
{
    /// <summary>
    /// How a pane or splitter sits across the height of its space. The values are those of WPF's
    /// VerticalAlignment, so a stored value converts to it by a plain cast.
    /// </summary>
    public enum VerticalAlignment
    {
        Top = 0,

        Center = 1,

        Bottom = 2,

        Stretch = 3
    }
}
