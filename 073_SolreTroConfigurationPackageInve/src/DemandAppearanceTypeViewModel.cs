using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A kind of demand for appearance, one entry of the DemandAppearanceType list.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.DemandAppearanceTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.DemandAppearanceTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.DemandAppearanceTypeViewModel_PluralName), ResourceType = typeof(Strings))]
    public class DemandAppearanceTypeViewModel : MetadataItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new DemandAppearanceTypeViewModel CreateWithDefaults()
        {
            var result = new DemandAppearanceTypeViewModel();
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
