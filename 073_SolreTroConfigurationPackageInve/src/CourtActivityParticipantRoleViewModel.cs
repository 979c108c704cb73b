using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// The role a participant has in a court activity.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.CourtActivityParticipantRoleViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.CourtActivityParticipantRoleViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.CourtActivityParticipantRoleViewModel_PluralName), ResourceType = typeof(Strings))]
    public class CourtActivityParticipantRoleViewModel : MetadataItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new CourtActivityParticipantRoleViewModel CreateWithDefaults()
        {
            var result = new CourtActivityParticipantRoleViewModel();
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
