namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.Annotations;
	using SolreTro.Project;
	using SolreTro.Reports.ViewModel;
	using System.Runtime.CompilerServices;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
 	using Properties;

	[SearchCategory(CategoryName = "Investigation Summary Report")]
	[In8UIClassDescription(ResourceName = nameof(Strings.resource671E658413DF0557B38DCE61B28F28601A7640D1EFAFE037E30E002016D60BC4), ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = nameof(Strings.resource671E658413DF0557B38DCE61B28F28601A7640D1EFAFE037E30E002016D60BC4), ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = nameof(Strings.resource08DC37C21F5BB23DE9AA5F9F02E1C4E3C09E0009A52D545707A31AB97006F441), ResourceType = typeof(Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationSummaryReportSectionTitleViewModel : ReportSectionViewModel, IUserCreatable, IKeyedObjectBase
	{
		private bool citedSection;
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA484BE59B346C6822CCE9569AFC19BDAA7C511A58C5B3E58F6969E7400DC61E8), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA6BE6841D9B37193D96076BC3AD372FCA4CC0005AB5EBEFD0C0075BDA6C58A20), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426), ShortName = nameof(Strings.resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426), Description = nameof(Strings.resourceA484BE59B346C6822CCE9569AFC19BDAA7C511A58C5B3E58F6969E7400DC61E8), Prompt = nameof(Strings.resourceA6BE6841D9B37193D96076BC3AD372FCA4CC0005AB5EBEFD0C0075BDA6C58A20), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(5)]
		[In8UISequence(SequenceType = UISequenceType.Column, Sequence = 6)]
		public virtual bool CitedSection
		{
			get
			{
				return this.citedSection;
			}
			set
			{
				this.ChangeProperty(ref this.citedSection, value);
			}
		}

		private bool subjectSection;
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource220628E32C422630737B00D8595D4C72368E6EE35F8BB9865E5217BC615D28ED), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource98736CCC84C60514351F119BCE36D1D8F515694345C7D2004A69FBE6C48673FD), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885), ShortName = nameof(Strings.resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885), Description = nameof(Strings.resource220628E32C422630737B00D8595D4C72368E6EE35F8BB9865E5217BC615D28ED), Prompt = nameof(Strings.resource98736CCC84C60514351F119BCE36D1D8F515694345C7D2004A69FBE6C48673FD), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UISequence(SequenceType = UISequenceType.Column, Sequence = 8)]
		public virtual bool SubjectSection
		{
			get
			{
				return this.subjectSection;
			}
			set
			{
				this.ChangeProperty(ref this.subjectSection, value);
			}
		}

		private ICollection<FactViewModel> facts;
		[Association("Fact", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), ShortName = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Description = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), Prompt = nameof(Strings.resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FactLinks")]
		public virtual ICollection<FactViewModel> Facts
		{
			get { return this.facts; }
			set { this.ChangeProperty(ref this.facts, value); }
		}

		[SourceProperty("Facts")]
		public virtual Links FactLinks { get; set; }

		private ICollection<InvestigationSummaryReportSubjectViewModel> investigationSummaryReportSubjects;
		[Association("InvestigationSummaryReportSubject", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), ShortName = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), Description = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), Prompt = nameof(Strings.resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.IsEmbedded, RelationshipTypeObject2 = RelationshipType.BelongsTo, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationSummaryReportSubjectLinks")]
		public virtual ICollection<InvestigationSummaryReportSubjectViewModel> InvestigationSummaryReportSubjects
		{
			get { return this.investigationSummaryReportSubjects; }
			set { this.ChangeProperty(ref this.investigationSummaryReportSubjects, value); }
		}

		[SourceProperty("InvestigationSummaryReportSubjects")]
		public virtual Links InvestigationSummaryReportSubjectLinks { get; set; }

		private InvestigationSummaryReportSectionTitleViewModel investigationSummaryReportSectionTitleParent;
		[Association("InvestigationSummaryReportSectionTitleChild", null, null, IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), ShortName = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), Description = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), Prompt = nameof(Strings.resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.IsEmbedded, RelationshipTypeObject2 = RelationshipType.BelongsTo, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationSummaryReportSectionTitleParentLink")]
		public virtual InvestigationSummaryReportSectionTitleViewModel InvestigationSummaryReportSectionTitleParent
		{
			get { return this.investigationSummaryReportSectionTitleParent; }
			set { this.ChangeProperty(ref this.investigationSummaryReportSectionTitleParent, value); }
		}

		[SourceProperty("InvestigationSummaryReportSectionTitleParent")]
		public virtual Link InvestigationSummaryReportSectionTitleParentLink { get; set; }

		private ICollection<InvestigationSummaryReportSectionTitleViewModel> investigationSummaryReportSectionTitleChilds;
		[Association("InvestigationSummaryReportSectionTitleChild", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), ShortName = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), Description = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), Prompt = nameof(Strings.resource9ECD5F102166E3EFD1A8FD2AB96E0C8C6A398B687B52E07B46B524558CEC55CC), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.IsEmbedded, RelationshipTypeObject2 = RelationshipType.BelongsTo, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationSummaryReportSectionTitleChildLinks")]
		public virtual ICollection<InvestigationSummaryReportSectionTitleViewModel> InvestigationSummaryReportSectionTitleChilds
		{
			get { return this.investigationSummaryReportSectionTitleChilds; }
			set { this.ChangeProperty(ref this.investigationSummaryReportSectionTitleChilds, value); }
		}

		[SourceProperty("InvestigationSummaryReportSectionTitleChilds")]
		public virtual Links InvestigationSummaryReportSectionTitleChildLinks { get; set; }

		public static new InvestigationSummaryReportSectionTitleViewModel CreateWithDefaults()
		{
			var vm = new InvestigationSummaryReportSectionTitleViewModel();
			try
			{
				vm.IsLoading = true;

				vm.SetDefaults();
				return vm;
			}
			finally
			{
				vm.IsLoading = false;
			}
		}

		/// <summary>
		/// Set All required defaults for the ViewModelBase
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();

			this.Facts = new ObservableCollection<FactViewModel>();
			this.InvestigationSummaryReportSubjects = new ObservableCollection<InvestigationSummaryReportSubjectViewModel>();
			this.InvestigationSummaryReportSectionTitleChilds = new ObservableCollection<InvestigationSummaryReportSectionTitleViewModel>();
			this.CitedSection = false;
			this.SubjectSection = false;
		}

	}
}
