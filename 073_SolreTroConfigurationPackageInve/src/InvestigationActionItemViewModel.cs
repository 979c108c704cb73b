using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// An action item of the investigation.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.InvestigationActionItemViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.InvestigationActionItemViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.InvestigationActionItemViewModel_PluralName), ResourceType = typeof(Strings))]
    public class InvestigationActionItemViewModel : SolreTro.Project.ViewModel.ActionItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new InvestigationActionItemViewModel CreateWithDefaults()
        {
            var result = new InvestigationActionItemViewModel();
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
