using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A kind of court activity attachment, one entry of the CourtActivityAttachmentType list.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.CourtActivityAttachmentTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.CourtActivityAttachmentTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.CourtActivityAttachmentTypeViewModel_PluralName), ResourceType = typeof(Strings))]
    public class CourtActivityAttachmentTypeViewModel : MetadataItemViewModel
    {
        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new CourtActivityAttachmentTypeViewModel CreateWithDefaults()
        {
            var result = new CourtActivityAttachmentTypeViewModel();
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
