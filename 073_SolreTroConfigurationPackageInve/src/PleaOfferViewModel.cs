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
	[In8UIClassDescription(ResourceName = "resourceFB1D56633E2A0C58468A612F8618E648FB6E8DD78D9701B85BA1385FB3C1C7EF", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resourceFB1D56633E2A0C58468A612F8618E648FB6E8DD78D9701B85BA1385FB3C1C7EF", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource03DAEBF068045F398642C78550B6D31A1C3BB0B0D2C75A91C48318B1AED203A8", ResourceType = typeof(Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class PleaOfferViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
	{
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

		private ICollection<SentencingViewModel> sentencings;

        [In8UIPropertyLabel(ResourceName = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", ShortName = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", Description = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", Prompt = "resource8151CA012F13A55B1DA19C187508A7DB5279B8DEFE45222961C0170799C1ED79", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]	
		
		[SolreTro.Annotations.Attributes.Association("Sentencing", null, null)]
		[In8UIVisible()]
		[Browsable(false)]
		[LinkProperty("SentencingLinks")]
		public virtual ICollection<SentencingViewModel> Sentencings
		{
			get
			{
				return this.sentencings;
			}
			set
			{
				ChangeProperty<ICollection<SentencingViewModel>>(ref this.sentencings, value, "Sentencings");
			}
		}

        [SourceProperty("Sentencings")]
        public virtual Links SentencingLinks { get; set; }
		
		/// <summary>
		/// Creates a new instance of PleaOfferViewModel
		/// </summary>
		public static PleaOfferViewModel CreateWithDefaults()
		{
			PleaOfferViewModel pleaOfferViewModel = new PleaOfferViewModel();
            try
            {
                pleaOfferViewModel.IsLoading = true;
                pleaOfferViewModel.SetDefaults();
                return pleaOfferViewModel;
            }
            finally
            {
                pleaOfferViewModel.IsLoading = false;
            }
		}
		
		public override void SetDefaults()
		{
		    base.SetDefaults();
			this.ChargedEntityPleaOffers = new ObservableCollection<ChargedEntityPleaOfferViewModel>();
			this.Sentencings = new ObservableCollection<SentencingViewModel>();

		}


	}
}
