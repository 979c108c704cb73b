namespace SolreTro.Entities.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Platform.ViewModel;

    /// <summary>
    /// One entry of the pick-list that says which identifier types an entity type carries by
    /// default, and whether the identifier is required.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class EntityTypeIdentifierDefaultViewModel : MetadataItemViewModel, IEntityTypeIdentifierDefault
    {
        private bool required;

        private ICollection<IEntityIdentifierType> entityIdentifierTypes;

        private ICollection<IEntityType> entityTypes;

        public virtual bool Required
        {
            get => this.required;
            set => this.ChangeProperty(ref this.required, value);
        }

        [Association("EntityIdentifierType")]
        [LinkProperty("EntityIdentifierTypeLinks")]
        public virtual ICollection<IEntityIdentifierType> EntityIdentifierTypes
        {
            get => this.entityIdentifierTypes;
            set => this.ChangeProperty(ref this.entityIdentifierTypes, value);
        }

        [SourceProperty("EntityIdentifierTypes")]
        public virtual Links EntityIdentifierTypeLinks { get; set; }

        [Association("EntityType")]
        [LinkProperty("EntityTypeLinks")]
        public virtual ICollection<IEntityType> EntityTypes
        {
            get => this.entityTypes;
            set => this.ChangeProperty(ref this.entityTypes, value);
        }

        [SourceProperty("EntityTypes")]
        public virtual Links EntityTypeLinks { get; set; }

        public static new EntityTypeIdentifierDefaultViewModel CreateWithDefaults()
        {
            EntityTypeIdentifierDefaultViewModel result = new EntityTypeIdentifierDefaultViewModel();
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

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.EntityIdentifierTypes = new ObservableCollection<IEntityIdentifierType>();
            this.EntityTypes = new ObservableCollection<IEntityType>();
        }
    }
}
