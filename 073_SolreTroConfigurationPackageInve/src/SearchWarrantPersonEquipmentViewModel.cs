using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A piece of equipment assigned to a person of a search warrant.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.SearchWarrantPersonEquipmentViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.SearchWarrantPersonEquipmentViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.SearchWarrantPersonEquipmentViewModel_PluralName), ResourceType = typeof(Strings))]
    public class SearchWarrantPersonEquipmentViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static SearchWarrantPersonEquipmentViewModel CreateWithDefaults()
        {
            var result = new SearchWarrantPersonEquipmentViewModel();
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
