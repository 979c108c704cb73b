using System;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Locations;
using SolreTro.Locations.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Project;
using SolreTro.Project.ViewModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using Annotations = SolreTro.Annotations.Attributes;
    using Collections = System.Collections.Generic;

    [In8UIClassDescription(ResourceName = "resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource0E856338CD9C1EACCEE9335FE83ED59768E88A1D4688814652746E0A91DB5C97", ResourceType = typeof(Properties.Strings))]
    [In8UIIconGlyph(ResourceKey = "IPAddressGlyph", ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [GeneratedCode(tool: "ProjectConfigurationGenerator", version: "3.0.0")]
    public class IPAddressViewModel
        : SolreTro.Entities.ViewModel.IPAddressViewModel
        , IEntity
    {
		#region Attributes

		[Annotations.Association("EntityDocumentPageAnnotation")]
        [In8UIPropertyLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ShortName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Description = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Prompt = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(EntityDocumentPageAnnotationLinks))]
        public virtual Collections.ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
        {
            get
            {
                return entityDocumentPageAnnotations;
            }
            set
            {
				ChangeProperty(ref entityDocumentPageAnnotations, value, nameof(EntityDocumentPageAnnotations));
            }
        }

        [SourceProperty(nameof(EntityDocumentPageAnnotations))]
        public virtual Links EntityDocumentPageAnnotationLinks
        {
            get; set;
        }

		[Annotations.Association("SearchWarrantEntitiesPossiblePresent")]
        [In8UIPropertyLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ShortName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Description = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Prompt = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(SearchWarrantEntitiesPossiblePresentLinks))]
        public virtual Collections.ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
        {
            get
            {
                return searchWarrantEntitiesPossiblePresents;
            }
            set
            {
				ChangeProperty(ref searchWarrantEntitiesPossiblePresents, value, nameof(SearchWarrantEntitiesPossiblePresents));
            }
        }

        [SourceProperty(nameof(SearchWarrantEntitiesPossiblePresents))]
        public virtual Links SearchWarrantEntitiesPossiblePresentLinks
        {
            get; set;
        }

		[Annotations.Association("SearchWarrantEntitiesPresent")]
        [In8UIPropertyLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ShortName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Description = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Prompt = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(SearchWarrantEntitiesPresentLinks))]
        public virtual Collections.ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
        {
            get
            {
                return searchWarrantEntitiesPresents;
            }
            set
            {
				ChangeProperty(ref searchWarrantEntitiesPresents, value, nameof(SearchWarrantEntitiesPresents));
            }
        }

        [SourceProperty(nameof(SearchWarrantEntitiesPresents))]
        public virtual Links SearchWarrantEntitiesPresentLinks
        {
            get; set;
        }

        [Annotations.Association("Entity")]
        [In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Qualified, RelationshipTypeObject2 = RelationshipType.Qualified, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(EntityLinks))]
        public override Collections.ICollection<DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, Collections.ICollection<DataTypes.IQualifier>>> Entities
        {
            get
            {
                return entities;
            }
            set
            {
				ChangeProperty(ref entities, value, nameof(Entities));
            }
        }

        [SourceProperty(nameof(Entities))]
        public override Links EntityLinks
        {
            get; set;
        }

        [Annotations.Association("RelatedEntity")]
        [In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Qualified, RelationshipTypeObject2 = RelationshipType.Qualified, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(RelatedEntityLinks))]
        public override Collections.ICollection<DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, Collections.ICollection<DataTypes.IQualifier>>> RelatedEntities
        {
            get
            {
                return relatedEntities;
            }
            set
            {
				ChangeProperty(ref relatedEntities, value, nameof(RelatedEntities));
            }
        }

        [SourceProperty(nameof(RelatedEntities))]
        public override Links RelatedEntityLinks
        {
            get; set;
        }

        [Annotations.Association("ActionItem")]
        [In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ActionItemLinks))]
        public override Collections.ICollection<IActionItem> ActionItems
        {
            get
            {
                return actionItems;
            }
            set
            {
				ChangeProperty(ref actionItems, value, nameof(ActionItems));
            }
        }

        [SourceProperty(nameof(ActionItems))]
        public override Links ActionItemLinks
        {
            get; set;
        }

		[Annotations.Association("EntityRoleType")]
        [In8UIPropertyLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ShortName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Description = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Prompt = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("MetadataList", "EntityRoleType")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [LinkProperty(nameof(EntityRoleTypeLinks))]
        public virtual Collections.ICollection<IEntityRoleType> EntityRoleTypes
        {
            get
            {
                return entityRoleTypes;
            }
            set
            {
				ChangeProperty(ref entityRoleTypes, value, nameof(EntityRoleTypes));
            }
        }

        [SourceProperty(nameof(EntityRoleTypes))]
        public virtual Links EntityRoleTypeLinks
        {
            get; set;
        }

        [Annotations.Association("EntityIdentifier")]
        [In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Qualified, RelationshipTypeObject2 = RelationshipType.Qualified, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(EntityIdentifierLinks))]
        public override Collections.ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
        {
            get
            {
                return entityIdentifiers;
            }
            set
            {
				ChangeProperty(ref entityIdentifiers, value, nameof(EntityIdentifiers));
            }
        }

        [SourceProperty(nameof(EntityIdentifiers))]
        public override Links EntityIdentifierLinks
        {
            get; set;
        }

        [Annotations.Association("Fact")]
        [In8UIPropertyLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(FactLinks))]
        public virtual Collections.ICollection<IFact> Facts
        {
            get
            {
                return facts;
            }
            set
            {
				ChangeProperty(ref facts, value, nameof(Facts));
            }
        }

        [SourceProperty(nameof(Facts))]
        public virtual Links FactLinks
        {
            get; set;
        }

        [Annotations.Association("MailCoverItemFrom")]
        [In8UIPropertyLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ShortName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Description = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Prompt = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(MailCoverItemFromLinks))]
        public virtual Collections.ICollection<MailCoverItemViewModel> MailCoverItemFroms
        {
            get
            {
                return mailCoverItemFroms;
            }
            set
            {
				ChangeProperty(ref mailCoverItemFroms, value, nameof(MailCoverItemFroms));
            }
        }

        [SourceProperty(nameof(MailCoverItemFroms))]
        public virtual Links MailCoverItemFromLinks
        {
            get; set;
        }

        [Annotations.Association("MailCoverItemTo")]
        [In8UIPropertyLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ShortName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Description = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Prompt = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(MailCoverItemToLinks))]
        public virtual Collections.ICollection<MailCoverItemViewModel> MailCoverItemTos
        {
            get
            {
                return mailCoverItemTos;
            }
            set
            {
				ChangeProperty(ref mailCoverItemTos, value, nameof(MailCoverItemTos));
            }
        }

        [SourceProperty(nameof(MailCoverItemTos))]
        public virtual Links MailCoverItemToLinks
        {
            get; set;
        }

		[Annotations.Association("Evidence")]
        [In8UIPropertyLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
        [In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
        [In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
        [In8UIEditorParameter("IsEditable", "true")]
        [LinkProperty(nameof(EvidenceLinks))]
        public virtual Collections.ICollection<DataTypes.IQualifiedRelationship<IEntity, IEvidence, Collections.ICollection<IEvidenceEntityType>>> Evidences
        {
            get
            {
                return evidences;
            }
            set
            {
				ChangeProperty(ref evidences, value, nameof(Evidences));
            }
        }

        [SourceProperty(nameof(Evidences))]
        public virtual Links EvidenceLinks
        {
            get; set;
        }

        [Annotations.Association("SearchWarrantSearchLocation")]
        [In8UIPropertyLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ShortName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Description = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Prompt = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(SearchWarrantSearchLocationLinks))]
        public virtual Collections.ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
        {
            get
            {
                return searchWarrantSearchLocations;
            }
            set
            {
				ChangeProperty(ref searchWarrantSearchLocations, value, nameof(SearchWarrantSearchLocations));
            }
        }

        [SourceProperty(nameof(SearchWarrantSearchLocations))]
        public virtual Links SearchWarrantSearchLocationLinks
        {
            get; set;
        }

        [Annotations.Association("DocumentProductionRequestServedTo")]
        [In8UIPropertyLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ShortName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Description = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Prompt = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(DocumentProductionRequestServedToLinks))]
        public virtual Collections.ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
        {
            get
            {
                return documentProductionRequestServedTos;
            }
            set
            {
				ChangeProperty(ref documentProductionRequestServedTos, value, nameof(DocumentProductionRequestServedTos));
            }
        }

        [SourceProperty(nameof(DocumentProductionRequestServedTos))]
        public virtual Links DocumentProductionRequestServedToLinks
        {
            get; set;
        }

        [Annotations.Association("UndercoverOperationEntitiesPossiblePresent")]
        [In8UIPropertyLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ShortName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Description = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Prompt = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(UndercoverOperationEntitiesPossiblePresentLinks))]
        public virtual Collections.ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
        {
            get
            {
                return undercoverOperationEntitiesPossiblePresents;
            }
            set
            {
				ChangeProperty(ref undercoverOperationEntitiesPossiblePresents, value, nameof(UndercoverOperationEntitiesPossiblePresents));
            }
        }

        [SourceProperty(nameof(UndercoverOperationEntitiesPossiblePresents))]
        public virtual Links UndercoverOperationEntitiesPossiblePresentLinks
        {
            get; set;
        }

        [Annotations.Association("UndercoverOperationEntitiesPresent")]
        [In8UIPropertyLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ShortName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Description = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Prompt = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(UndercoverOperationEntitiesPresentLinks))]
        public virtual Collections.ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
        {
            get
            {
                return undercoverOperationEntitiesPresents;
            }
            set
            {
				ChangeProperty(ref undercoverOperationEntitiesPresents, value, nameof(UndercoverOperationEntitiesPresents));
            }
        }

        [SourceProperty(nameof(UndercoverOperationEntitiesPresents))]
        public virtual Links UndercoverOperationEntitiesPresentLinks
        {
            get; set;
        }
		#endregion

        #region ViewModel Default Methods

        public static IPAddressViewModel CreateWithDefaults()
        {
            var result = new IPAddressViewModel();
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

            EntityDocumentPageAnnotations = new System.Collections.ObjectModel.ObservableCollection<IDocumentPageAnnotation>();
            SearchWarrantEntitiesPossiblePresents = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantPlanViewModel>();
            SearchWarrantEntitiesPresents = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantViewModel>();
            Entities = new System.Collections.ObjectModel.ObservableCollection<DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, Collections.ICollection<DataTypes.IQualifier>>>();
            RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, Collections.ICollection<DataTypes.IQualifier>>>();
            ActionItems = new System.Collections.ObjectModel.ObservableCollection<IActionItem>();
            EntityRoleTypes = new System.Collections.ObjectModel.ObservableCollection<IEntityRoleType>();
            EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Entities.IEntityIdentifier>();
            Facts = new System.Collections.ObjectModel.ObservableCollection<IFact>();
            MailCoverItemFroms = new System.Collections.ObjectModel.ObservableCollection<MailCoverItemViewModel>();
            MailCoverItemTos = new System.Collections.ObjectModel.ObservableCollection<MailCoverItemViewModel>();
            Evidences = new System.Collections.ObjectModel.ObservableCollection<DataTypes.IQualifiedRelationship<IEntity, IEvidence, Collections.ICollection<IEvidenceEntityType>>>();
            SearchWarrantSearchLocations = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantViewModel>();
            DocumentProductionRequestServedTos = new System.Collections.ObjectModel.ObservableCollection<DocumentProductionRequestViewModel>();
            UndercoverOperationEntitiesPossiblePresents = new System.Collections.ObjectModel.ObservableCollection<UndercoverOperationViewModel>();
            UndercoverOperationEntitiesPresents = new System.Collections.ObjectModel.ObservableCollection<UndercoverOperationViewModel>();
        }
        #endregion

        #region Attribute trackers
		Collections.ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;
        #endregion

        #region Attribute trackers
		Collections.ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;
        #endregion

        #region Attribute trackers
		Collections.ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;
        #endregion

        #region Attribute trackers
		Collections.ICollection<DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, Collections.ICollection<DataTypes.IQualifier>>> entities;
        #endregion

        #region Attribute trackers
		Collections.ICollection<DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, Collections.ICollection<DataTypes.IQualifier>>> relatedEntities;
        #endregion

        #region Attribute trackers
		Collections.ICollection<IActionItem> actionItems;
        #endregion

        #region Attribute trackers
		Collections.ICollection<IEntityRoleType> entityRoleTypes;
        #endregion

        #region Attribute trackers
		Collections.ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
        #endregion

        #region Attribute trackers
		Collections.ICollection<IFact> facts;
        #endregion

        #region Attribute trackers
		Collections.ICollection<MailCoverItemViewModel> mailCoverItemFroms;
        #endregion

        #region Attribute trackers
		Collections.ICollection<MailCoverItemViewModel> mailCoverItemTos;
        #endregion

        #region Attribute trackers
		Collections.ICollection<DataTypes.IQualifiedRelationship<IEntity, IEvidence, Collections.ICollection<IEvidenceEntityType>>> evidences;
        #endregion

        #region Attribute trackers
		Collections.ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;
        #endregion

        #region Attribute trackers
		Collections.ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;
        #endregion

        #region Attribute trackers
		Collections.ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;
        #endregion

        #region Attribute trackers
		Collections.ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;
        #endregion
    }
}
