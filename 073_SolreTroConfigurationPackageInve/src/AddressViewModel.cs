	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Windows;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Entities.ViewModel;
	using SolreTro.Annotations;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.Annotations;
	using SolreTro.Entities;
	using SolreTro.Forms.ViewModel;
	using SolreTro.Forms;
	using SolreTro.Financials.ViewModel;
	using SolreTro.Platform.ViewModel;
	using SolreTro.Project.ViewModel;
	using SolreTro.Reports.ViewModel;
	using SolreTro.UserActivity.ViewModel;
	using SolreTro.Documents.ViewModel;
	using SolreTro.Project;
	using SolreTro.UserActivity;
	using SolreTro.Documents;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// An address of the investigation: the entities address with the investigation's associations.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class AddressViewModel : SolreTro.Entities.ViewModel.AddressViewModel, IEntity
	{
		#region "Properties"
		/// <summary>
		/// Document page annotations that match this entity.
		/// </summary>
		ICollection<IDocumentPageAnnotation> entityDocumentPageAnnotations;

		/// <summary>
		/// Document page annotations that match this entity.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("EntityDocumentPageAnnotation", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Prompt = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ShortName = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", Description = "resource7AA3E792CF8ECEEA4AEC5FC8B7AA3C02D47DB128737976896D9A41425456E1E3", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("EntityDocumentPageAnnotationLinks")]
		public virtual ICollection<IDocumentPageAnnotation> EntityDocumentPageAnnotations
		{
			get
			{
				return entityDocumentPageAnnotations;
			}

			set
			{
				ChangeProperty(ref entityDocumentPageAnnotations, value);
			}
		}
		/// <summary>
		/// The links associated with Entity Document Page Annotations.
		/// </summary>
		[SourceProperty("EntityDocumentPageAnnotations")]
		public virtual Links EntityDocumentPageAnnotationLinks { get; set; }

		/// <summary>
		/// Search Warrant Plans that list the entity as a possible presence.
		/// </summary>
		ICollection<SearchWarrantPlanViewModel> searchWarrantEntitiesPossiblePresents;

		/// <summary>
		/// Search Warrant Plans that list the entity as a possible presence.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("SearchWarrantEntitiesPossiblePresent", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Prompt = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ShortName = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", Description = "resource45888B1E7379C1A4CBFB1DE6CF6D6E3FD535C79D5F4532CD09512A6364CA5E9F", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("SearchWarrantEntitiesPossiblePresentLinks")]
		public virtual ICollection<SearchWarrantPlanViewModel> SearchWarrantEntitiesPossiblePresents
		{
			get
			{
				return searchWarrantEntitiesPossiblePresents;
			}

			set
			{
				ChangeProperty(ref searchWarrantEntitiesPossiblePresents, value);
			}
		}
		/// <summary>
		/// The links associated with Search Warrant Entities Possible Presents.
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPossiblePresents")]
		public virtual Links SearchWarrantEntitiesPossiblePresentLinks { get; set; }

		/// <summary>
		/// Search Warrants that list the entity as a confirmed presence.
		/// </summary>
		ICollection<SearchWarrantViewModel> searchWarrantEntitiesPresents;

		/// <summary>
		/// Search Warrants that list the entity as a confirmed presence.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("SearchWarrantEntitiesPresent", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Prompt = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ShortName = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", Description = "resourceBCB73E0CE5FC799A27C892CF9EB18654433D3A8F1D3119A9DAF452A0014E58DD", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("SearchWarrantEntitiesPresentLinks")]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantEntitiesPresents
		{
			get
			{
				return searchWarrantEntitiesPresents;
			}

			set
			{
				ChangeProperty(ref searchWarrantEntitiesPresents, value);
			}
		}
		/// <summary>
		/// The links associated with Search Warrant Entities Presents.
		/// </summary>
		[SourceProperty("SearchWarrantEntitiesPresents")]
		public virtual Links SearchWarrantEntitiesPresentLinks { get; set; }

		/// <summary>
		/// Entity Role Type memberships.
		/// </summary>
		ICollection<IEntityRoleType> entityRoleTypes;

		/// <summary>
		/// Entity Role Type memberships.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("EntityRoleType", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Prompt = "resource8ACB1AFA636B22E67C05FDCED7659B4E17F22F5D057D028849F8FF88D109764B", ShortName = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", Description = "resource966391CA937EE20792BC7BF96B88705EC871DC9F3B0291585925481FA3157680", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor"), In8UIEditorParameter("MetadataList", "EntityRoleType"), In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EntityRoleTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078"), In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078"), In8UIEditorParameter("IsEditable", "true"), LinkProperty("EntityRoleTypeLinks")]
		public virtual ICollection<IEntityRoleType> EntityRoleTypes
		{
			get
			{
				return entityRoleTypes;
			}

			set
			{
				ChangeProperty(ref entityRoleTypes, value);
			}
		}
		/// <summary>
		/// The links associated with Entity Role Types.
		/// </summary>
		[SourceProperty("EntityRoleTypes")]
		public virtual Links EntityRoleTypeLinks { get; set; }

		/// <summary>
		/// Stores the relation to the facts in the form Case, date, what or named "Linked Case Type".
		/// </summary>
		ICollection<IFact> facts;

		/// <summary>
		/// Stores the relation to the facts in the form Case, date, what or named "Linked Case Type".
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("Fact", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Prompt = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ShortName = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", Description = "resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("FactLinks")]
		public virtual ICollection<IFact> Facts
		{
			get
			{
				return facts;
			}

			set
			{
				ChangeProperty(ref facts, value);
			}
		}
		/// <summary>
		/// The links associated with Facts.
		/// </summary>
		[SourceProperty("Facts")]
		public virtual Links FactLinks { get; set; }

		/// <summary>
		/// Mail Cover item memberships.
		/// </summary>
		ICollection<MailCoverItemViewModel> mailCoverItemFroms;

		/// <summary>
		/// Mail Cover item memberships.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("MailCoverItemFrom", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Prompt = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ShortName = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", Description = "resource702FF1B6BE44ACE7EF31DE937760B16F2BE546FA590C0604206BDBE85B120A3F", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("MailCoverItemFromLinks")]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemFroms
		{
			get
			{
				return mailCoverItemFroms;
			}

			set
			{
				ChangeProperty(ref mailCoverItemFroms, value);
			}
		}
		/// <summary>
		/// The links associated with Mail Cover Item Froms.
		/// </summary>
		[SourceProperty("MailCoverItemFroms")]
		public virtual Links MailCoverItemFromLinks { get; set; }

		/// <summary>
		/// Mail Cover item memberships.
		/// </summary>
		ICollection<MailCoverItemViewModel> mailCoverItemTos;

		/// <summary>
		/// Mail Cover item memberships.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("MailCoverItemTo", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Prompt = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ShortName = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", Description = "resource5E90D1B0ABE05A99716B6D637BF07AE5F680F3F00D2F9DAB25972BE14EA43F69", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("MailCoverItemToLinks")]
		public virtual ICollection<MailCoverItemViewModel> MailCoverItemTos
		{
			get
			{
				return mailCoverItemTos;
			}

			set
			{
				ChangeProperty(ref mailCoverItemTos, value);
			}
		}
		/// <summary>
		/// The links associated with Mail Cover Item Tos.
		/// </summary>
		[SourceProperty("MailCoverItemTos")]
		public virtual Links MailCoverItemToLinks { get; set; }

		/// <summary>
		/// Qualified Relationships to Evidences of a set type where this condition type is related from an object as its first operand.
		/// </summary>
		ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> evidences;

		/// <summary>
		/// Qualified Relationships to Evidences of a set type where this condition type is related from an object as its first operand.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("Evidence", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), In8UIEditor("SolreTro.Windows.Controls.MetadataMultiselectEditor"), In8UIEditorParameter("MetadataList", "EvidenceEntityType"), In8UIEditorParameter("MetadataListItemTypeName", "SolreTro.ConfigurationPackage.Investigation.ViewModel.EvidenceEntityTypeViewModel, SolreTro.ConfigurationPackage.Investigation.ViewModel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078"), In8UIEditorParameter("ProjectTypeName", "SolreTro.ConfigurationPackage.Investigation.Model.InvestigationProject, SolreTro.ConfigurationPackage.Investigation.Model, Version=1.0.0.0, Culture=neutral, PublicKeyToken=c4430964a8ffe078"), In8UIEditorParameter("IsEditable", "true"), LinkProperty("EvidenceLinks")]
		public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> Evidences
		{
			get
			{
				return evidences;
			}

			set
			{
				ChangeProperty(ref evidences, value);
			}
		}
		/// <summary>
		/// The links associated with Evidences.
		/// </summary>
		[SourceProperty("Evidences")]
		public virtual Links EvidenceLinks { get; set; }

		/// <summary>
		/// Search warrants for which the entity is the location to be searched
		/// </summary>
		ICollection<SearchWarrantViewModel> searchWarrantSearchLocations;

		/// <summary>
		/// Search warrants for which the entity is the location to be searched
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("SearchWarrantSearchLocation", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Prompt = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ShortName = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", Description = "resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("SearchWarrantSearchLocationLinks")]
		public virtual ICollection<SearchWarrantViewModel> SearchWarrantSearchLocations
		{
			get
			{
				return searchWarrantSearchLocations;
			}

			set
			{
				ChangeProperty(ref searchWarrantSearchLocations, value);
			}
		}
		/// <summary>
		/// The links associated with Search Warrant Search Locations.
		/// </summary>
		[SourceProperty("SearchWarrantSearchLocations")]
		public virtual Links SearchWarrantSearchLocationLinks { get; set; }

		/// <summary>
		/// Document Production Requests for which this entity is the Served To entity.
		/// </summary>
		ICollection<DocumentProductionRequestViewModel> documentProductionRequestServedTos;

		/// <summary>
		/// Document Production Requests for which this entity is the Served To entity.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("DocumentProductionRequestServedTo", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Prompt = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ShortName = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", Description = "resourceB7AF89BB7461DB8F37A90C0980642778569511009EDCEB5B353A6398C9DD5010", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("DocumentProductionRequestServedToLinks")]
		public virtual ICollection<DocumentProductionRequestViewModel> DocumentProductionRequestServedTos
		{
			get
			{
				return documentProductionRequestServedTos;
			}

			set
			{
				ChangeProperty(ref documentProductionRequestServedTos, value);
			}
		}
		/// <summary>
		/// The links associated with Document Production Request Served Tos.
		/// </summary>
		[SourceProperty("DocumentProductionRequestServedTos")]
		public virtual Links DocumentProductionRequestServedToLinks { get; set; }

		/// <summary>
		/// Undercover Operations to which this entity is a possible presence.
		/// </summary>
		ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPossiblePresents;

		/// <summary>
		/// Undercover Operations to which this entity is a possible presence.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("UndercoverOperationEntitiesPossiblePresent", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Prompt = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ShortName = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", Description = "resourceFFB876414E2CCB5F760E777B9ECF00D69CE7BC6288FAC64552F727AA8B06FB7C", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("UndercoverOperationEntitiesPossiblePresentLinks")]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPossiblePresents
		{
			get
			{
				return undercoverOperationEntitiesPossiblePresents;
			}

			set
			{
				ChangeProperty(ref undercoverOperationEntitiesPossiblePresents, value);
			}
		}
		/// <summary>
		/// The links associated with Undercover Operation Entities Possible Presents.
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPossiblePresents")]
		public virtual Links UndercoverOperationEntitiesPossiblePresentLinks { get; set; }

		/// <summary>
		/// Undercover Operations to which this entity is a confirmed presence.
		/// </summary>
		ICollection<UndercoverOperationViewModel> undercoverOperationEntitiesPresents;

		/// <summary>
		/// Undercover Operations to which this entity is a confirmed presence.
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("UndercoverOperationEntitiesPresent", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD"), In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD"), In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD"), In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD"), Display(GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Name = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Prompt = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ShortName = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", Description = "resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), In8UIVisible, Browsable(false), LinkProperty("UndercoverOperationEntitiesPresentLinks")]
		public virtual ICollection<UndercoverOperationViewModel> UndercoverOperationEntitiesPresents
		{
			get
			{
				return undercoverOperationEntitiesPresents;
			}

			set
			{
				ChangeProperty(ref undercoverOperationEntitiesPresents, value);
			}
		}
		/// <summary>
		/// The links associated with Undercover Operation Entities Presents.
		/// </summary>
		[SourceProperty("UndercoverOperationEntitiesPresents")]
		public virtual Links UndercoverOperationEntitiesPresentLinks { get; set; }

		#endregion
		#region "Constructor"

		/// <summary>
		/// Creates a Address object with default values initialized
		/// </summary>
		public static new AddressViewModel CreateWithDefaults()
		{
			var newAddressViewModel = new AddressViewModel();
			try
			{
				newAddressViewModel.IsLoading = true;
				newAddressViewModel.SetDefaults();
				return newAddressViewModel;
			}
			finally
			{
				newAddressViewModel.IsLoading = false;
			}
		}

		/// <summary>
		/// Set the default value of all properties and Initialize Collections in complex properties.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			this.EntityDocumentPageAnnotations = new ObservableCollection<IDocumentPageAnnotation>();
			this.SearchWarrantEntitiesPossiblePresents = new ObservableCollection<SearchWarrantPlanViewModel>();
			this.SearchWarrantEntitiesPresents = new ObservableCollection<SearchWarrantViewModel>();
			this.EntityRoleTypes = new ObservableCollection<IEntityRoleType>();
			this.Facts = new ObservableCollection<IFact>();
			this.MailCoverItemFroms = new ObservableCollection<MailCoverItemViewModel>();
			this.MailCoverItemTos = new ObservableCollection<MailCoverItemViewModel>();
			this.Evidences = new ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
			this.SearchWarrantSearchLocations = new ObservableCollection<SearchWarrantViewModel>();
			this.DocumentProductionRequestServedTos = new ObservableCollection<DocumentProductionRequestViewModel>();
			this.UndercoverOperationEntitiesPossiblePresents = new ObservableCollection<UndercoverOperationViewModel>();
			this.UndercoverOperationEntitiesPresents = new ObservableCollection<UndercoverOperationViewModel>();
		}

		#endregion
	}
}
