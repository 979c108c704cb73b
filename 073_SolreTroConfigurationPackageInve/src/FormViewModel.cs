using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Financials.ViewModel;
using SolreTro.Forms;
using SolreTro.Forms.ViewModel;
using SolreTro.Locations.ViewModel;
using SolreTro.Project;
using SolreTro.Reports.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[In8UIClassDescription(ResourceName = nameof(Strings.resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C), ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = nameof(Strings.resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C), ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = nameof(Strings.resource858451263B1B9B4125FD9FB9A40F5959543162E04A14AEC2712A45882F2D6E54), ResourceType = typeof(Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class FormViewModel : SolreTro.Forms.ViewModel.FormViewModel, IForm, IKeyedObjectBase, ITaggable, INoteable, IUserCreatable
	{
		private IAgencyForm agencyForm;
		private IFormImportance formImportance;
		private IFormStatus formStatus;
		private ICollection<INote> notes;
		private InvestigationProjectViewModel investigationProject;
		private InvestigationSummaryReportViewModel investigationSummaryReport;
		private ICollection<ITag> tags;
		private IForm parentForm;
		private ICollection<IForm> childFormLists;

		[Association("Form", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), ShortName = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), Description = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), Prompt = nameof(Strings.resource4C24303E9118F3D4CF75F8DB3C52CD868D50C6B6CD0D2EA7C65B425715B669FA), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("AgencyFormLink")]
		public override IAgencyForm AgencyForm
		{
			get => agencyForm;
			set => ChangeProperty(ref agencyForm, value);
		}
		[SourceProperty("AgencyForm")]
		public override Link AgencyFormLink { get; set; }

		[Association("Form", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), ShortName = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), Description = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), Prompt = nameof(Strings.resourceE7233BEE0DED96416552F8098FA29821FB82970D574BD503831E1C7B631964C4), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FormImportanceLink")]
		public override IFormImportance FormImportance
		{
			get => formImportance;
			set => ChangeProperty(ref formImportance, value);
		}
		[SourceProperty("FormImportance")]
		public override Link FormImportanceLink { get; set; }

		[Association("Form", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), ShortName = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), Description = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), Prompt = nameof(Strings.resourceB37358D4F3BC90FB756F16AADFEEC0E39E5A18875CC0CC2A5B1FF763983DC12D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FormStatusLink")]
		public override IFormStatus FormStatus
		{
			get => formStatus;
			set => ChangeProperty(ref formStatus, value);
		}
		[SourceProperty("FormStatus")]
		public override Link FormStatusLink { get; set; }

		[Association("Note", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), ShortName = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), Description = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), Prompt = nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("NoteLinks")]
		public override ICollection<INote> Notes
		{
			get => notes;
			set => ChangeProperty(ref notes, value);
		}
		[SourceProperty("Notes")]
		public override Links NoteLinks { get; set; }

		[Association("Form", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), ShortName = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), Description = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), Prompt = nameof(Strings.resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationProjectLink")]
		public virtual InvestigationProjectViewModel InvestigationProject
		{
			get => investigationProject;
			set => ChangeProperty(ref investigationProject, value);
		}
		[SourceProperty("InvestigationProject")]
		public virtual Link InvestigationProjectLink { get; set; }

		[Association("Form", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), ShortName = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), Description = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), Prompt = nameof(Strings.resource2E4E3D873265B76A7698E06638CBB5FEB30E3BA1D557D0E6AA08570BCAEA8B30), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationSummaryReportLink")]
		public virtual InvestigationSummaryReportViewModel InvestigationSummaryReport
		{
			get => investigationSummaryReport;
			set => ChangeProperty(ref investigationSummaryReport, value);
		}
		[SourceProperty("InvestigationSummaryReport")]
		public virtual Link InvestigationSummaryReportLink { get; set; }

		[Association("Tag", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), ShortName = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), Description = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), Prompt = nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TagLinks")]
		public override ICollection<ITag> Tags
		{
			get => tags;
			set => ChangeProperty(ref tags, value);
		}
		[SourceProperty("Tags")]
		public override Links TagLinks { get; set; }

		[Association("ChildFormList", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), ShortName = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), Description = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), Prompt = nameof(Strings.resource0FA27B2BFC53679BC75CA358478AB836005AAA116A865365E9BE9B9EEAC69FEE), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("ParentFormLink")]
		public override IForm ParentForm
		{
			get => parentForm;
			set => ChangeProperty(ref parentForm, value);
		}
		[SourceProperty("ParentForm")]
		public override Link ParentFormLink { get; set; }

		[Association("ChildFormList", null, null)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), ResourceType = typeof(Strings))]
		[Display(Name = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), ShortName = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), Description = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), Prompt = nameof(Strings.resource4871E843CADBE3C8B8B0800612008E82B5CD36C340A389132E932C5B93AC3BB7), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("ChildFormListLinks")]
		public override ICollection<IForm> ChildFormLists
		{
			get => childFormLists;
			set => ChangeProperty(ref childFormLists, value);
		}
		[SourceProperty("ChildFormLists")]
		public override Links ChildFormListLinks { get; set; }

		public static FormViewModel CreateWithDefaults()
		{
			var entity = new FormViewModel();
			try
			{
				entity.IsLoading = true;
				entity.SetDefaults();
				return entity;
			}
			finally
			{
				entity.IsLoading = false;
			}
		}
		public override void SetDefaults()
		{
			base.SetDefaults();
			Notes = new System.Collections.ObjectModel.ObservableCollection<INote>();
			Tags = new System.Collections.ObjectModel.ObservableCollection<ITag>();
			ChildFormLists = new System.Collections.ObjectModel.ObservableCollection<IForm>();
		}
	}
}
