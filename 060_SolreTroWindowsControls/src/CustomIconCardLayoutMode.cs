/*
 * Two layout modes; FillWithWatermark is first and so the zero value.
 */
namespace SolreTro.Windows.Controls;

public enum CustomIconCardLayoutMode
{
    FillWithWatermark,
    InsetWithPlaceholder
}
