using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Collections;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Project;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Describes a plane
    /// </summary>
    [In8UIClassDescription(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3",
    ResourceType = typeof (Strings))]
    [In8UIIconGlyph(ResourceKey = "PlaneGlyph", ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [In8UISingularName(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3",
    ResourceType = typeof (Strings))]
    [In8UIPluralName(ResourceName = "resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6",
    ResourceType = typeof (Strings))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class PlaneViewModel : Entities.ViewModel.PlaneViewModel, IEntity
    {
        // Backing Store for the EntityDocumentPageAnnotations link
        private ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;
        // Backing Store for the SearchWarrantEntitiesPossiblePresents link
        private ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;
        // Backing Store for the SearchWarrantEntitiesPresents link
        private ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;
        // Backing Store for the Entities link
        private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> entities;
        // Backing Store for the RelatedEntities link
        private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> relatedEntities;
        // Backing Store for the ActionItems link
        private ICollection<IActionItem> actionItems;
        // Backing Store for the EntityRoleTypes link
        private ICollection<IEntityRoleType> entityRoleTypes;
        // Backing Store for the EntityIdentifiers link
        private ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
        // Backing Store for the Facts link
        private ICollection<IFact> facts;
        // Backing Store for the MailCoverItemFroms link
        private ICollection<MailCoverItemViewModel> mailCoverItemFroms;
        // Backing Store for the MailCoverItemTos link
        private ICollection<MailCoverItemViewModel> mailCoverItemTos;
        // Backing Store for the Evidences link
        private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> evidences;
        // Backing Store for the SearchWarrantSearchLocations link
        private ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;
        // Backing Store for the DocumentProductionRequestServedTos link
        private ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;
        // Backing Store for the UndercoverOperationEntitiesPossiblePresents link
        private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;
        // Backing Store for the UndercoverOperationEntitiesPresents link
        private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;
        /// <summary>
        /// Gets or sets the EntityDocumentPageAnnotations reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        ShortName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        Description = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        Prompt = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("EntityDocumentPageAnnotation", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("EntityDocumentPageAnnotationLinks")]
        public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
        {
            get
            {
                return this.entityDocumentPageAnnotations;
            }

            set
            {
                this.ChangeProperty<ICollection<IDocumentPageAnnotation>>(ref entityDocumentPageAnnotations, value, "EntityDocumentPageAnnotations"                                );
            }
        }

        /// <summary>
        /// Gets or sets the EntityDocumentPageAnnotationLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("EntityDocumentPageAnnotations")]
        public virtual Links EntityDocumentPageAnnotationLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SearchWarrantEntitiesPossiblePresents reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        ShortName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        Description = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        Prompt = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("SearchWarrantEntitiesPossiblePresent", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("SearchWarrantEntitiesPossiblePresentLinks")]
        public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
        {
            get
            {
                return this.searchWarrantEntitiesPossiblePresents;
            }

            set
            {
                this.ChangeProperty<ICollection<SearchWarrantPlanViewModel>>(ref searchWarrantEntitiesPossiblePresents, value, "SearchWarrantEntitiesPossiblePresents"                                );
            }
        }

        /// <summary>
        /// Gets or sets the SearchWarrantEntitiesPossiblePresentLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("SearchWarrantEntitiesPossiblePresents")]
        public virtual Links SearchWarrantEntitiesPossiblePresentLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SearchWarrantEntitiesPresents reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        ShortName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        Description = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        Prompt = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("SearchWarrantEntitiesPresent", null, null)]
        [In8UIPropertyDescription(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("SearchWarrantEntitiesPresentLinks")]
        public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
        {
            get
            {
                return this.searchWarrantEntitiesPresents;
            }

            set
            {
                this.ChangeProperty<ICollection<SearchWarrantViewModel>>(ref searchWarrantEntitiesPresents, value, "SearchWarrantEntitiesPresents"                                );
            }
        }

        /// <summary>
        /// Gets or sets the SearchWarrantEntitiesPresentLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("SearchWarrantEntitiesPresents")]
        public virtual Links SearchWarrantEntitiesPresentLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Entities reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("Entity", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("EntityLinks")]
        [Relationship(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.HasMany, RelationshipTypeObject2=RelationshipType.HasOne)]
        public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> Entities
        {
            get
            {
                return this.entities;
            }

            set
            {
                this.ChangeProperty<ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>>(ref entities, value, "Entities"                                );
            }
        }

        /// <summary>
        /// Gets or sets the EntityLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("Entities")]
        public override Links EntityLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RelatedEntities reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("RelatedEntity", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("RelatedEntityLinks")]
        [Relationship(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.HasMany, RelationshipTypeObject2=RelationshipType.HasOne)]
        public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> RelatedEntities
        {
            get
            {
                return this.relatedEntities;
            }

            set
            {
                this.ChangeProperty<ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>>(ref relatedEntities, value, "RelatedEntities"                                );
            }
        }

        /// <summary>
        /// Gets or sets the RelatedEntityLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("RelatedEntities")]
        public override Links RelatedEntityLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ActionItems reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("ActionItem", null, null)]
        [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("ActionItemLinks")]
        public override ICollection<IActionItem> ActionItems
        {
            get
            {
                return this.actionItems;
            }

            set
            {
                this.ChangeProperty<ICollection<IActionItem>>(ref actionItems, value, "ActionItems"                                );
            }
        }

        /// <summary>
        /// Gets or sets the ActionItemLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("ActionItems")]
        public override Links ActionItemLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the EntityRoleTypes reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680",
        ShortName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680",
        Description = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680",
        Prompt = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("EntityRoleType", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("MetadataList", "EntityRoleType")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, " +
            "SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Cu" +
            "lture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, " +
            "SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture" +
            "=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [LinkProperty("EntityRoleTypeLinks")]
        public virtual ICollection<IEntityRoleType> EntityRoleTypes
        {
            get
            {
                return this.entityRoleTypes;
            }

            set
            {
                this.ChangeProperty<ICollection<IEntityRoleType>>(ref entityRoleTypes, value, "EntityRoleTypes"                                );
            }
        }

        /// <summary>
        /// Gets or sets the EntityRoleTypeLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("EntityRoleTypes")]
        public virtual Links EntityRoleTypeLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the EntityIdentifiers reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("EntityIdentifier", null, null)]
        [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("EntityIdentifierLinks")]
        [Relationship(RelationshipTypesLocked=true, RelationshipTypeObject1=RelationshipType.HasMany, RelationshipTypeObject2=RelationshipType.HasOne)]
        public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
        {
            get
            {
                return this.entityIdentifiers;
            }

            set
            {
                this.ChangeProperty<ICollection<SolreTro.Entities.IEntityIdentifier>>(ref entityIdentifiers, value, "EntityIdentifiers"                                );
            }
        }

        /// <summary>
        /// Gets or sets the EntityIdentifierLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("EntityIdentifiers")]
        public override Links EntityIdentifierLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Facts reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        ShortName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        Description = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        Prompt = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("Fact", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("FactLinks")]
        public virtual ICollection<IFact> Facts
        {
            get
            {
                return this.facts;
            }

            set
            {
                this.ChangeProperty<ICollection<IFact>>(ref facts, value, "Facts"                                );
            }
        }

        /// <summary>
        /// Gets or sets the FactLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("Facts")]
        public virtual Links FactLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MailCoverItemFroms reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        ShortName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        Description = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        Prompt = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("MailCoverItemFrom", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("MailCoverItemFromLinks")]
        public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
        {
            get
            {
                return this.mailCoverItemFroms;
            }

            set
            {
                this.ChangeProperty<ICollection<MailCoverItemViewModel>>(ref mailCoverItemFroms, value, "MailCoverItemFroms"                                );
            }
        }

        /// <summary>
        /// Gets or sets the MailCoverItemFromLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("MailCoverItemFroms")]
        public virtual Links MailCoverItemFromLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MailCoverItemTos reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        ShortName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        Description = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        Prompt = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("MailCoverItemTo", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("MailCoverItemToLinks")]
        public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
        {
            get
            {
                return this.mailCoverItemTos;
            }

            set
            {
                this.ChangeProperty<ICollection<MailCoverItemViewModel>>(ref mailCoverItemTos, value, "MailCoverItemTos"                                );
            }
        }

        /// <summary>
        /// Gets or sets the MailCoverItemToLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("MailCoverItemTos")]
        public virtual Links MailCoverItemToLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Evidences reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("Evidence", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, " +
            "SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture" +
            "=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, " +
            "SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Cu" +
            "lture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
        [LinkProperty("EvidenceLinks")]
        public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
        {
            get
            {
                return this.evidences;
            }

            set
            {
                this.ChangeProperty<ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>>(ref evidences, value, "Evidences"                                );
            }
        }

        /// <summary>
        /// Gets or sets the EvidenceLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("Evidences")]
        public virtual Links EvidenceLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SearchWarrantSearchLocations reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        ShortName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        Description = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        Prompt = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("SearchWarrantSearchLocation", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("SearchWarrantSearchLocationLinks")]
        public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
        {
            get
            {
                return this.searchWarrantSearchLocations;
            }

            set
            {
                this.ChangeProperty<ICollection<SearchWarrantViewModel>>(ref searchWarrantSearchLocations, value, "SearchWarrantSearchLocations"                                );
            }
        }

        /// <summary>
        /// Gets or sets the SearchWarrantSearchLocationLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("SearchWarrantSearchLocations")]
        public virtual Links SearchWarrantSearchLocationLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DocumentProductionRequestServedTos reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        ShortName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        Description = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        Prompt = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("DocumentProductionRequestServedTo", null, null)]
        [In8UIPropertyDescription(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("DocumentProductionRequestServedToLinks")]
        public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
        {
            get
            {
                return this.documentProductionRequestServedTos;
            }

            set
            {
                this.ChangeProperty<ICollection<DocumentProductionRequestViewModel>>(ref documentProductionRequestServedTos, value, "DocumentProductionRequestServedTos"                                );
            }
        }

        /// <summary>
        /// Gets or sets the DocumentProductionRequestServedToLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("DocumentProductionRequestServedTos")]
        public virtual Links DocumentProductionRequestServedToLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UndercoverOperationEntitiesPossiblePresents reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        ShortName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        Description = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        Prompt = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("UndercoverOperationEntitiesPossiblePresent", null, null)]
        [In8UIPropertyDescription(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("UndercoverOperationEntitiesPossiblePresentLinks")]
        public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
        {
            get
            {
                return this.undercoverOperationEntitiesPossiblePresents;
            }

            set
            {
                this.ChangeProperty<ICollection<UndercoverOperationViewModel>>(ref undercoverOperationEntitiesPossiblePresents, value, "UndercoverOperationEntitiesPossiblePresents"                                );
            }
        }

        /// <summary>
        /// Gets or sets the UndercoverOperationEntitiesPossiblePresentLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("UndercoverOperationEntitiesPossiblePresents")]
        public virtual Links UndercoverOperationEntitiesPossiblePresentLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UndercoverOperationEntitiesPresents reference on this PlaneViewModel.
        /// </summary>
        [Display(Name = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        ShortName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        Description = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        Prompt = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
        ResourceType = typeof (Strings))]
        [Association("UndercoverOperationEntitiesPresent", null, null)]
        [In8UIPropertyDescription(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        ResourceType = typeof (Strings))]
        [In8UIPropertyLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD",
        ResourceType = typeof (Strings))]
        [In8UIVisible()]
        [Browsable(false)]
        [LinkProperty("UndercoverOperationEntitiesPresentLinks")]
        public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
        {
            get
            {
                return this.undercoverOperationEntitiesPresents;
            }

            set
            {
                this.ChangeProperty<ICollection<UndercoverOperationViewModel>>(ref undercoverOperationEntitiesPresents, value, "UndercoverOperationEntitiesPresents"                                );
            }
        }

        /// <summary>
        /// Gets or sets the UndercoverOperationEntitiesPresentLinks links for this PlaneViewModel.
        /// </summary>
        [SourceProperty("UndercoverOperationEntitiesPresents")]
        public virtual Links UndercoverOperationEntitiesPresentLinks
        {
            get;
            set;
        }

        /// <summary>
        /// Factory function to create a <see cref="PlaneViewModel"/> with default values.
        /// </summary>
        public static PlaneViewModel CreateWithDefaults()
        {
            var viewModel = new PlaneViewModel();
            try
            {
                viewModel.IsLoading = true;

                viewModel.SetDefaults();

                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets default values for the <see cref="ViewModelBase"/> object.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();

            this.EntityDocumentPageAnnotations = new ObservableCollection<IDocumentPageAnnotation>();
            this.SearchWarrantEntitiesPossiblePresents = new ObservableCollection<SearchWarrantPlanViewModel>();
            this.SearchWarrantEntitiesPresents = new ObservableCollection<SearchWarrantViewModel>();
            this.Entities = new ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
            this.ActionItems = new ObservableCollection<IActionItem>();
            this.EntityRoleTypes = new ObservableCollection<IEntityRoleType>();
            this.EntityIdentifiers = new ObservableCollection<SolreTro.Entities.IEntityIdentifier>();
            this.Facts = new ObservableCollection<IFact>();
            this.MailCoverItemFroms = new ObservableCollection<MailCoverItemViewModel>();
            this.MailCoverItemTos = new ObservableCollection<MailCoverItemViewModel>();
            this.Evidences = new ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
            this.SearchWarrantSearchLocations = new ObservableCollection<SearchWarrantViewModel>();
            this.DocumentProductionRequestServedTos = new ObservableCollection<DocumentProductionRequestViewModel>();
            this.UndercoverOperationEntitiesPossiblePresents = new ObservableCollection<UndercoverOperationViewModel>();
            this.UndercoverOperationEntitiesPresents = new ObservableCollection<UndercoverOperationViewModel>();
        }
    }
}
