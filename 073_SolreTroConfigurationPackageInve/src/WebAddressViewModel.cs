namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.ComponentModel.DataAnnotations;
   using Annotations.Attributes;
   using DataTypes;
   using DataTypes.Annotations;
   using DataTypes.ViewModel;
   using Properties;
   using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
   

   /// <summary>
   /// An investigation web address view model that holds the associations of a web address to the other items of an investigation.
   /// </summary>
   [In8UIClassDescription(ResourceName = "resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826", ResourceType = typeof(Strings))]
   [In8UISingularName(ResourceName = "resource3205867FDE8140D5E79410C55D2F37A21105FB2C8AD288BC5273548580A14826", ResourceType = typeof(Strings))]
   [In8UIPluralName(ResourceName = "resource779870F5396AF48C5D4D65A82B05F9219F8216BFB966C36F81DEEEF39A546A38", ResourceType = typeof(Strings))]
   [In8UIIconGlyph(ResourceKey = "WebAddressGlyph", ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
   [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class WebAddressViewModel : SolreTro.Entities.ViewModel.WebAddressViewModel, IEntity, IKeyedObjectBase, SolreTro.Entities.IEntity
	{
		private ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;
		private ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;
		private ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;
		private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> entities;
		private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> relatedEntities;
		private ICollection<SolreTro.Project.IActionItem> actionItems;
		private ICollection<IEntityRoleType> entityRoleTypes;
		private ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
		private ICollection<IFact> facts;
		private ICollection<MailCoverItemViewModel> mailCoverItemFroms;
		private ICollection<MailCoverItemViewModel> mailCoverItemTos;
		private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> evidences;
		private ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;
		private ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;
		private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;
		private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;
	
		/// <summary>
		/// Gets or sets the entity document page annotations.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{EntityDocumentPageAnnotation}" />
		/// of <see cref="IDocumentPageAnnotation" />.</value>
		[Association("EntityDocumentPageAnnotation", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings))] 
		[Display(Name = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ShortName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Description = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Prompt = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("EntityDocumentPageAnnotationLinks")]

		public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
		{
			get { return this.entityDocumentPageAnnotations; }
			set
			{
				this.ChangeProperty(ref this.entityDocumentPageAnnotations, value, "EntityDocumentPageAnnotations");
			}
		}


        /// <summary>
        /// Gets or sets the links for the entityDocumentPageAnnotations
        /// </summary>
        [SourceProperty("EntityDocumentPageAnnotations")]
        public virtual Links EntityDocumentPageAnnotationLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the search warrant entities possible present.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{SearchWarrantEntitiesPossiblePresent}" />
		/// of <see cref="SearchWarrantPlanViewModel" />.</value>
		[Association("SearchWarrantEntitiesPossiblePresent", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings))] 
		[Display(Name = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ShortName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Description = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Prompt = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("SearchWarrantEntitiesPossiblePresentLinks")]

		public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
		{
			get { return this.searchWarrantEntitiesPossiblePresents; }
			set
			{
				this.ChangeProperty(ref this.searchWarrantEntitiesPossiblePresents, value, "SearchWarrantEntitiesPossiblePresents");
			}
		}


        /// <summary>
        /// Gets or sets the links for the searchWarrantEntitiesPossiblePresents
        /// </summary>
        [SourceProperty("SearchWarrantEntitiesPossiblePresents")]
        public virtual Links SearchWarrantEntitiesPossiblePresentLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the search warrant entities present.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{SearchWarrantEntitiesPresent}" />
		/// of <see cref="SearchWarrantViewModel" />.</value>
		[Association("SearchWarrantEntitiesPresent", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings))] 
		[Display(Name = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ShortName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Description = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Prompt = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("SearchWarrantEntitiesPresentLinks")]

		public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
		{
			get { return this.searchWarrantEntitiesPresents; }
			set
			{
				this.ChangeProperty(ref this.searchWarrantEntitiesPresents, value, "SearchWarrantEntitiesPresents");
			}
		}


        /// <summary>
        /// Gets or sets the links for the searchWarrantEntitiesPresents
        /// </summary>
        [SourceProperty("SearchWarrantEntitiesPresents")]
        public virtual Links SearchWarrantEntitiesPresentLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the entities.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{Entity}" />
		/// of <see cref="SolreTro.Entities.IEntity" />.</value>
		[Association("Entity", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))] 
		[Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Poly, RelationshipTypeObject2 = RelationshipType.Mono, RelationshipTypesLocked = true)] 
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("EntityLinks")]

		public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> Entities
		{
			get { return this.entities; }
			set
			{
				this.ChangeProperty(ref this.entities, value, "Entities");
			}
		}


        /// <summary>
        /// Gets or sets the links for the entities
        /// </summary>
        [SourceProperty("Entities")]
        public override Links EntityLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the related entities.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{Entity}" />
		/// of <see cref="SolreTro.Entities.IEntity" />.</value>
		[Association("RelatedEntity", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))] 
		[Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Poly, RelationshipTypeObject2 = RelationshipType.Mono, RelationshipTypesLocked = true)] 
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("RelatedEntityLinks")]

		public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> RelatedEntities
		{
			get { return this.relatedEntities; }
			set
			{
				this.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
			}
		}


        /// <summary>
        /// Gets or sets the links for the relatedEntities
        /// </summary>
        [SourceProperty("RelatedEntities")]
        public override Links RelatedEntityLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the action items.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{ActionItem}" />
		/// of <see cref="SolreTro.Project.IActionItem" />.</value>
		[Association("ActionItem", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))] 
		[Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("ActionItemLinks")]

		public override ICollection<SolreTro.Project.IActionItem> ActionItems
		{
			get { return this.actionItems; }
			set
			{
				this.ChangeProperty(ref this.actionItems, value, "ActionItems");
			}
		}


        /// <summary>
        /// Gets or sets the links for the actionItems
        /// </summary>
        [SourceProperty("ActionItems")]
        public override Links ActionItemLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the entity role types.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{EntityRoleType}" />
		/// of <see cref="IEntityRoleType" />.</value>
		[Association("EntityRoleType", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", ResourceType = typeof(Strings))] 
		[Display(Name = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ShortName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Description = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Prompt = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EntityRoleType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[LinkProperty("EntityRoleTypeLinks")]

		public virtual ICollection<IEntityRoleType> EntityRoleTypes
		{
			get { return this.entityRoleTypes; }
			set
			{
				this.ChangeProperty(ref this.entityRoleTypes, value, "EntityRoleTypes");
			}
		}


        /// <summary>
        /// Gets or sets the links for the entityRoleTypes
        /// </summary>
        [SourceProperty("EntityRoleTypes")]
        public virtual Links EntityRoleTypeLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the entity identifiers.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{EntityIdentifier}" />
		/// of <see cref="SolreTro.Entities.IEntityIdentifier" />.</value>
		[Association("EntityIdentifier", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))] 
		[Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Poly, RelationshipTypeObject2 = RelationshipType.Mono, RelationshipTypesLocked = true)] 
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("EntityIdentifierLinks")]

		public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
		{
			get { return this.entityIdentifiers; }
			set
			{
				this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
			}
		}


        /// <summary>
        /// Gets or sets the links for the entityIdentifiers
        /// </summary>
        [SourceProperty("EntityIdentifiers")]
        public override Links EntityIdentifierLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the facts.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{Fact}" />
		/// of <see cref="IFact" />.</value>
		[Association("Fact", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))] 
		[Display(Name = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("FactLinks")]

		public virtual ICollection<IFact> Facts
		{
			get { return this.facts; }
			set
			{
				this.ChangeProperty(ref this.facts, value, "Facts");
			}
		}


        /// <summary>
        /// Gets or sets the links for the facts
        /// </summary>
        [SourceProperty("Facts")]
        public virtual Links FactLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the mail cover item froms.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{MailCoverItemFrom}" />
		/// of <see cref="MailCoverItemViewModel" />.</value>
		[Association("MailCoverItemFrom", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings))] 
		[Display(Name = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ShortName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Description = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Prompt = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("MailCoverItemFromLinks")]

		public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
		{
			get { return this.mailCoverItemFroms; }
			set
			{
				this.ChangeProperty(ref this.mailCoverItemFroms, value, "MailCoverItemFroms");
			}
		}


        /// <summary>
        /// Gets or sets the links for the mailCoverItemFroms
        /// </summary>
        [SourceProperty("MailCoverItemFroms")]
        public virtual Links MailCoverItemFromLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the mail cover item tos.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{MailCoverItemTo}" />
		/// of <see cref="MailCoverItemViewModel" />.</value>
		[Association("MailCoverItemTo", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings))] 
		[Display(Name = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ShortName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Description = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Prompt = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("MailCoverItemToLinks")]

		public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
		{
			get { return this.mailCoverItemTos; }
			set
			{
				this.ChangeProperty(ref this.mailCoverItemTos, value, "MailCoverItemTos");
			}
		}


        /// <summary>
        /// Gets or sets the links for the mailCoverItemTos
        /// </summary>
        [SourceProperty("MailCoverItemTos")]
        public virtual Links MailCoverItemToLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the evidence.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{Evidence}" />
		/// of <see cref="IEvidence" />.</value>
		[Association("Evidence", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings))] 
		[Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[LinkProperty("EvidenceLinks")]

		public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
		{
			get { return this.evidences; }
			set
			{
				this.ChangeProperty(ref this.evidences, value, "Evidences");
			}
		}


        /// <summary>
        /// Gets or sets the links for the evidences
        /// </summary>
        [SourceProperty("Evidences")]
        public virtual Links EvidenceLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the search warrant search locations.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{SearchWarrantSearchLocation}" />
		/// of <see cref="SearchWarrantViewModel" />.</value>
		[Association("SearchWarrantSearchLocation", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings))] 
		[Display(Name = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ShortName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Description = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Prompt = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("SearchWarrantSearchLocationLinks")]

		public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
		{
			get { return this.searchWarrantSearchLocations; }
			set
			{
				this.ChangeProperty(ref this.searchWarrantSearchLocations, value, "SearchWarrantSearchLocations");
			}
		}


        /// <summary>
        /// Gets or sets the links for the searchWarrantSearchLocations
        /// </summary>
        [SourceProperty("SearchWarrantSearchLocations")]
        public virtual Links SearchWarrantSearchLocationLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the document production request served tos.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{DocumentProductionRequestServedTo}" />
		/// of <see cref="DocumentProductionRequestViewModel" />.</value>
		[Association("DocumentProductionRequestServedTo", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings))] 
		[Display(Name = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ShortName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Description = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Prompt = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("DocumentProductionRequestServedToLinks")]

		public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
		{
			get { return this.documentProductionRequestServedTos; }
			set
			{
				this.ChangeProperty(ref this.documentProductionRequestServedTos, value, "DocumentProductionRequestServedTos");
			}
		}


        /// <summary>
        /// Gets or sets the links for the documentProductionRequestServedTos
        /// </summary>
        [SourceProperty("DocumentProductionRequestServedTos")]
        public virtual Links DocumentProductionRequestServedToLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the undercover operation entities possible present.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{UndercoverOperationEntitiesPossiblePresent}" />
		/// of <see cref="UndercoverOperationViewModel" />.</value>
		[Association("UndercoverOperationEntitiesPossiblePresent", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings))] 
		[Display(Name = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ShortName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Description = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Prompt = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("UndercoverOperationEntitiesPossiblePresentLinks")]

		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
		{
			get { return this.undercoverOperationEntitiesPossiblePresents; }
			set
			{
				this.ChangeProperty(ref this.undercoverOperationEntitiesPossiblePresents, value, "UndercoverOperationEntitiesPossiblePresents");
			}
		}


        /// <summary>
        /// Gets or sets the links for the undercoverOperationEntitiesPossiblePresents
        /// </summary>
        [SourceProperty("UndercoverOperationEntitiesPossiblePresents")]
        public virtual Links UndercoverOperationEntitiesPossiblePresentLinks { get; set; }

	
		/// <summary>
		/// Gets or sets the undercover operation entities present.
		/// </summary>
		/// <value>The reference to <see cref="ICollection{UndercoverOperationEntitiesPresent}" />
		/// of <see cref="UndercoverOperationViewModel" />.</value>
		[Association("UndercoverOperationEntitiesPresent", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings))] 
		[Display(Name = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ShortName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Description = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Prompt = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		
		[LinkProperty("UndercoverOperationEntitiesPresentLinks")]

		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
		{
			get { return this.undercoverOperationEntitiesPresents; }
			set
			{
				this.ChangeProperty(ref this.undercoverOperationEntitiesPresents, value, "UndercoverOperationEntitiesPresents");
			}
		}


        /// <summary>
        /// Gets or sets the links for the undercoverOperationEntitiesPresents
        /// </summary>
        [SourceProperty("UndercoverOperationEntitiesPresents")]
        public virtual Links UndercoverOperationEntitiesPresentLinks { get; set; }

        /// <summary>
        /// Creates a new instance of the <see cref="WebAddressViewModel"/> class with default values.
        /// </summary>
        /// <returns>An instance of <see cref="WebAddressViewModel"/> with populated default values.</returns>
        new public static WebAddressViewModel CreateWithDefaults()
        {
            var result = new WebAddressViewModel();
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

        /// <summary>
        /// Sets the default values, giving each association an empty collection.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
			
			this.EntityDocumentPageAnnotations = new System.Collections.ObjectModel.ObservableCollection<IDocumentPageAnnotation>();
			this.SearchWarrantEntitiesPossiblePresents = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantPlanViewModel>();
			this.SearchWarrantEntitiesPresents = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantViewModel>();
			this.Entities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
			this.RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>>();
			this.ActionItems = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.IActionItem>();
			this.EntityRoleTypes = new System.Collections.ObjectModel.ObservableCollection<IEntityRoleType>();
			this.EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Entities.IEntityIdentifier>();
			this.Facts = new System.Collections.ObjectModel.ObservableCollection<IFact>();
			this.MailCoverItemFroms = new System.Collections.ObjectModel.ObservableCollection<MailCoverItemViewModel>();
			this.MailCoverItemTos = new System.Collections.ObjectModel.ObservableCollection<MailCoverItemViewModel>();
			this.Evidences = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
			this.SearchWarrantSearchLocations = new System.Collections.ObjectModel.ObservableCollection<SearchWarrantViewModel>();
			this.DocumentProductionRequestServedTos = new System.Collections.ObjectModel.ObservableCollection<DocumentProductionRequestViewModel>();
			this.UndercoverOperationEntitiesPossiblePresents = new System.Collections.ObjectModel.ObservableCollection<UndercoverOperationViewModel>();
			this.UndercoverOperationEntitiesPresents = new System.Collections.ObjectModel.ObservableCollection<UndercoverOperationViewModel>();
        }
    }
}
