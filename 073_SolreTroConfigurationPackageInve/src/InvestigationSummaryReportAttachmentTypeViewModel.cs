using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A kind of investigation summary report attachment, one entry of the
    /// InvestigationSummaryReportAttachmentType list.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.InvestigationSummaryReportAttachmentTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.InvestigationSummaryReportAttachmentTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.InvestigationSummaryReportAttachmentTypeViewModel_PluralName), ResourceType = typeof(Strings))]
    public class InvestigationSummaryReportAttachmentTypeViewModel : MetadataItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new InvestigationSummaryReportAttachmentTypeViewModel CreateWithDefaults()
        {
            var result = new InvestigationSummaryReportAttachmentTypeViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }
    }
}
