using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities.ViewModel;
using SolreTro.Forms.ViewModel;
using SolreTro.Reports.ViewModel;
using SolreTro.Forms;
using SolreTro.Project;
using SolreTro.DataTypes.ViewModel;



namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategoryAttribute(CategoryName = "Court Activity")]
	[In8UIClassDescription(ResourceName = "resource68E480B100912CEDDBFA9915CAFACD5A3F590886EEA854E8AD46CDD8EBA7012D", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource68E480B100912CEDDBFA9915CAFACD5A3F590886EEA854E8AD46CDD8EBA7012D", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource409E19739A5D3862B2EE1531B6D500CC817B78EE768B7146AA41A8596F47A499", ResourceType = typeof(Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class PleaOfferResolutionViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
	{
		private string description;

		[In8UIRequired()]
		[Required()]
		[In8UIStringLengthValidation(250)]
		[StringLength(250)]
		[SpellCheck()]
		[In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceCB0CCB7ED5789C54579AAB7BAE1057D789D6C52227E4D9E6940BCF1BE01BAB74", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceCB0CCB7ED5789C54579AAB7BAE1057D789D6C52227E4D9E6940BCF1BE01BAB74", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible()]
		[Browsable(false)]
		[MergableProperty(true)]
        [In8UIColumnPosition(1)]
		[In8UISequenceAttribute(SequenceType = UISequenceType.ObjectPropertyColumn, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.Sentence)]
		public virtual string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				ChangeProperty<string>(ref this.description, value, "Description");
			}
		}

        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[DependentProperty("Description")]
		[In8UIVisible()]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Sentence)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				return this.Description;
			}
		}

        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIVisible()]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Sentence)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}

		private ICollection<ChargedEntityPleaOfferViewModel> chargedEntityPleaOffers;

        [In8UIPropertyLabel(ResourceName = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", ShortName = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", Description = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", Prompt = "resource9277EB5FDF4B1D59AF20ECF0E45F77636FEA85F50A993A4E829C42A5C9815D97", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]	
		
		[SolreTro.Annotations.Attributes.Association("ChargedEntityPleaOffer", null, null)]
		[In8UIVisible()]
		[Browsable(false)]
		[LinkProperty("ChargedEntityPleaOfferLinks")]
		public virtual ICollection<ChargedEntityPleaOfferViewModel> ChargedEntityPleaOffers
		{
			get
			{
				return this.chargedEntityPleaOffers;
			}
			set
			{
				ChangeProperty<ICollection<ChargedEntityPleaOfferViewModel>>(ref this.chargedEntityPleaOffers, value, "ChargedEntityPleaOffers");
			}
		}

        [SourceProperty("ChargedEntityPleaOffers")]
        public virtual Links ChargedEntityPleaOfferLinks { get; set; }
		
		/// <summary>
		/// Creates a new instance of PleaOfferResolutionViewModel
		/// </summary>
		public static PleaOfferResolutionViewModel CreateWithDefaults()
		{
			PleaOfferResolutionViewModel pleaOfferResolutionViewModel = new PleaOfferResolutionViewModel();
            try
            {
                pleaOfferResolutionViewModel.IsLoading = true;
                pleaOfferResolutionViewModel.SetDefaults();
                return pleaOfferResolutionViewModel;
            }
            finally
            {
                pleaOfferResolutionViewModel.IsLoading = false;
            }
		}
		
		public override void SetDefaults()
		{
		    base.SetDefaults();
			this.ChargedEntityPleaOffers = new ObservableCollection<ChargedEntityPleaOfferViewModel>();

		}



        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch(propertyName)
            {
				case "Description":
					RaisePropertyChanged("DisplayDescription");
					break;


            }
        }

	}
}
