#pragma warning disable 1591

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics.CodeAnalysis;
	
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.Annotations;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Entities;
	using SolreTro.Entities.ViewModel;
	using SolreTro.Reports.ViewModel;
	
	using Properties;
	
	using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
	using IEntity = SolreTro.ConfigurationPackage.Investigation.IEntity;
	

	/// <summary>
	///  Email
	/// </summary>
	[In8UIClassDescription(ResourceName = "resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C", ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = "resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C", ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = "resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019", ResourceType = typeof(Strings))]
	[In8UIIconGlyph(ResourceKey="eMailGlyph", ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	public class EmailViewModel : SolreTro.Entities.ViewModel.EmailViewModel, IEntity, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.Entities.IEntity
	{
		/// <summary>
		/// The sixteen collection fields below each back one association property. No initializer
		/// or constructor here fills them, so they stay null on a plain new instance until
		/// SetDefaults or a setter assigns them.
		/// </summary>
		private ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;
		/// <summary>
		/// Holds SearchWarrantPlanViewModel items, unlike the other two search-warrant fields,
		/// which hold SearchWarrantViewModel. If the element type changes, keep the property and
		/// its SetDefaults line in step with it.
		/// </summary>
		private ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;
		/// <summary>
		/// Has the same element type as searchWarrantSearchLocations, but the two are separate
		/// fields behind separate association names. An item added to one is not seen in the other
		/// through this class.
		/// </summary>
		private ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;
		/// <summary>
		/// Backs the overriding Entities property. Through this type, reads and writes of Entities
		/// reach only this field.
		/// </summary>
		private ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> entities;
		/// <summary>
		/// Has the same relationship type as entities and backs the overriding RelatedEntities. The
		/// two collections are assigned and replaced independently.
		/// </summary>
		private ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> relatedEntities;
		/// <summary>
		/// Backs ActionItems, the one overridden association that carries no Relationship
		/// attribute.
		/// </summary>
		private ICollection<SolreTro.Project.IActionItem> actionItems;
		/// <summary>
		/// Backs EntityRoleTypes, one of the two associations whose editor is configured by the
		/// In8UIEditor attributes below.
		/// </summary>
		private ICollection<IEntityRoleType> entityRoleTypes;
		/// <summary>
		/// Backs the overriding EntityIdentifiers property. Its element type is the identifier
		/// interface named with its full namespace.
		/// </summary>
		private ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
		private ICollection<IFact> facts;
		/// <summary>
		/// mailCoverItemFroms and mailCoverItemTos hold the same element type and differ only in
		/// the association and link names their properties declare. Which side an item belongs to
		/// depends only on which property a caller adds it through.
		/// </summary>
		private ICollection<MailCoverItemViewModel> mailCoverItemFroms;
		private ICollection<MailCoverItemViewModel> mailCoverItemTos;
		/// <summary>
		/// IEntity here resolves through the file's using alias to the Investigation IEntity, not
		/// to the fully qualified entities interface that entities and relatedEntities use. Each
		/// element relates that entity to an evidence item and qualifies the link with a collection
		/// of evidence entity types.
		/// </summary>
		private ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> evidences;
		private ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;
		/// <summary>
		/// Holds the document production requests linked to this email under the
		/// DocumentProductionRequestServedTo association name.
		/// </summary>
		private ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;
		/// <summary>
		/// undercoverOperationEntitiesPossiblePresents and undercoverOperationEntitiesPresents
		/// share an element type but are separate fields, so moving an item between them takes a
		/// remove from one and an add to the other.
		/// </summary>
		private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;
		private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;
		
		/// <summary>
		/// Every display attribute takes its text from the Strings resource class by resource name.
		/// The GroupName resource is the same on all sixteen collection properties, so they share
		/// one group. Browsable(false) keeps the property out of standard component-model property
		/// browsers.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(Strings))]
		[Display(Name="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ShortName="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Description="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Prompt="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityDocumentPageAnnotationLinks")]
		[Association("EntityDocumentPageAnnotation", null, null)]
		public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
		{
			// Returns the field as it stands, with no lazy creation, so callers see null until
			// SetDefaults or a setter has run.
			get
			{
				return this.entityDocumentPageAnnotations;
			}
			// The field is passed by reference, so ChangeProperty decides whether and how the
			// value is stored. The string must match the property name exactly, and renaming the
			// property means renaming this literal as well.
			set
			{
				this.ChangeProperty(ref this.entityDocumentPageAnnotations, value, "EntityDocumentPageAnnotations");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated IDocumentPageAnnotation entity instance.
		/// </summary>
		[SourceProperty("EntityDocumentPageAnnotations")]
		public virtual Links EntityDocumentPageAnnotationLinks
		{
			// This is a plain auto-property: assigning it does not go through ChangeProperty,
			// unlike its source collection.
			get;
			set;
		}
		/// <summary>
		/// LinkProperty and SourceProperty are plain strings that the compiler does not check. Here
		/// they pair SearchWarrantEntitiesPossiblePresents with
		/// SearchWarrantEntitiesPossiblePresentLinks, and both names must stay identical to the
		/// member names.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(Strings))]
		[Display(Name="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ShortName="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Description="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Prompt="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantEntitiesPossiblePresentLinks")]
		[Association("SearchWarrantEntitiesPossiblePresent", null, null)]
		public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
		{
			// Returns the stored collection of search warrant plans, or null before any
			// assignment.
			get
			{
				return this.searchWarrantEntitiesPossiblePresents;
			}
			// Routes the write through ChangeProperty with the exact property name, as every
			// collection setter in this class does.
			set
			{
				this.ChangeProperty(ref this.searchWarrantEntitiesPossiblePresents, value, "SearchWarrantEntitiesPossiblePresents");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated SearchWarrantPlanViewModel entity instance.
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPossiblePresents")]
		public virtual Links SearchWarrantEntitiesPossiblePresentLinks
		{
			// Holds whatever Links value a caller assigns. Neither the collection setter nor
			// SetDefaults keeps it in step with the collection.
			get;
			set;
		}
		/// <summary>
		/// This association and SearchWarrantSearchLocations both hold SearchWarrantViewModel
		/// items. They are told apart by their Association and link names.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(Strings))]
		[Display(Name="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ShortName="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Description="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Prompt="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantEntitiesPresentLinks")]
		[Association("SearchWarrantEntitiesPresent", null, null)]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
		{
			get
			{
				// Returns the field as stored. An empty collection and null are different states
				// here, and only SetDefaults turns null into empty.
				return this.searchWarrantEntitiesPresents;
			}
			set
			{
				this.ChangeProperty(ref this.searchWarrantEntitiesPresents, value, "SearchWarrantEntitiesPresents");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated SearchWarrantViewModel entity instance.
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPresents")]
		public virtual Links SearchWarrantEntitiesPresentLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Overrides the base Entities with the same element type. The Relationship attribute sets
		/// a type for each side of the relationship and sets RelationshipTypesLocked to true. The
		/// same three settings recur on RelatedEntities and EntityIdentifiers.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[Display(Name="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.MayRelateTo, RelationshipTypeObject2 = RelationshipType.RelatedToMayBe, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityLinks")]
		[Association("Entity", null, null)]
		public override ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> Entities
		{
			get
			{
				// Reads this class's own field, so a value stored by the base class through other
				// means is not returned here.
				return this.entities;
			}
			set
			{
				// Because Entities is virtual, any assignment to it made through the property
				// lands here and goes through ChangeProperty.
				this.ChangeProperty(ref this.entities, value, "Entities");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated SolreTro.Entities.ViewModel.EntityViewModel entity instance.
		/// </summary>
		[SourceProperty("Entities")]
		public override Links EntityLinks
		{
			// Overrides the base EntityLinks as an auto-property. Reads and writes of EntityLinks
			// through this type use only this override's storage.
			get;
			set;
		}
		/// <summary>
		/// Same relationship settings and element type as Entities, under its own association and
		/// link names.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[Display(Name="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.MayRelateTo, RelationshipTypeObject2 = RelationshipType.RelatedToMayBe, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("RelatedEntityLinks")]
		[Association("RelatedEntity", null, null)]
		public override ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>> RelatedEntities
		{
			get
			{
				return this.relatedEntities;
			}
			set
			{
				// Replacing the collection swaps the whole reference. Handlers attached to the old
				// collection's own events stay attached to the old instance.
				this.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated SolreTro.Entities.ViewModel.EntityViewModel entity instance.
		/// </summary>
		[SourceProperty("RelatedEntities")]
		public override Links RelatedEntityLinks
		{
			// Overrides the base RelatedEntityLinks with independent storage and is paired back to
			// RelatedEntities only by the SourceProperty string.
			get;
			set;
		}
		/// <summary>
		/// Overrides ActionItems but, unlike Entities, RelatedEntities and EntityIdentifiers,
		/// carries no Relationship attribute.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[Display(Name="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("ActionItemLinks")]
		[Association("ActionItem", null, null)]
		public override ICollection<SolreTro.Project.IActionItem> ActionItems
		{
			get
			{
				return this.actionItems;
			}
			set
			{
				// Routes the write through ChangeProperty like the non-overridden collections, so
				// overridden and new associations are written the same way.
				this.ChangeProperty(ref this.actionItems, value, "ActionItems");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated SolreTro.Project.ViewModel.ActionItemViewModel entity instance.
		/// </summary>
		[SourceProperty("ActionItems")]
		public override Links ActionItemLinks
		{
			get;
			set;
		}
		/// <summary>
		/// This association is edited through the editor named in In8UIEditor. The editor
		/// parameters give the metadata list, the item view model type and the project type as
		/// assembly-qualified strings, so renaming or moving those types means updating these
		/// strings by hand. Its prompt and watermark use a different resource name from its label
		/// and description.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", ResourceType = typeof(Strings))]
		[Display(Name="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ShortName="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Description="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Prompt="resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EntityRoleType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[LinkProperty("EntityRoleTypeLinks")]
		[Association("EntityRoleType", null, null)]
		public virtual ICollection<IEntityRoleType> EntityRoleTypes
		{
			get
			{
				return this.entityRoleTypes;
			}
			set
			{
				// Uses the same ChangeProperty path as every other collection; the editor
				// attributes above do not change how the value is stored.
				this.ChangeProperty(ref this.entityRoleTypes, value, "EntityRoleTypes");
			}
		} 
		
		/// <summary>
		/// Carries only SourceProperty, which pairs it back to EntityRoleTypes. Like every Links
		/// property here, it can be set freely and SetDefaults never touches it.
		/// </summary>
		[SourceProperty("EntityRoleTypes")]
		public virtual Links EntityRoleTypeLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Overrides EntityIdentifiers and repeats the Relationship settings used on Entities and
		/// RelatedEntities.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[Display(Name="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.MayRelateTo, RelationshipTypeObject2 = RelationshipType.RelatedToMayBe, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityIdentifierLinks")]
		[Association("EntityIdentifier", null, null)]
		public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
		{
			get
			{
				return this.entityIdentifiers;
			}
			set
			{
				// Stores the identifier collection through ChangeProperty under the name
				// EntityIdentifiers, which must match the property exactly.
				this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated SolreTro.Entities.ViewModel.EntityIdentifierViewModel entity instance.
		/// </summary>
		[SourceProperty("EntityIdentifiers")]
		public override Links EntityIdentifierLinks
		{
			// Overrides EntityIdentifierLinks with its own storage. It is paired with
			// EntityIdentifiers by the SourceProperty string.
			get;
			set;
		}
		/// <summary>
		/// Collection of facts linked to this email. It is declared virtual rather than override,
		/// so it is new at this level of the hierarchy.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(Strings))]
		[Display(Name="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FactLinks")]
		[Association("Fact", null, null)]
		public virtual ICollection<IFact> Facts
		{
			get
			{
				return this.facts;
			}
			set
			{
				// A null value is handed to ChangeProperty unchanged; this setter itself does no
				// null check.
				this.ChangeProperty(ref this.facts, value, "Facts");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated FactViewModel entity instance.
		/// </summary>
		[SourceProperty("Facts")]
		public virtual Links FactLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Sender-side mail cover items, kept apart from MailCoverItemTos only by association and
		/// link names.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(Strings))]
		[Display(Name="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ShortName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Description="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Prompt="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("MailCoverItemFromLinks")]
		[Association("MailCoverItemFrom", null, null)]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
		{
			get
			{
				return this.mailCoverItemFroms;
			}
			set
			{
				// The literal must stay MailCoverItemFroms; reusing the To name here would report
				// the change under the wrong property.
				this.ChangeProperty(ref this.mailCoverItemFroms, value, "MailCoverItemFroms");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated MailCoverItemViewModel entity instance.
		/// </summary>
		[SourceProperty("MailCoverItemFroms")]
		public virtual Links MailCoverItemFromLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Recipient-side counterpart of MailCoverItemFroms, with the same element type.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(Strings))]
		[Display(Name="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ShortName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Description="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Prompt="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("MailCoverItemToLinks")]
		[Association("MailCoverItemTo", null, null)]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
		{
			get
			{
				return this.mailCoverItemTos;
			}
			set
			{
				// Writes only the To field. Adding an item here does not touch the From
				// collection.
				this.ChangeProperty(ref this.mailCoverItemTos, value, "MailCoverItemTos");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated MailCoverItemViewModel entity instance.
		/// </summary>
		[SourceProperty("MailCoverItemTos")]
		public virtual Links MailCoverItemToLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Second association configured for the editor named in In8UIEditor. The MetadataList
		/// parameter names the evidence entity type list, which matches the qualifier element type
		/// in the relationship, and IsEditable is passed as the string true.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Strings))]
		[Display(Name="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[LinkProperty("EvidenceLinks")]
		[Association("Evidence", null, null)]
		public virtual ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
		{
			get
			{
				return this.evidences;
			}
			set
			{
				// Stores the qualified evidence relationships through ChangeProperty under the
				// name Evidences.
				this.ChangeProperty(ref this.evidences, value, "Evidences");
			}
		} 
		
		/// <summary>
		/// Pairs back to Evidences through SourceProperty alone; its value is independent of the
		/// collection's contents.
		/// </summary>
		[SourceProperty("Evidences")]
		public virtual Links EvidenceLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Search warrants linked to this email under the SearchWarrantSearchLocation association
		/// name, separate from SearchWarrantEntitiesPresents.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(Strings))]
		[Display(Name="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ShortName="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Description="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Prompt="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantSearchLocationLinks")]
		[Association("SearchWarrantSearchLocation", null, null)]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
		{
			get
			{
				return this.searchWarrantSearchLocations;
			}
			set
			{
				// Uses the same ChangeProperty path, so this property and
				// SearchWarrantEntitiesPresents stay separate even though their element types
				// match.
				this.ChangeProperty(ref this.searchWarrantSearchLocations, value, "SearchWarrantSearchLocations");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated SearchWarrantViewModel entity instance.
		/// </summary>
		[SourceProperty("SearchWarrantSearchLocations")]
		public virtual Links SearchWarrantSearchLocationLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Document production requests linked under the DocumentProductionRequestServedTo
		/// association, with a matching link property below.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(Strings))]
		[Display(Name="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ShortName="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Description="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Prompt="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("DocumentProductionRequestServedToLinks")]
		[Association("DocumentProductionRequestServedTo", null, null)]
		public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
		{
			get
			{
				return this.documentProductionRequestServedTos;
			}
			set
			{
				// The property-name literal here is the longest in the class, and a typo in it
				// would not be caught at compile time.
				this.ChangeProperty(ref this.documentProductionRequestServedTos, value, "DocumentProductionRequestServedTos");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated DocumentProductionRequestViewModel entity instance.
		/// </summary>
		[SourceProperty("DocumentProductionRequestServedTos")]
		public virtual Links DocumentProductionRequestServedToLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Undercover operations linked under the PossiblePresent association name, separate from
		/// the Present one that follows.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(Strings))]
		[Display(Name="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ShortName="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Description="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Prompt="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("UndercoverOperationEntitiesPossiblePresentLinks")]
		[Association("UndercoverOperationEntitiesPossiblePresent", null, null)]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
		{
			get
			{
				return this.undercoverOperationEntitiesPossiblePresents;
			}
			set
			{
				// Writes only the PossiblePresent field. Moving an operation to the Present side
				// needs a separate write to that collection.
				this.ChangeProperty(ref this.undercoverOperationEntitiesPossiblePresents, value, "UndercoverOperationEntitiesPossiblePresents");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated UndercoverOperationViewModel entity instance.
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPossiblePresents")]
		public virtual Links UndercoverOperationEntitiesPossiblePresentLinks
		{
			get;
			set;
		}
		/// <summary>
		/// Undercover operations linked under the Present association name. This is the last of the
		/// sixteen collection pairs.
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings)), In8UIColumnLabel(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings)), In8UIPropertyDescription(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings)), In8UIPropertyWatermark(ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(Strings))]
		[Display(Name="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ShortName="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Description="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Prompt="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("UndercoverOperationEntitiesPresentLinks")]
		[Association("UndercoverOperationEntitiesPresent", null, null)]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
		{
			get
			{
				return this.undercoverOperationEntitiesPresents;
			}
			set
			{
				this.ChangeProperty(ref this.undercoverOperationEntitiesPresents, value, "UndercoverOperationEntitiesPresents");
			}
		} 
		
		/// <summary>
		/// Links to the collection containing the identifiers of each associated UndercoverOperationViewModel entity instance.
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPresents")]
		public virtual Links UndercoverOperationEntitiesPresentLinks
		{
			// Last Links auto-property. Like the others, it is not assigned by SetDefaults and
			// starts with its default value.
			get;
			set;
		}
		/// <summary>
		/// IsLoading is raised before SetDefaults and lowered in finally, so it is cleared whether
		/// SetDefaults returns or throws. On success the return value is captured first and the
		/// finally block runs next, so the caller receives the instance with IsLoading already
		/// false.
		/// </summary>
		public static EmailViewModel CreateWithDefaults()
		{
			// The parameterless constructor is used, so all sixteen collection fields are still
			// null at this point.
			EmailViewModel viewModelInstance = new EmailViewModel();
			try
			{
				// Set before SetDefaults so that the property assignments SetDefaults makes happen
				// while the instance is flagged as loading. What the flag changes is up to the
				// inherited members that read it.
				viewModelInstance.IsLoading = true;
				viewModelInstance.SetDefaults();
				return viewModelInstance;
			}
			finally
			{
				// If SetDefaults throws, the partly defaulted instance is not returned: the flag
				// is reset and the exception reaches the caller.
				viewModelInstance.IsLoading = false;
			}
		}
		
		/// <summary>
		/// Base defaults run first. Each line after that replaces one collection with a new empty
		/// ObservableCollection through its setter, so ChangeProperty is called sixteen times.
		/// Calling this again on an instance in use discards every existing item, because new
		/// collections replace the old ones rather than clearing them.
		/// </summary>
		public override void SetDefaults()
		{
			// Must come first. For the four overridden associations, any value the base assigns
			// through those virtual properties lands in this class's fields and is then replaced
			// by the lines below.
			base.SetDefaults();
			// Every default is an ObservableCollection, so bound views can follow later adds and
			// removes through its collection-changed notifications.
			this.EntityDocumentPageAnnotations = new ObservableCollection<IDocumentPageAnnotation>();
			this.SearchWarrantEntitiesPossiblePresents = new ObservableCollection<SearchWarrantPlanViewModel>();
			this.SearchWarrantEntitiesPresents = new ObservableCollection<SearchWarrantViewModel>();
			// Entities and RelatedEntities get two separate instances, so adding to one never
			// shows up in the other.
			this.Entities = new ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>>();
			this.RelatedEntities = new ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<SolreTro.DataTypes.IQualifier>>>();
			this.ActionItems = new ObservableCollection<SolreTro.Project.IActionItem>();
			// Starts the multiselect-edited role types as an empty collection rather than null, so
			// the editor has a collection to work with.
			this.EntityRoleTypes = new ObservableCollection<IEntityRoleType>();
			this.EntityIdentifiers = new ObservableCollection<SolreTro.Entities.IEntityIdentifier>();
			this.Facts = new ObservableCollection<IFact>();
			// MailCoverItemFroms and MailCoverItemTos get separate collections even though they
			// share an element type.
			this.MailCoverItemFroms = new ObservableCollection<MailCoverItemViewModel>();
			this.MailCoverItemTos = new ObservableCollection<MailCoverItemViewModel>();
			// The element type must match the Evidences property exactly, including the aliased
			// IEntity, or this assignment will not compile.
			this.Evidences = new ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
			this.SearchWarrantSearchLocations = new ObservableCollection<SearchWarrantViewModel>();
			this.DocumentProductionRequestServedTos = new ObservableCollection<DocumentProductionRequestViewModel>();
			this.UndercoverOperationEntitiesPossiblePresents = new ObservableCollection<UndercoverOperationViewModel>();
			// Last of the sixteen assignments. A new association added to this class needs its own
			// line here, or it stays null after CreateWithDefaults.
			this.UndercoverOperationEntitiesPresents = new ObservableCollection<UndercoverOperationViewModel>();
		}
	}
}
#pragma warning restore 1591
