/*
 * Pairs a grid cell with the data item it edits.
 */
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.GridView;

internal sealed class FuzzyDateEditContext
{
	internal GridViewCell Cell { get; set; }

	internal object DataItem { get; set; }
}
