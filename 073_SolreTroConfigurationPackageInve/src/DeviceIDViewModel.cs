using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Entities;
using SolreTro.Project;
using SolreTro.UserActivity;
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations;
using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using System.ComponentModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// DeviceIDViewModel View Model.
	/// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UIIconGlyph(ResourceKey="DeviceIDGlyph", ResourceUri="pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
	[In8UIClassDescription(ResourceName="resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", ResourceType=typeof(Properties.Strings))]
	[In8UISingularName(ResourceName="resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", ResourceType=typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName="resource00C0E6769B60B9E377EA9DB5C2D6DBC00A42669AB19A6734A43F6B52B5C0A3C6", ResourceType=typeof(Properties.Strings))]
	public class DeviceIDViewModel : Entities.ViewModel.DeviceIDViewModel, IDeconflictionEntity, global::SolreTro.ConfigurationPackage.Investigation.IEntity
	{
		#region Initialization

		public static DeviceIDViewModel CreateWithDefaults()
		{
		    var viewModel = new DeviceIDViewModel();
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
			ActionItems = new ObservableCollection<IActionItem>();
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

		#endregion
		#region Properties

		private ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;
		/// <summary>
		/// Gets or sets EntityDocumentPageAnnotations.
		/// </summary>
		[Association("EntityDocumentPageAnnotation", null, null)]
		[In8UIPropertyLabel(ResourceName="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ShortName="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Description="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Prompt="resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityDocumentPageAnnotationLinks")]
		public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
		{
			get 
			{ 
				return entityDocumentPageAnnotations; 
			}
			
			set 
			{
				ChangeProperty(ref entityDocumentPageAnnotations, value, "EntityDocumentPageAnnotations");
			}
		}
		/// <summary>
		/// Gets or sets EntityDocumentPageAnnotationLinks.
		/// </summary>
		[SourceProperty("EntityDocumentPageAnnotations")]  
		public virtual Links EntityDocumentPageAnnotationLinks  { get; set; }

		private ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;
		/// <summary>
		/// Gets or sets SearchWarrantEntitiesPossiblePresents.
		/// </summary>
		[Association("SearchWarrantEntitiesPossiblePresent", null, null)]
		[In8UIPropertyLabel(ResourceName="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ShortName="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Description="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Prompt="resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantEntitiesPossiblePresentLinks")]
		public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
		{
			get 
			{ 
				return searchWarrantEntitiesPossiblePresents; 
			}
			
			set 
			{
				ChangeProperty(ref searchWarrantEntitiesPossiblePresents, value, "SearchWarrantEntitiesPossiblePresents");
			}
		}
		/// <summary>
		/// Gets or sets SearchWarrantEntitiesPossiblePresentLinks.
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPossiblePresents")]  
		public virtual Links SearchWarrantEntitiesPossiblePresentLinks  { get; set; }

		private ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;
		/// <summary>
		/// Gets or sets SearchWarrantEntitiesPresents.
		/// </summary>
		[Association("SearchWarrantEntitiesPresent", null, null)]
		[In8UIPropertyLabel(ResourceName="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ShortName="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Description="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Prompt="resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantEntitiesPresentLinks")]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
		{
			get 
			{ 
				return searchWarrantEntitiesPresents; 
			}
			
			set 
			{
				ChangeProperty(ref searchWarrantEntitiesPresents, value, "SearchWarrantEntitiesPresents");
			}
		}
		/// <summary>
		/// Gets or sets SearchWarrantEntitiesPresentLinks.
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPresents")]  
		public virtual Links SearchWarrantEntitiesPresentLinks  { get; set; }

		private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> entities;
		/// <summary>
		/// Gets or sets Entities.
		/// </summary>
		[Association("Entity", null, null)]
		[In8UIPropertyLabel(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ParentToChild, RelationshipTypeObject2 = RelationshipType.ChildToParent, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityLinks")]
		public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> Entities
		{
			get 
			{ 
				return entities; 
			}
			
			set 
			{
				ChangeProperty(ref entities, value, "Entities");
			}
		}
		/// <summary>
		/// Gets or sets EntityLinks.
		/// </summary>
		[SourceProperty("Entities")]  
		public override Links EntityLinks  { get; set; }

		private ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> relatedEntities;
		/// <summary>
		/// Gets or sets RelatedEntities.
		/// </summary>
		[Association("RelatedEntity", null, null)]
		[In8UIPropertyLabel(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ParentToChild, RelationshipTypeObject2 = RelationshipType.ChildToParent, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("RelatedEntityLinks")]
		public override ICollection<IQualifiedRelationship<SolreTro.Entities.IEntity, SolreTro.Entities.IEntity, ICollection<IQualifier>>> RelatedEntities
		{
			get 
			{ 
				return relatedEntities; 
			}
			
			set 
			{
				ChangeProperty(ref relatedEntities, value, "RelatedEntities");
			}
		}
		/// <summary>
		/// Gets or sets RelatedEntityLinks.
		/// </summary>
		[SourceProperty("RelatedEntities")]  
		public override Links RelatedEntityLinks  { get; set; }

		private ICollection<IActionItem> actionItems;
		/// <summary>
		/// Gets or sets ActionItems.
		/// </summary>
		[Association("ActionItem", null, null)]
		[In8UIPropertyLabel(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("ActionItemLinks")]
		public override ICollection<IActionItem> ActionItems
		{
			get 
			{ 
				return actionItems; 
			}
			
			set 
			{
				ChangeProperty(ref actionItems, value, "ActionItems");
			}
		}
		/// <summary>
		/// Gets or sets ActionItemLinks.
		/// </summary>
		[SourceProperty("ActionItems")]  
		public override Links ActionItemLinks  { get; set; }

		private ICollection<IEntityRoleType> entityRoleTypes;
		/// <summary>
		/// Gets or sets EntityRoleTypes.
		/// </summary>
		[Association("EntityRoleType", null, null)]
		[In8UIPropertyLabel(ResourceName="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ShortName="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Description="resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Prompt="resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EntityRoleType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[Browsable(false)]
		[LinkProperty("EntityRoleTypeLinks")]
		public virtual ICollection<IEntityRoleType> EntityRoleTypes
		{
			get 
			{ 
				return entityRoleTypes; 
			}
			
			set 
			{
				ChangeProperty(ref entityRoleTypes, value, "EntityRoleTypes");
			}
		}
		/// <summary>
		/// Gets or sets EntityRoleTypeLinks.
		/// </summary>
		[SourceProperty("EntityRoleTypes")]  
		public virtual Links EntityRoleTypeLinks  { get; set; }

		private ICollection<SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
		/// <summary>
		/// Gets or sets EntityIdentifiers.
		/// </summary>
		[Association("EntityIdentifier", null, null)]
		[In8UIPropertyLabel(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ParentToChild, RelationshipTypeObject2 = RelationshipType.ChildToParent, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityIdentifierLinks")]
		public override ICollection<SolreTro.Entities.IEntityIdentifier> EntityIdentifiers
		{
			get 
			{ 
				return entityIdentifiers; 
			}
			
			set 
			{
				ChangeProperty(ref entityIdentifiers, value, "EntityIdentifiers");
			}
		}
		/// <summary>
		/// Gets or sets EntityIdentifierLinks.
		/// </summary>
		[SourceProperty("EntityIdentifiers")]  
		public override Links EntityIdentifierLinks  { get; set; }

		private ICollection<IFact> facts;
		/// <summary>
		/// Gets or sets Facts.
		/// </summary>
		[Association("Fact", null, null)]
		[In8UIPropertyLabel(ResourceName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt="resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FactLinks")]
		public virtual ICollection<IFact> Facts
		{
			get 
			{ 
				return facts; 
			}
			
			set 
			{
				ChangeProperty(ref facts, value, "Facts");
			}
		}
		/// <summary>
		/// Gets or sets FactLinks.
		/// </summary>
		[SourceProperty("Facts")]  
		public virtual Links FactLinks  { get; set; }

		private ICollection<MailCoverItemViewModel> mailCoverItemFroms;
		/// <summary>
		/// Gets or sets MailCoverItemFroms.
		/// </summary>
		[Association("MailCoverItemFrom", null, null)]
		[In8UIPropertyLabel(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ShortName="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Description="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Prompt="resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("MailCoverItemFromLinks")]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
		{
			get 
			{ 
				return mailCoverItemFroms; 
			}
			
			set 
			{
				ChangeProperty(ref mailCoverItemFroms, value, "MailCoverItemFroms");
			}
		}
		/// <summary>
		/// Gets or sets MailCoverItemFromLinks.
		/// </summary>
		[SourceProperty("MailCoverItemFroms")]  
		public virtual Links MailCoverItemFromLinks  { get; set; }

		private ICollection<MailCoverItemViewModel> mailCoverItemTos;
		/// <summary>
		/// Gets or sets MailCoverItemTos.
		/// </summary>
		[Association("MailCoverItemTo", null, null)]
		[In8UIPropertyLabel(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ShortName="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Description="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Prompt="resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("MailCoverItemToLinks")]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
		{
			get 
			{ 
				return mailCoverItemTos; 
			}
			
			set 
			{
				ChangeProperty(ref mailCoverItemTos, value, "MailCoverItemTos");
			}
		}
		/// <summary>
		/// Gets or sets MailCoverItemToLinks.
		/// </summary>
		[SourceProperty("MailCoverItemTos")]  
		public virtual Links MailCoverItemToLinks  { get; set; }

		private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> evidences;
		/// <summary>
		/// Gets or sets Evidences.
		/// </summary>
		[Association("Evidence", null, null)]
		[In8UIPropertyLabel(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor")]
		[In8UIEditorParameter("MetadataList", "EvidenceEntityType")]
		[In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078")]
		[In8UIEditorParameter("IsEditable", "true")]
		[Browsable(false)]
		[LinkProperty("EvidenceLinks")]
		public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
		{
			get 
			{ 
				return evidences; 
			}
			
			set 
			{
				ChangeProperty(ref evidences, value, "Evidences");
			}
		}
		/// <summary>
		/// Gets or sets EvidenceLinks.
		/// </summary>
		[SourceProperty("Evidences")]  
		public virtual Links EvidenceLinks  { get; set; }

		private ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;
		/// <summary>
		/// Gets or sets SearchWarrantSearchLocations.
		/// </summary>
		[Association("SearchWarrantSearchLocation", null, null)]
		[In8UIPropertyLabel(ResourceName="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ShortName="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Description="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Prompt="resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("SearchWarrantSearchLocationLinks")]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
		{
			get 
			{ 
				return searchWarrantSearchLocations; 
			}
			
			set 
			{
				ChangeProperty(ref searchWarrantSearchLocations, value, "SearchWarrantSearchLocations");
			}
		}
		/// <summary>
		/// Gets or sets SearchWarrantSearchLocationLinks.
		/// </summary>
		[SourceProperty("SearchWarrantSearchLocations")]  
		public virtual Links SearchWarrantSearchLocationLinks  { get; set; }

		private ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;
		/// <summary>
		/// Gets or sets DocumentProductionRequestServedTos.
		/// </summary>
		[Association("DocumentProductionRequestServedTo", null, null)]
		[In8UIPropertyLabel(ResourceName="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ShortName="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Description="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Prompt="resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("DocumentProductionRequestServedToLinks")]
		public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
		{
			get 
			{ 
				return documentProductionRequestServedTos; 
			}
			
			set 
			{
				ChangeProperty(ref documentProductionRequestServedTos, value, "DocumentProductionRequestServedTos");
			}
		}
		/// <summary>
		/// Gets or sets DocumentProductionRequestServedToLinks.
		/// </summary>
		[SourceProperty("DocumentProductionRequestServedTos")]  
		public virtual Links DocumentProductionRequestServedToLinks  { get; set; }

		private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;
		/// <summary>
		/// Gets or sets UndercoverOperationEntitiesPossiblePresents.
		/// </summary>
		[Association("UndercoverOperationEntitiesPossiblePresent", null, null)]
		[In8UIPropertyLabel(ResourceName="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ShortName="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Description="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Prompt="resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("UndercoverOperationEntitiesPossiblePresentLinks")]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
		{
			get 
			{ 
				return undercoverOperationEntitiesPossiblePresents; 
			}
			
			set 
			{
				ChangeProperty(ref undercoverOperationEntitiesPossiblePresents, value, "UndercoverOperationEntitiesPossiblePresents");
			}
		}
		/// <summary>
		/// Gets or sets UndercoverOperationEntitiesPossiblePresentLinks.
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPossiblePresents")]  
		public virtual Links UndercoverOperationEntitiesPossiblePresentLinks  { get; set; }

		private ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;
		/// <summary>
		/// Gets or sets UndercoverOperationEntitiesPresents.
		/// </summary>
		[Association("UndercoverOperationEntitiesPresent", null, null)]
		[In8UIPropertyLabel(ResourceName="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType=typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType=typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType=typeof(Properties.Strings))]
		[Display(Name="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ShortName="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Description="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Prompt="resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("UndercoverOperationEntitiesPresentLinks")]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
		{
			get 
			{ 
				return undercoverOperationEntitiesPresents; 
			}
			
			set 
			{
				ChangeProperty(ref undercoverOperationEntitiesPresents, value, "UndercoverOperationEntitiesPresents");
			}
		}
		/// <summary>
		/// Gets or sets UndercoverOperationEntitiesPresentLinks.
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPresents")]  
		public virtual Links UndercoverOperationEntitiesPresentLinks  { get; set; }
		#endregion
	}
}
