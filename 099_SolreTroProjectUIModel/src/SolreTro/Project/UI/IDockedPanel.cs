using System.Collections.Generic;

namespace SolreTro.Project.UI
{
    /// <summary>
    /// A panel docked in a workspace that holds panes of one kind.
    /// </summary>
    /// <typeparam name="T">The kind of pane the panel holds.</typeparam>
    public interface IDockedPanel<out T>
    {
        /// <summary>
        /// Gets the panes of the panel.
        /// </summary>
        IEnumerable<T> Panes { get; }
    }
}
