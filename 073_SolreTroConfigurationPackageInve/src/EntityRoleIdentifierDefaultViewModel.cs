using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Data Transfer object for EntityRoleIdentifierDefault.
    /// </summary>
    [SearchCategory(CategoryName = ("Entity Qualifier"))]
    [In8UIClassDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource83E4F52603A40118935ED8C9E2434DDE81AEE0FC32314C1A96D99B7547F6F1A1")]
    [In8UISingularName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource83E4F52603A40118935ED8C9E2434DDE81AEE0FC32314C1A96D99B7547F6F1A1")]
    [In8UIPluralName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource62E54B10F497AC9913E4F694B422483370F09AF59DBB7363146FDBAF89C0465E")]
    [In8UIClassCanvasObject(ShowOnCanvas=true)]
    [GeneratedCode(tool: "ProjectConfigurationGenerator", version: "3.0.0")]
    public partial class EntityRoleIdentifierDefaultViewModel : MetadataItemViewModel
    {
        private bool required = false;
        private ICollection<EntityRoleTypeViewModel> entityRoleTypes = null;
        private ICollection<EntityTypeViewModel> entityTypes = null;

        /// <summary>
        /// Gets or sets Required.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [In8UIRequired]
        [System.ComponentModel.DataAnnotations.Display(Name= "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", ShortName= "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F", Description = "resource43E8B8303B2A684DDF61FA2B9B489626F76CC52A1F2EBA0E9FF3B5FA75A4E1CE", Prompt = "resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource4850B174B713D88CFC63DE107830D5388929020E78ABC91FC19BBA7A6821625F")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource43E8B8303B2A684DDF61FA2B9B489626F76CC52A1F2EBA0E9FF3B5FA75A4E1CE")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource0B871B9E4C65080AD7557AF770ED5113F675A2DD7FF9CF179379FCAABA8420D7")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [In8UIColumnPosition(position:1)]
        [In8UISequence(SequenceType = UISequenceType.Standard, Sequence = 1)]
        public virtual bool Required
        {
            get
            {
                return this.required;
            }

            set
            {
                this.ChangeProperty(ref this.required, value, "Required");
            }
        }

        /// <summary>
        /// Gets or sets EntityRoleTypes.
        /// </summary>
        [Association("EntityRoleType")]
        [System.ComponentModel.DataAnnotations.Display(Name= "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6", ShortName= "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6", Description = "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6", Prompt = "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceCDF8DEBB0347643DD70EEFB484E8D5440EC204198ECD5AA432762709324547C6")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("EntityRoleTypeLinks")]
        public virtual ICollection<EntityRoleTypeViewModel> EntityRoleTypes
        {
            get
            {
                return this.entityRoleTypes;
            }

            set
            {
                this.ChangeProperty(ref this.entityRoleTypes, value, "EntityRoleTypes");
            }
        }

        /// <summary>
        /// Gets or sets the EntityRoleTypeLinks.
        /// Links should not be posted to and come down as part of the entity hypermedia response only.
        /// </summary>
        [SourceProperty("EntityRoleTypes")]public virtual Links EntityRoleTypeLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets EntityTypes.
        /// </summary>
        [Association("EntityType")]
        [System.ComponentModel.DataAnnotations.Display(Name= "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9", ShortName= "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9", Description = "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9", Prompt = "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceA3D8FBA94E7E2209A9E3D39B3F7353ABF229960C407329AFF46572338F20BFA9")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty("EntityTypeLinks")]
        public virtual ICollection<EntityTypeViewModel> EntityTypes
        {
            get
            {
                return this.entityTypes;
            }

            set
            {
                this.ChangeProperty(ref this.entityTypes, value, "EntityTypes");
            }
        }

        /// <summary>
        /// Gets or sets the EntityTypeLinks.
        /// Links should not be posted to and come down as part of the entity hypermedia response only.
        /// </summary>
        [SourceProperty("EntityTypes")]public virtual Links EntityTypeLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Create a new instance of the EntityRoleIdentifierDefaultViewModel and initialize it with its defaults.
        /// </summary>
        /// <returns>EntityRoleIdentifierDefaultViewModel.</returns>
        public static EntityRoleIdentifierDefaultViewModel CreateWithDefaults()
        {
            EntityRoleIdentifierDefaultViewModel dataTransferObject = new EntityRoleIdentifierDefaultViewModel();
            try
            {
                dataTransferObject.IsLoading = true;
                dataTransferObject.SetDefaults();
                return dataTransferObject;
            }
            finally
            {
                dataTransferObject.IsLoading = false;
            }
        }

        /// <summary>
        /// Set this view model to its defaults.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.EntityRoleTypes = new System.Collections.ObjectModel.ObservableCollection<EntityRoleTypeViewModel>();
            this.EntityTypes = new System.Collections.ObjectModel.ObservableCollection<EntityTypeViewModel>();
            this.Required = false;
        }
    }
}
