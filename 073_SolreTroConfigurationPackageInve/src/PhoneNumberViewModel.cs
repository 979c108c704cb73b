#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Resources;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Forms;
using SolreTro.Platform;
using SolreTro.Project;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Represents a PhoneNumber.
    /// </summary>
    [In8UIPluralName(ResourceName = nameof(Strings.resourceF8470DD0C46B09914EFFC1E1DB46742182C72AE783BCAD3F494EDDF0D56F7922), ResourceType = typeof (Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5), ResourceType = typeof (Strings))]
    [In8UIClassDescription(ResourceName = nameof(Strings.resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5), ResourceType = typeof(Strings))]
    [In8UIIconGlyph(ResourceKey = "PhoneNumberGlyph", ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PhoneNumberViewModel : SolreTro.Entities.ViewModel.PhoneNumberViewModel,IEntity
    {
        #pragma warning disable 109


        private ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ShortName = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), Description = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), Prompt = nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("EntityDocumentPageAnnotation")]
        [LinkProperty(nameof(EntityDocumentPageAnnotationLinks))]
        public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
        {
            get
            {
                return this.entityDocumentPageAnnotations;
            }

            set
            {
                this.ChangeProperty(ref this.entityDocumentPageAnnotations, value, nameof(EntityDocumentPageAnnotations));
            }
        }



        [SourceProperty(nameof(EntityDocumentPageAnnotations))]
	    public virtual Links EntityDocumentPageAnnotationLinks
        {
            get;
            set;
        }



        private ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ShortName = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), Description = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), Prompt = nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("SearchWarrantEntitiesPossiblePresent")]
        [LinkProperty(nameof(SearchWarrantEntitiesPossiblePresentLinks))]
        public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
        {
            get
            {
                return this.searchWarrantEntitiesPossiblePresents;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrantEntitiesPossiblePresents, value, nameof(SearchWarrantEntitiesPossiblePresents));
            }
        }



        [SourceProperty(nameof(SearchWarrantEntitiesPossiblePresents))]
	    public virtual Links SearchWarrantEntitiesPossiblePresentLinks
        {
            get;
            set;
        }



        private ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ShortName = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), Description = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), Prompt = nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("SearchWarrantEntitiesPresent")]
        [LinkProperty(nameof(SearchWarrantEntitiesPresentLinks))]
        public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
        {
            get
            {
                return this.searchWarrantEntitiesPresents;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrantEntitiesPresents, value, nameof(SearchWarrantEntitiesPresents));
            }
        }



        [SourceProperty(nameof(SearchWarrantEntitiesPresents))]
	    public virtual Links SearchWarrantEntitiesPresentLinks
        {
            get;
            set;
        }



        private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> entities;

        [RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ShortName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Description = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Prompt = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("Entity")]
        [LinkProperty(nameof(EntityLinks))]
        public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> Entities
        {
            get
            {
                return this.entities;
            }

            set
            {
                this.ChangeProperty(ref this.entities, value, nameof(Entities));
            }
        }



        [SourceProperty(nameof(Entities))]
	    public override Links EntityLinks
        {
            get;
            set;
        }



        private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> relatedEntities;

        [RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Prompt = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("RelatedEntity")]
        [LinkProperty(nameof(RelatedEntityLinks))]
        public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> RelatedEntities
        {
            get
            {
                return this.relatedEntities;
            }

            set
            {
                this.ChangeProperty(ref this.relatedEntities, value, nameof(RelatedEntities));
            }
        }



        [SourceProperty(nameof(RelatedEntities))]
	    public override Links RelatedEntityLinks
        {
            get;
            set;
        }



        private ICollection<IActionItem> actionItems;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Prompt = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("ActionItem")]
        [LinkProperty(nameof(ActionItemLinks))]
        public override ICollection<IActionItem> ActionItems
        {
            get
            {
                return this.actionItems;
            }

            set
            {
                this.ChangeProperty(ref this.actionItems, value, nameof(ActionItems));
            }
        }



        [SourceProperty(nameof(ActionItems))]
	    public override Links ActionItemLinks
        {
            get;
            set;
        }



        private ICollection<IEntityRoleType> entityRoleTypes;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ShortName = nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), Description = nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), Prompt = nameof(Strings.resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("MetadataList", "EntityRoleType")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [Browsable(false)]
        [In8UIVisible]
        [Association("EntityRoleType")]
        [LinkProperty(nameof(EntityRoleTypeLinks))]
        public virtual ICollection<IEntityRoleType> EntityRoleTypes
        {
            get
            {
                return this.entityRoleTypes;
            }

            set
            {
                this.ChangeProperty(ref this.entityRoleTypes, value, nameof(EntityRoleTypes));
            }
        }



        [SourceProperty(nameof(EntityRoleTypes))]
	    public virtual Links EntityRoleTypeLinks
        {
            get;
            set;
        }



        private ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;

        [RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("EntityIdentifier")]
        [LinkProperty(nameof(EntityIdentifierLinks))]
        public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
        {
            get
            {
                return this.entityIdentifiers;
            }

            set
            {
                this.ChangeProperty(ref this.entityIdentifiers, value, nameof(EntityIdentifiers));
            }
        }



        [SourceProperty(nameof(EntityIdentifiers))]
	    public override Links EntityIdentifierLinks
        {
            get;
            set;
        }



        private ICollection<IFact> facts;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ShortName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Description = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Prompt = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("Fact")]
        [LinkProperty(nameof(FactLinks))]
        public virtual ICollection<IFact> Facts
        {
            get
            {
                return this.facts;
            }

            set
            {
                this.ChangeProperty(ref this.facts, value, nameof(Facts));
            }
        }



        [SourceProperty(nameof(Facts))]
	    public virtual Links FactLinks
        {
            get;
            set;
        }



        private ICollection<MailCoverItemViewModel> mailCoverItemFroms;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ShortName = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), Description = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), Prompt = nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("MailCoverItemFrom")]
        [LinkProperty(nameof(MailCoverItemFromLinks))]
        public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
        {
            get
            {
                return this.mailCoverItemFroms;
            }

            set
            {
                this.ChangeProperty(ref this.mailCoverItemFroms, value, nameof(MailCoverItemFroms));
            }
        }



        [SourceProperty(nameof(MailCoverItemFroms))]
	    public virtual Links MailCoverItemFromLinks
        {
            get;
            set;
        }



        private ICollection<MailCoverItemViewModel> mailCoverItemTos;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ShortName = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), Description = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), Prompt = nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("MailCoverItemTo")]
        [LinkProperty(nameof(MailCoverItemToLinks))]
        public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
        {
            get
            {
                return this.mailCoverItemTos;
            }

            set
            {
                this.ChangeProperty(ref this.mailCoverItemTos, value, nameof(MailCoverItemTos));
            }
        }



        [SourceProperty(nameof(MailCoverItemTos))]
	    public virtual Links MailCoverItemToLinks
        {
            get;
            set;
        }



        private ICollection<PhoneTollViewModel> phoneTolls;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ShortName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), Description = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), Prompt = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("PhoneToll")]
        [LinkProperty(nameof(PhoneTollLinks))]
        public virtual ICollection<PhoneTollViewModel> PhoneTolls
        {
            get
            {
                return this.phoneTolls;
            }

            set
            {
                this.ChangeProperty(ref this.phoneTolls, value, nameof(PhoneTolls));
            }
        }



        [SourceProperty(nameof(PhoneTolls))]
	    public virtual Links PhoneTollLinks
        {
            get;
            set;
        }



        private ICollection<PhoneTollItemDetailViewModel> phoneTollItemDetails;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), ShortName = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), Description = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), Prompt = nameof(Strings.resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("PhoneTollItemDetail")]
        [LinkProperty(nameof(PhoneTollItemDetailLinks))]
        public virtual ICollection<PhoneTollItemDetailViewModel> PhoneTollItemDetails
        {
            get
            {
                return this.phoneTollItemDetails;
            }

            set
            {
                this.ChangeProperty(ref this.phoneTollItemDetails, value, nameof(PhoneTollItemDetails));
            }
        }



        [SourceProperty(nameof(PhoneTollItemDetails))]
	    public virtual Links PhoneTollItemDetailLinks
        {
            get;
            set;
        }



        private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> evidences;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ShortName = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Description = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Prompt = nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [Association("Evidence")]
        [LinkProperty(nameof(EvidenceLinks))]
        public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
        {
            get
            {
                return this.evidences;
            }

            set
            {
                this.ChangeProperty(ref this.evidences, value, nameof(Evidences));
            }
        }



        [SourceProperty(nameof(Evidences))]
	    public virtual Links EvidenceLinks
        {
            get;
            set;
        }



        private ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ShortName = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), Description = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), Prompt = nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("SearchWarrantSearchLocation")]
        [LinkProperty(nameof(SearchWarrantSearchLocationLinks))]
        public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
        {
            get
            {
                return this.searchWarrantSearchLocations;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrantSearchLocations, value, nameof(SearchWarrantSearchLocations));
            }
        }



        [SourceProperty(nameof(SearchWarrantSearchLocations))]
	    public virtual Links SearchWarrantSearchLocationLinks
        {
            get;
            set;
        }



        private ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ShortName = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), Description = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), Prompt = nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("DocumentProductionRequestServedTo")]
        [LinkProperty(nameof(DocumentProductionRequestServedToLinks))]
        public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
        {
            get
            {
                return this.documentProductionRequestServedTos;
            }

            set
            {
                this.ChangeProperty(ref this.documentProductionRequestServedTos, value, nameof(DocumentProductionRequestServedTos));
            }
        }



        [SourceProperty(nameof(DocumentProductionRequestServedTos))]
	    public virtual Links DocumentProductionRequestServedToLinks
        {
            get;
            set;
        }



        private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ShortName = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), Description = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), Prompt = nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("UndercoverOperationEntitiesPossiblePresent")]
        [LinkProperty(nameof(UndercoverOperationEntitiesPossiblePresentLinks))]
        public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
        {
            get
            {
                return this.undercoverOperationEntitiesPossiblePresents;
            }

            set
            {
                this.ChangeProperty(ref this.undercoverOperationEntitiesPossiblePresents, value, nameof(UndercoverOperationEntitiesPossiblePresents));
            }
        }



        [SourceProperty(nameof(UndercoverOperationEntitiesPossiblePresents))]
	    public virtual Links UndercoverOperationEntitiesPossiblePresentLinks
        {
            get;
            set;
        }



        private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType = typeof (Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType = typeof (Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType = typeof (Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType = typeof (Strings))]
        [Display(ResourceType = typeof (Strings), Name = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ShortName = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), Description = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), Prompt = nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Browsable(false)]
        [In8UIVisible]
        [Association("UndercoverOperationEntitiesPresent")]
        [LinkProperty(nameof(UndercoverOperationEntitiesPresentLinks))]
        public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
        {
            get
            {
                return this.undercoverOperationEntitiesPresents;
            }

            set
            {
                this.ChangeProperty(ref this.undercoverOperationEntitiesPresents, value, nameof(UndercoverOperationEntitiesPresents));
            }
        }



        [SourceProperty(nameof(UndercoverOperationEntitiesPresents))]
	    public virtual Links UndercoverOperationEntitiesPresentLinks
        {
            get;
            set;
        }

        public static PhoneNumberViewModel CreateWithDefaults()
        {
            var result = new PhoneNumberViewModel();

            try
            {
                result.IsLoading = true;

                result.SetDefaults();
            }
            finally
            {
                result.IsLoading = false;
            }

            return result;
        }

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
            this.PhoneTolls = new ObservableCollection<PhoneTollViewModel>();
            this.PhoneTollItemDetails = new ObservableCollection<PhoneTollItemDetailViewModel>();
            this.Evidences = new ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
            this.SearchWarrantSearchLocations = new ObservableCollection<SearchWarrantViewModel>();
            this.DocumentProductionRequestServedTos = new ObservableCollection<DocumentProductionRequestViewModel>();
            this.UndercoverOperationEntitiesPossiblePresents = new ObservableCollection<UndercoverOperationViewModel>();
            this.UndercoverOperationEntitiesPresents = new ObservableCollection<UndercoverOperationViewModel>();
        }
    }
}
