using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A report written in the course of the investigation.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.InvestigationReportViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.InvestigationReportViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.InvestigationReportViewModel_PluralName), ResourceType = typeof(Strings))]
    public class InvestigationReportViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static InvestigationReportViewModel CreateWithDefaults()
        {
            var result = new InvestigationReportViewModel();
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
