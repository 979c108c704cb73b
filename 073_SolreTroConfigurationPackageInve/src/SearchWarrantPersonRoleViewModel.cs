using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// The role a person has in a search warrant, one entry of the SearchWarrantPersonRole list.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.SearchWarrantPersonRoleViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.SearchWarrantPersonRoleViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.SearchWarrantPersonRoleViewModel_PluralName), ResourceType = typeof(Strings))]
    public class SearchWarrantPersonRoleViewModel : MetadataItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new SearchWarrantPersonRoleViewModel CreateWithDefaults()
        {
            var result = new SearchWarrantPersonRoleViewModel();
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
