using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A kind of document production request, one entry of the DocumentProductionRequestType list.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.DocumentProductionRequestTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.DocumentProductionRequestTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.DocumentProductionRequestTypeViewModel_PluralName), ResourceType = typeof(Strings))]
    public class DocumentProductionRequestTypeViewModel : MetadataItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new DocumentProductionRequestTypeViewModel CreateWithDefaults()
        {
            var result = new DocumentProductionRequestTypeViewModel();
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
