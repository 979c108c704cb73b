namespace SolreTro.Windows.Controls.ViewModels
{
    /// <summary>
    /// Marks a canvas item that is an anchor on a link rather than a card; the diagram style
    /// selector gives such items the anchor style.
    /// </summary>
    public interface ICanvasAnchor
    {
    }
}
