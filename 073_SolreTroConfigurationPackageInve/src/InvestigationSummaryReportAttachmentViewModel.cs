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
using SolreTro.Platform;
using SolreTro.Reports.ViewModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategoryAttribute(CategoryName = "Investigation Summary Report")]
    [In8UIClassDescriptionAttribute(typeof(Strings), "resourceD902DB3F01A092A019D2B69C6D18195D6172DCFC9F52DD934B4D80157683794A")]
    [In8UISingularNameAttribute(typeof(Strings), "resourceD902DB3F01A092A019D2B69C6D18195D6172DCFC9F52DD934B4D80157683794A")]
    [In8UIPluralNameAttribute(typeof(Strings), "resource4005A23B848341F2D7B4D71D3C6625AB97BEBD119DC8524F8C2E4993CA3D0B4F")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationSummaryReportAttachmentViewModel : ReportAttachmentViewModel, IUserCreatable, IKeyedObjectBase
    {
        private bool _hide;

		#region Properties

        /// <summary>
        /// Identity for the hide
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(typeof(Strings), "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D")]
        [In8UIColumnLabel(typeof(Strings), "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D")]
        [In8UIPropertyDescription(typeof(Strings), "resourceF8DC428E6C6FA9F3F88E7A1DED7843C1F5C1D8E96E8474A649206E351172374A")]
        [In8UIPropertyWatermark(typeof(Strings), "resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E")]
        [Display(Name = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", ShortName = "resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", Description = "resourceF8DC428E6C6FA9F3F88E7A1DED7843C1F5C1D8E96E8474A649206E351172374A", Prompt = "resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(4)]
        [In8UISequence(Sequence = 4, SequenceType = UISequenceType.Default)]
        public virtual bool Hide
        {
            get
            {
                return this._hide;
            }
            set
            {
                this.ChangeProperty(ref this._hide, value);
            }
        }

        /// <summary>
        /// Property that ensures data binders can automatically populate description columns using the 'name' field 
        /// </summary>
        [In8UIPropertyLabel(typeof(Strings), "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(typeof(Strings), "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(typeof(Strings), "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(typeof(Strings), "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [In8UIVisible]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [ReadOnly(true)]
        [DependentProperty("Name")]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing()]
        public override string DisplayDescription
        {
            get
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Property that supplies an empty detail description
        /// </summary>
        [In8UIPropertyLabel(typeof(Strings), "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(typeof(Strings), "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(typeof(Strings), "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(typeof(Strings), "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [In8UIVisible]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [ReadOnly(true)]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing()]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
		#endregion	
		#region Creation Members

        /// <summary>
        /// Factory method for flagging a InvestigationSummaryReportAttachmentViewModel as created.
        /// </summary>
        /// <returns>A new instance of the InvestigationSummaryReportAttachmentViewModel</returns>
        public static new InvestigationSummaryReportAttachmentViewModel CreateWithDefaults()
        {
            InvestigationSummaryReportAttachmentViewModel created = new InvestigationSummaryReportAttachmentViewModel();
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
            this.Hide = false;
        }

		#endregion

		#region OnPropertyChanged

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

            if (propertyName == "Name")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }

		}

		#endregion
	}
}
