using SolreTro.Windows.Controls;

namespace Obnonor.UIModule.Controls.Arrangers
{
    /// <summary>
    /// Controls whether an <see cref="ILayoutItem"/> is included in an arrangement pass.
    /// </summary>
    public interface IArrangeFilter
    {
        /// <summary>
        /// Indicates whether the given item should be included in grouping and layout.
        /// </summary>
        /// <param name="item">The layout item to evaluate.</param>
        /// <returns><c>true</c> when the item should be included; otherwise <c>false</c>.</returns>
        bool ShouldInclude(ILayoutItem item);
    }
}
