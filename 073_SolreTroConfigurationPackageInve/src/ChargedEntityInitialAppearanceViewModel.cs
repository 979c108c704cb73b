using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// The initial appearance of a charged entity.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.ChargedEntityInitialAppearanceViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.ChargedEntityInitialAppearanceViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.ChargedEntityInitialAppearanceViewModel_PluralName), ResourceType = typeof(Strings))]
    public class ChargedEntityInitialAppearanceViewModel : ChargedEntityViewModel, IUserCreatable, IKeyedObjectBase
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new ChargedEntityInitialAppearanceViewModel CreateWithDefaults()
        {
            var result = new ChargedEntityInitialAppearanceViewModel();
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
