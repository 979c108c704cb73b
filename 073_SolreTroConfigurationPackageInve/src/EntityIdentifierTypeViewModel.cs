using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// An entity identifier type of the investigation package: EntityRole names the entity role, by
    /// its ProgrammaticId, that the type is limited to.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.EntityIdentifierTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.EntityIdentifierTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.EntityIdentifierTypeViewModel_PluralName), ResourceType = typeof(Strings))]
    public class EntityIdentifierTypeViewModel : SolreTro.Entities.ViewModel.EntityIdentifierTypeViewModel
    {
        private string entityRole;

        /// <summary>
        /// Gets or sets the ProgrammaticId of the entity role that this identifier type is limited to.
        /// </summary>
        public virtual string EntityRole
        {
            get => this.entityRole;
            set => this.ChangeProperty(ref this.entityRole, value);
        }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new EntityIdentifierTypeViewModel CreateWithDefaults()
        {
            var result = new EntityIdentifierTypeViewModel();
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
