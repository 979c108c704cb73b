using SolreTro.Windows.Controls;

namespace Obnonor.UIModule.Controls.Arrangers
{
    /// <summary>
    /// Pure decollision over a <see cref="ILayoutItem"/>. No queries, no writes, no
    /// selection state — the orchestrator gathers items and applies the resulting positions.
    /// </summary>
    public interface IArranger
    {
        /// <summary>
        /// Resolves overlaps and spacing for the given item by mutating its geometry and position.
        /// </summary>
        /// <param name="sourceItem">The item to avoid and push others away from.</param>
        void Deconflict(ILayoutItem sourceItem);
    }
}
