using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Forms;
using SolreTro.Project;
using SolreTro.UserActivity;
using SolreTro.Reports.ViewModel;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategoryAttribute(CategoryName = "Investigation Summary Report")]
    [In8UIClassDescriptionAttribute(typeof(Strings), "resource770B37E7F7C2BB7FF3E90626DFA104B65BF346B274E39A115665943CD5C6D827")]
    [In8UISingularNameAttribute(typeof(Strings), "resource770B37E7F7C2BB7FF3E90626DFA104B65BF346B274E39A115665943CD5C6D827")]
    [In8UIPluralNameAttribute(typeof(Strings), "resourceCC91F40ADBAC61D8EAA6B795832094B3027A298A1A26B5A99064B5DB6CC317B8")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationSummaryReportSectionTitleDefaultViewModel : ReportSectionViewModel
	{
        private bool _citedSection;
        private bool _subjectSection;
        private AgencyFormViewModel _agencyForm;
        private InvestigationSummaryReportSectionTitleDefaultViewModel _investigationSummaryReportSectionTitleDefaultParent;
        private ICollection<InvestigationSummaryReportSectionTitleDefaultViewModel> _investigationSummaryReportSectionTitleDefaultChilds;

        #region Constructors

		public InvestigationSummaryReportSectionTitleDefaultViewModel() : base()
		{
		}

        #endregion
		#region Properties

        /// <summary>
        /// Identity for the citedSection
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(typeof(Strings), "resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426")]
        [In8UIColumnLabel(typeof(Strings), "resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426")]
        [In8UIPropertyDescription(typeof(Strings), "resource566EF164AC45FCE5F7829CB105A95F8A05A4E156D01FA2485DFAF781F7E28645")]
        [In8UIPropertyWatermark(typeof(Strings), "resourceA6BE6841D9B37193D96076BC3AD372FCA4CC0005AB5EBEFD0C0075BDA6C58A20")]
        [Display(Name = "resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426", ShortName = "resourceDCDEB734525BEB1FD8B4F6A4A462983E561275DA95417AC6B2F61476B30AF426", Description = "resource566EF164AC45FCE5F7829CB105A95F8A05A4E156D01FA2485DFAF781F7E28645", Prompt = "resourceA6BE6841D9B37193D96076BC3AD372FCA4CC0005AB5EBEFD0C0075BDA6C58A20", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(5)]
        [In8UISequence(Sequence = 6, SequenceType = UISequenceType.Collection)]
        public virtual bool CitedSection
        {
            get
            {
                return this._citedSection;
            }
            set
            {
                this.ChangeProperty(ref this._citedSection, value);
            }
        }

        /// <summary>
        /// Identity for the subjectSection
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(typeof(Strings), "resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885")]
        [In8UIColumnLabel(typeof(Strings), "resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885")]
        [In8UIPropertyDescription(typeof(Strings), "resource7ACA2ABC899023B5515448BAE9F53E9B73425BBED5D56F31A69DC7AF1D44D36A")]
        [In8UIPropertyWatermark(typeof(Strings), "resource98736CCC84C60514351F119BCE36D1D8F515694345C7D2004A69FBE6C48673FD")]
        [Display(Name = "resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885", ShortName = "resource4687FDFA442D65E078E8FCEA5B30F9E38DA5074C10B5C5B01DB3F4852678F885", Description = "resource7ACA2ABC899023B5515448BAE9F53E9B73425BBED5D56F31A69DC7AF1D44D36A", Prompt = "resource98736CCC84C60514351F119BCE36D1D8F515694345C7D2004A69FBE6C48673FD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UISequence(Sequence = 8, SequenceType = UISequenceType.Collection)]
        public virtual bool SubjectSection
        {
            get
            {
                return this._subjectSection;
            }
            set
            {
                this.ChangeProperty(ref this._subjectSection, value);
            }
        }

        /// <summary>
        /// Identity for the agencyForm
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("AgencyForm", null, null)]
        [In8UIPropertyLabel(typeof(Strings), "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0")]
        [In8UIColumnLabel(typeof(Strings), "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0")]
        [In8UIPropertyDescription(typeof(Strings), "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0")]
        [In8UIPropertyWatermark(typeof(Strings), "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0")]
        [Display(Name = "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0", ShortName = "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0", Description = "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0", Prompt = "resource8B6EBAFC9644C76C82E2CA28E01714444022E34FE5BABBF905A29DF40DF4D5F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("AgencyFormLink")]
        public virtual AgencyFormViewModel AgencyForm
        {
            get
            {
                return this._agencyForm;
            }
            set
            {
                this.ChangeProperty(ref this._agencyForm, value);
            }
        }
        /// <summary>
        /// Property relating to the Link of AgencyForm
        /// </summary>
        [SourceProperty("AgencyForm")]
        public virtual Link AgencyFormLink
        {
            get;
            set;
        }

        /// <summary>
        /// Identity for the investigationSummaryReportSectionTitleDefaultParent
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSectionTitleDefaultChild", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(typeof(Strings), "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64")]
        [In8UIColumnLabel(typeof(Strings), "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64")]
        [In8UIPropertyDescription(typeof(Strings), "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64")]
        [In8UIPropertyWatermark(typeof(Strings), "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64")]
        [Display(Name = "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64", ShortName = "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64", Description = "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64", Prompt = "resource73BCF842803C04DFF0942F6FAF3A9E567B24573675343F65C932D44383CF8B64", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Many, RelationshipTypeObject2 = RelationshipType.OneOptional, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("InvestigationSummaryReportSectionTitleDefaultParentLink")]
        public virtual InvestigationSummaryReportSectionTitleDefaultViewModel InvestigationSummaryReportSectionTitleDefaultParent
        {
            get
            {
                return this._investigationSummaryReportSectionTitleDefaultParent;
            }
            set
            {
                this.ChangeProperty(ref this._investigationSummaryReportSectionTitleDefaultParent, value);
            }
        }

        /// <summary>
        /// Property relating to the Link of InvestigationSummaryReportSectionTitleDefaultParent
        /// </summary>
        [SourceProperty("InvestigationSummaryReportSectionTitleDefaultParent")]
        public virtual Link InvestigationSummaryReportSectionTitleDefaultParentLink
        {
            get;
            set;
        }

        /// <summary>
        /// Identity for the investigationSummaryReportSectionTitleDefaultChilds
        /// </summary>
        [SolreTro.Annotations.Attributes.Association("InvestigationSummaryReportSectionTitleDefaultChild", null, null)]
        [In8UIPropertyLabel(typeof(Strings), "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE")]
        [In8UIColumnLabel(typeof(Strings), "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE")]
        [In8UIPropertyDescription(typeof(Strings), "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE")]
        [In8UIPropertyWatermark(typeof(Strings), "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE")]
        [Display(Name = "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE", ShortName = "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE", Description = "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE", Prompt = "resourceD59903FF732FA8B2BE53D7BE6CB60BB17F455CC437F15E830AF1FACDAEF200EE", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Many, RelationshipTypeObject2 = RelationshipType.OneOptional, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("InvestigationSummaryReportSectionTitleDefaultChildLinks")]
        public virtual ICollection<InvestigationSummaryReportSectionTitleDefaultViewModel> InvestigationSummaryReportSectionTitleDefaultChilds
        {
            get
            {
                return this._investigationSummaryReportSectionTitleDefaultChilds;
            }
            set
            {
                this.ChangeProperty(ref this._investigationSummaryReportSectionTitleDefaultChilds, value);
            }
        }
        /// <summary>
        /// Property relating to the Link of InvestigationSummaryReportSectionTitleDefaultChilds
        /// </summary>
        [SourceProperty("InvestigationSummaryReportSectionTitleDefaultChilds")]
        public virtual Links InvestigationSummaryReportSectionTitleDefaultChildLinks
        {
            get;
            set;
        }
		#endregion	
		#region Creation Members

        /// <summary>
        /// Factory method for flagging a InvestigationSummaryReportSectionTitleDefaultViewModel as created.
        /// </summary>
        /// <returns>A new instance of the InvestigationSummaryReportSectionTitleDefaultViewModel</returns>
        public static new InvestigationSummaryReportSectionTitleDefaultViewModel CreateWithDefaults()
        {
            InvestigationSummaryReportSectionTitleDefaultViewModel created = new InvestigationSummaryReportSectionTitleDefaultViewModel();
            try
            {
                created.IsLoading = true;
                created.SetDefaults();

                return created;
            }
            finally
            {
                created.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.InvestigationSummaryReportSectionTitleDefaultChilds = new ObservableCollection<InvestigationSummaryReportSectionTitleDefaultViewModel>();
            this.CitedSection = false;
            this.SubjectSection = false;
        }

		#endregion

	}
}
