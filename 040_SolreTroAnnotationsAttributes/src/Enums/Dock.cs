namespace SolreTro.Annotations.Enums
{
    /// <summary>
    /// The side of its container a dockable pane sits on. The values are those of WPF's Dock, so a
    /// stored value converts to it by a plain cast.
    /// </summary>
    public enum Dock
    {
        Left = 0,

        Top = 1,

        Right = 2,

        Bottom = 3
    }
}
