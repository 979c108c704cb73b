using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A status of the investigation, with the reason it was entered.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.InvestigationStatusViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.InvestigationStatusViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.InvestigationStatusViewModel_PluralName), ResourceType = typeof(Strings))]
    public class InvestigationStatusViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static InvestigationStatusViewModel CreateWithDefaults()
        {
            var result = new InvestigationStatusViewModel();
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
