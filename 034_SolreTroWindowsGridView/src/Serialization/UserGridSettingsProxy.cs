/*
 * Saved visibility of the filter and grouping summaries on a GridViewControl.
 */
namespace SolreTro.Windows.GridView.Serialization
{
    public class UserGridSettingsProxy
    {
        public bool IsFilterSummaryVisible { get; set; }
        public bool IsGroupingSummaryVisible { get; set; }
    }
}
