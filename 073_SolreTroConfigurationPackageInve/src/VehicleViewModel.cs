using System;
using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using System.Collections.ObjectModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;


namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// A view model for the vehicle entity
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UIClassDescription(ResourceName=nameof(Strings.resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F), ResourceType=typeof(Strings))]
	[In8UISingularName(ResourceName=nameof(Strings.resourceA62394BA4ACC97CD00F78B57E4FF3A1E623525529DF2981DEA2A3650BA56A77F), ResourceType=typeof(Strings))]
	[In8UIPluralName(ResourceName=nameof(Strings.resource9113796A52C0DF37C55B39646AC339D94342C2028D2382A021F1853515DEE340), ResourceType=typeof(Strings))]
	[In8UIIconGlyph(ResourceKey="VehicleGlyph", ResourceUri="pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    public class VehicleViewModel : SolreTro.Entities.ViewModel.VehicleViewModel, IEntity
	{
		/// <summary>
		/// The EntityDocumentPageAnnotations view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), ShortName=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), Description=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), Prompt=nameof(Strings.resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("EntityDocumentPageAnnotation", null, null)]
		[LinkProperty("EntityDocumentPageAnnotationLinks")]
		public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
		{
		    get => _entityDocumentPageAnnotations;
		    set => ChangeProperty(ref _entityDocumentPageAnnotations, value);
		}

		/// <summary>
		/// Links for EntityDocumentPageAnnotationLinks
		/// </summary>
		[SourceProperty("EntityDocumentPageAnnotations")]
        public virtual Links EntityDocumentPageAnnotationLinks { get; set; }


		private ICollection<IDocumentPageAnnotation> _entityDocumentPageAnnotations;
		/// <summary>
		/// The SearchWarrantEntitiesPossiblePresents view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), ShortName=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), Description=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), Prompt=nameof(Strings.resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("SearchWarrantEntitiesPossiblePresent", null, null)]
		[LinkProperty("SearchWarrantEntitiesPossiblePresentLinks")]
		public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
		{
		    get => _searchWarrantEntitiesPossiblePresents;
		    set => ChangeProperty(ref _searchWarrantEntitiesPossiblePresents, value);
		}

		/// <summary>
		/// Links for SearchWarrantEntitiesPossiblePresentLinks
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPossiblePresents")]
        public virtual Links SearchWarrantEntitiesPossiblePresentLinks { get; set; }


		private ICollection<SearchWarrantPlanViewModel> _searchWarrantEntitiesPossiblePresents;
		/// <summary>
		/// The SearchWarrantEntitiesPresents view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), ShortName=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), Description=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), Prompt=nameof(Strings.resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("SearchWarrantEntitiesPresent", null, null)]
		[LinkProperty("SearchWarrantEntitiesPresentLinks")]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
		{
		    get => _searchWarrantEntitiesPresents;
		    set => ChangeProperty(ref _searchWarrantEntitiesPresents, value);
		}

		/// <summary>
		/// Links for SearchWarrantEntitiesPresentLinks
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPresents")]
        public virtual Links SearchWarrantEntitiesPresentLinks { get; set; }


		private ICollection<SearchWarrantViewModel> _searchWarrantEntitiesPresents;
		/// <summary>
		/// The Entities view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ShortName=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Description=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Prompt=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany,RelationshipTypeObject2 = RelationshipType.ZeroOrOne, RelationshipTypesLocked = true)]
		[Browsable(false)]
		[Association("Entity", null, null)]
		[LinkProperty("EntityLinks")]
		public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> Entities
		{
		    get => _entities;
		    set => ChangeProperty(ref _entities, value);
		}

		/// <summary>
		/// Links for EntityLinks
		/// </summary>
		[SourceProperty("Entities")]
        public override Links EntityLinks { get; set; }


		private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> _entities;
		/// <summary>
		/// The RelatedEntities view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Prompt=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany,RelationshipTypeObject2 = RelationshipType.ZeroOrOne, RelationshipTypesLocked = true)]
		[Browsable(false)]
		[Association("RelatedEntity", null, null)]
		[LinkProperty("RelatedEntityLinks")]
		public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> RelatedEntities
		{
		    get => _relatedEntities;
		    set => ChangeProperty(ref _relatedEntities, value);
		}

		/// <summary>
		/// Links for RelatedEntityLinks
		/// </summary>
		[SourceProperty("RelatedEntities")]
        public override Links RelatedEntityLinks { get; set; }


		private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> _relatedEntities;
		/// <summary>
		/// The ActionItems view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Prompt=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("ActionItem", null, null)]
		[LinkProperty("ActionItemLinks")]
		public override ICollection<SolreTro.Project.IActionItem> ActionItems
		{
		    get => _actionItems;
		    set => ChangeProperty(ref _actionItems, value);
		}

		/// <summary>
		/// Links for ActionItemLinks
		/// </summary>
		[SourceProperty("ActionItems")]
        public override Links ActionItemLinks { get; set; }


		private ICollection<SolreTro.Project.IActionItem> _actionItems;
		/// <summary>
		/// The EntityRoleTypes view-model collection
		/// </summary>
		/// <value>User can pick Entity Roles from the list of entities defined for the project as associations</value>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), ShortName=nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), Description=nameof(Strings.resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680), Prompt=nameof(Strings.resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("EntityRoleType", null, null)]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EntityRoleType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[LinkProperty("EntityRoleTypeLinks")]
		public virtual ICollection<IEntityRoleType> EntityRoleTypes
		{
		    get => _entityRoleTypes;
		    set => ChangeProperty(ref _entityRoleTypes, value);
		}

		/// <summary>
		/// Links for EntityRoleTypeLinks
		/// </summary>
		[SourceProperty("EntityRoleTypes")]
        public virtual Links EntityRoleTypeLinks { get; set; }


		private ICollection<IEntityRoleType> _entityRoleTypes;
		/// <summary>
		/// The EntityIdentifiers view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany,RelationshipTypeObject2 = RelationshipType.ZeroOrOne, RelationshipTypesLocked = true)]
		[Browsable(false)]
		[Association("EntityIdentifier", null, null)]
		[LinkProperty("EntityIdentifierLinks")]
		public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
		{
		    get => _entityIdentifiers;
		    set => ChangeProperty(ref _entityIdentifiers, value);
		}

		/// <summary>
		/// Links for EntityIdentifierLinks
		/// </summary>
		[SourceProperty("EntityIdentifiers")]
        public override Links EntityIdentifierLinks { get; set; }


		private ICollection<SolreTro.Entities.IEntityIdentifier> _entityIdentifiers;
		/// <summary>
		/// The Facts view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ShortName=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Description=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Prompt=nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("Fact", null, null)]
		[LinkProperty("FactLinks")]
		public virtual ICollection<IFact> Facts
		{
		    get => _facts;
		    set => ChangeProperty(ref _facts, value);
		}

		/// <summary>
		/// Links for FactLinks
		/// </summary>
		[SourceProperty("Facts")]
        public virtual Links FactLinks { get; set; }


		private ICollection<IFact> _facts;
		/// <summary>
		/// The MailCoverItemFroms view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), ShortName=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), Description=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), Prompt=nameof(Strings.resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("MailCoverItemFrom", null, null)]
		[LinkProperty("MailCoverItemFromLinks")]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
		{
		    get => _mailCoverItemFroms;
		    set => ChangeProperty(ref _mailCoverItemFroms, value);
		}

		/// <summary>
		/// Links for MailCoverItemFromLinks
		/// </summary>
		[SourceProperty("MailCoverItemFroms")]
        public virtual Links MailCoverItemFromLinks { get; set; }


		private ICollection<MailCoverItemViewModel> _mailCoverItemFroms;
		/// <summary>
		/// The MailCoverItemTos view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), ShortName=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), Description=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), Prompt=nameof(Strings.resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("MailCoverItemTo", null, null)]
		[LinkProperty("MailCoverItemToLinks")]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
		{
		    get => _mailCoverItemTos;
		    set => ChangeProperty(ref _mailCoverItemTos, value);
		}

		/// <summary>
		/// Links for MailCoverItemToLinks
		/// </summary>
		[SourceProperty("MailCoverItemTos")]
        public virtual Links MailCoverItemToLinks { get; set; }


		private ICollection<MailCoverItemViewModel> _mailCoverItemTos;
		/// <summary>
		/// The Evidences view-model collection
		/// </summary>
		/// <value>User can pick Evidences from a list that are ALREADY assigned to the Project as Evidence</value>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), ShortName=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Description=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), Prompt=nameof(Strings.resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("Evidence", null, null)]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[LinkProperty("EvidenceLinks")]
		public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
		{
		    get => _evidences;
		    set => ChangeProperty(ref _evidences, value);
		}

		/// <summary>
		/// Links for EvidenceLinks
		/// </summary>
		[SourceProperty("Evidences")]
        public virtual Links EvidenceLinks { get; set; }


		private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> _evidences;
		/// <summary>
		/// The SearchWarrantSearchLocations view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), ShortName=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), Description=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), Prompt=nameof(Strings.resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("SearchWarrantSearchLocation", null, null)]
		[LinkProperty("SearchWarrantSearchLocationLinks")]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
		{
		    get => _searchWarrantSearchLocations;
		    set => ChangeProperty(ref _searchWarrantSearchLocations, value);
		}

		/// <summary>
		/// Links for SearchWarrantSearchLocationLinks
		/// </summary>
		[SourceProperty("SearchWarrantSearchLocations")]
        public virtual Links SearchWarrantSearchLocationLinks { get; set; }


		private ICollection<SearchWarrantViewModel> _searchWarrantSearchLocations;
		/// <summary>
		/// The DocumentProductionRequestServedTos view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), ShortName=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), Description=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), Prompt=nameof(Strings.resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("DocumentProductionRequestServedTo", null, null)]
		[LinkProperty("DocumentProductionRequestServedToLinks")]
		public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
		{
		    get => _documentProductionRequestServedTos;
		    set => ChangeProperty(ref _documentProductionRequestServedTos, value);
		}

		/// <summary>
		/// Links for DocumentProductionRequestServedToLinks
		/// </summary>
		[SourceProperty("DocumentProductionRequestServedTos")]
        public virtual Links DocumentProductionRequestServedToLinks { get; set; }


		private ICollection<DocumentProductionRequestViewModel> _documentProductionRequestServedTos;
		/// <summary>
		/// The UndercoverOperationEntitiesPossiblePresents view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), ShortName=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), Description=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), Prompt=nameof(Strings.resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("UndercoverOperationEntitiesPossiblePresent", null, null)]
		[LinkProperty("UndercoverOperationEntitiesPossiblePresentLinks")]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
		{
		    get => _undercoverOperationEntitiesPossiblePresents;
		    set => ChangeProperty(ref _undercoverOperationEntitiesPossiblePresents, value);
		}

		/// <summary>
		/// Links for UndercoverOperationEntitiesPossiblePresentLinks
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPossiblePresents")]
        public virtual Links UndercoverOperationEntitiesPossiblePresentLinks { get; set; }


		private ICollection<UndercoverOperationViewModel> _undercoverOperationEntitiesPossiblePresents;
		/// <summary>
		/// The UndercoverOperationEntitiesPresents view-model collection
		/// </summary>
		[In8UIVisible]
		[In8UIPropertyLabel(ResourceName=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType=typeof(Strings))]
        [In8UIColumnLabel(ResourceName=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType=typeof(Strings))]
		[In8UIPropertyDescription(ResourceName=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType=typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ResourceType=typeof(Strings))]
		[Display(Name=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), ShortName=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), Description=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), Prompt=nameof(Strings.resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
		[Browsable(false)]
		[Association("UndercoverOperationEntitiesPresent", null, null)]
		[LinkProperty("UndercoverOperationEntitiesPresentLinks")]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
		{
		    get => _undercoverOperationEntitiesPresents;
		    set => ChangeProperty(ref _undercoverOperationEntitiesPresents, value);
		}

		/// <summary>
		/// Links for UndercoverOperationEntitiesPresentLinks
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPresents")]
        public virtual Links UndercoverOperationEntitiesPresentLinks { get; set; }


		private ICollection<UndercoverOperationViewModel> _undercoverOperationEntitiesPresents;

		public static VehicleViewModel CreateWithDefaults()
		{
			var viewModel = new VehicleViewModel();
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

		public override void SetDefaults()
		{
			base.SetDefaults();

			EntityDocumentPageAnnotations = new ObservableCollection<IDocumentPageAnnotation>();
			SearchWarrantEntitiesPossiblePresents = new ObservableCollection<SearchWarrantPlanViewModel>();
			SearchWarrantEntitiesPresents = new ObservableCollection<SearchWarrantViewModel>();
			Entities = new ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
			RelatedEntities = new ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
			ActionItems = new ObservableCollection<SolreTro.Project.IActionItem>();
			EntityRoleTypes = new ObservableCollection<IEntityRoleType>();
			EntityIdentifiers = new ObservableCollection<SolreTro.Entities.IEntityIdentifier>();
			Facts = new ObservableCollection<IFact>();
			MailCoverItemFroms = new ObservableCollection<MailCoverItemViewModel>();
			MailCoverItemTos = new ObservableCollection<MailCoverItemViewModel>();
			Evidences = new ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
			SearchWarrantSearchLocations = new ObservableCollection<SearchWarrantViewModel>();
			DocumentProductionRequestServedTos = new ObservableCollection<DocumentProductionRequestViewModel>();
			UndercoverOperationEntitiesPossiblePresents = new ObservableCollection<UndercoverOperationViewModel>();
			UndercoverOperationEntitiesPresents = new ObservableCollection<UndercoverOperationViewModel>();
		}
	}
}
