using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A number under which the investigation is known.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.InvestigationNumberViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.InvestigationNumberViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.InvestigationNumberViewModel_PluralName), ResourceType = typeof(Strings))]
    public class InvestigationNumberViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static InvestigationNumberViewModel CreateWithDefaults()
        {
            var result = new InvestigationNumberViewModel();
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
