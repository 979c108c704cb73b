using SolreTro.Annotations.Attributes;
using SolreTro.Platform;
using System.Xml.Serialization;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Collections.Generic;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategory(CategoryName = "Court Activity")]
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_Description), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_Description), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_PluralName), ResourceType = typeof(Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class ChargingPresentationViewModel : CourtActivityViewModel, IUserCreatable
    {
        private System.Collections.Generic.ICollection<IChargedEntity> chargedEntities;

        [Association("ChargedEntity", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Display(Name = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), ShortName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), Description = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), Prompt = nameof(Properties.Strings.ChargingPresentationViewModel_ChargedEntities_Label), GroupName = nameof(Properties.Strings.ChargingPresentationViewModel_CategoryName), ResourceType = typeof(Properties.Strings))]
		[Browsable(false)]
		[LinkProperty("ChargedEntityLinks")]
		public virtual System.Collections.Generic.ICollection<IChargedEntity> ChargedEntities
		{
			get => this.chargedEntities;
			set => this.ChangeProperty(ref this.chargedEntities, value);
		}

		[SourceProperty("ChargedEntities")]
		public virtual Links ChargedEntityLinks { get; set; }


        private ChargingPresentationPresentedToTypeViewModel chargingPresentationPresentedToType;

        [Association("ChargingPresentation", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Display(Name = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), ShortName = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), Description = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), Prompt = nameof(Properties.Strings.ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label), GroupName = nameof(Properties.Strings.ChargingPresentationViewModel_CategoryName), ResourceType = typeof(Properties.Strings))]
		[Browsable(false)]
		[LinkProperty("ChargingPresentationPresentedToTypeLink")]
		public virtual ChargingPresentationPresentedToTypeViewModel ChargingPresentationPresentedToType
		{
			get => this.chargingPresentationPresentedToType;
			set => this.ChangeProperty(ref this.chargingPresentationPresentedToType, value);
		}

		[SourceProperty("ChargingPresentationPresentedToType")]
		public virtual Link ChargingPresentationPresentedToTypeLink { get; set; }


		public static ChargingPresentationViewModel CreateWithDefaults()
		{
			var viewModel = new ChargingPresentationViewModel();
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

			this.ChargedEntities = new System.Collections.ObjectModel.ObservableCollection<IChargedEntity>();
		}
	}
}
