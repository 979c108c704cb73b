using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// The status of a document production request.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.DocumentProductionRequestStatusViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.DocumentProductionRequestStatusViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.DocumentProductionRequestStatusViewModel_PluralName), ResourceType = typeof(Strings))]
    public class DocumentProductionRequestStatusViewModel : MetadataItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new DocumentProductionRequestStatusViewModel CreateWithDefaults()
        {
            var result = new DocumentProductionRequestStatusViewModel();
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
