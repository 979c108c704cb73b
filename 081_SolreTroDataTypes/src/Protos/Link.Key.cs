namespace SolreTro.DataTypes
{
    /// <summary>
    /// The key of the linked item as the view models track it in memory. A view model sets it to
    /// ~0 when it clears the item the link points to. It is not part of the message's wire form.
    /// </summary>
    public sealed partial class Link
    {
        public int Key { get; set; }
    }
}
