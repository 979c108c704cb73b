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
	/// Another entity of the investigation: the entities other entity with the investigation's associations.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class OtherEntityViewModel : SolreTro.Entities.ViewModel.OtherEntityViewModel, IEntity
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

		#endregion
		#region "Constructor"

		/// <summary>
		/// Creates a OtherEntity object with default values initialized
		/// </summary>
		public static new OtherEntityViewModel CreateWithDefaults()
		{
			var newOtherEntityViewModel = new OtherEntityViewModel();
			try
			{
				newOtherEntityViewModel.IsLoading = true;
				newOtherEntityViewModel.SetDefaults();
				return newOtherEntityViewModel;
			}
			finally
			{
				newOtherEntityViewModel.IsLoading = false;
			}
		}

		/// <summary>
		/// Set the default value of all properties and Initialize Collections in complex properties.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			this.EntityDocumentPageAnnotations = new ObservableCollection<IDocumentPageAnnotation>();
			this.EntityRoleTypes = new ObservableCollection<IEntityRoleType>();
			this.Facts = new ObservableCollection<IFact>();
			this.Evidences = new ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
		}

		#endregion
	}
}
