using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Extensions;
using SolreTro.Forms;
using SolreTro.Documents;
using SolreTro.Project;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Forms.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Project.ViewModel;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel {
	[In8UIClassDescription(ResourceName = "resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9",ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = "resourceE214A00D1970AC76C14568EC30396052FB04091A9F999BAC1A9801B4E347D7D9",ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = "resource137EB92E22011EA73721479D389AB6A53D3AD0E5334D311294174AA29A34BEF7",ResourceType = typeof(Strings))]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class AgencyFormViewModel : SolreTro.Forms.ViewModel.AgencyFormViewModel
		, SolreTro.Forms.IAgencyForm
		, SolreTro.DataTypes.IKeyedObjectBase
		, SolreTro.Project.ITaggable 
		, SolreTro.Project.INoteable {

private ICollection<SolreTro.Forms.IForm> forms;

		[SolreTro.Annotations.Attributes.Association("Form", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",ResourceType = typeof(Strings))]
		[Display(Name = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",ShortName = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",Description = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",Prompt = "resource6E4FCFFB13A9F384341D6B537A355EBDE77AF24D3E2437A7E02AF73309ECF0A8",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Reference,RelationshipTypeObject2 = RelationshipType.Composite,RelationshipTypesLocked = true)]
		
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FormLinks")]
		public override ICollection<SolreTro.Forms.IForm> Forms {
                            get {
                                	return forms;
                                }
                            set {
                                this.ChangeProperty(ref forms, value, "Forms");
                                
                                }
                }
        [SourceProperty("Forms")]
        public override SolreTro.DataTypes.Links FormLinks { get; set; }
private ICollection<SolreTro.Project.INote> notes;

		[SolreTro.Annotations.Attributes.Association("Note", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",ResourceType = typeof(Strings))]
		[Display(Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType = typeof(Strings))]
		
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("NoteLinks")]
		public override ICollection<SolreTro.Project.INote> Notes {
                            get {
                                	return notes;
                                }
                            set {
                                this.ChangeProperty(ref notes, value, "Notes");
                                
                                }
                }
        [SourceProperty("Notes")]
        public override SolreTro.DataTypes.Links NoteLinks { get; set; }
private InvestigationSummaryReportSectionTitleDefaultViewModel investigationSummaryReportSectionTitleDefault;

		[SolreTro.Annotations.Attributes.Association("AgencyForm", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",ResourceType = typeof(Strings))]
		[Display(Name = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",ShortName = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",Description = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",Prompt = "resourceC722ED63F0FE23621275F30E6472E80C0A6563C5A428B84B1F06CAFFD1DA8E9A",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType = typeof(Strings))]
		
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationSummaryReportSectionTitleDefaultLink")]
		public virtual InvestigationSummaryReportSectionTitleDefaultViewModel InvestigationSummaryReportSectionTitleDefault {
                            get {
                                	return investigationSummaryReportSectionTitleDefault;
                                }
                            set {
                                this.ChangeProperty(ref investigationSummaryReportSectionTitleDefault, value, "InvestigationSummaryReportSectionTitleDefault");
                                
                                }
                }
        [SourceProperty("InvestigationSummaryReportSectionTitleDefault")]
        public virtual SolreTro.DataTypes.Link InvestigationSummaryReportSectionTitleDefaultLink { get; set; }
private ICollection<SolreTro.Project.ITag> tags;

		[SolreTro.Annotations.Attributes.Association("Tag", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",ResourceType = typeof(Strings))]
		[Display(Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",ResourceType = typeof(Strings))]
		
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TagLinks")]
		public override ICollection<SolreTro.Project.ITag> Tags {
                            get {
                                	return tags;
                                }
                            set {
                                this.ChangeProperty(ref tags, value, "Tags");
                                
                                }
                }
        [SourceProperty("Tags")]
        public override SolreTro.DataTypes.Links TagLinks { get; set; }

public static AgencyFormViewModel CreateWithDefaults ()
		{
			AgencyFormViewModel agencyFormViewModel = new AgencyFormViewModel ();
			try
			{
				agencyFormViewModel.IsLoading = true;
				agencyFormViewModel.SetDefaults ();
				return agencyFormViewModel;
			}
			finally
			{
				agencyFormViewModel.IsLoading = false;
			}
		}
		
		/// <inheritdoc />
        public override void SetDefaults()
        {
            base.SetDefaults();
            
			Forms = new ObservableCollection<SolreTro.Forms.IForm>();
            Notes = new ObservableCollection<SolreTro.Project.INote>();
            Tags = new ObservableCollection<SolreTro.Project.ITag>();
        }

	}
}
