using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// The view model class for instances of 'InvestigationReason'.
	/// Investigation activity metadata item used to capture details about different reasons for an investigation activity.
	/// </summary>
    [SearchCategory(CategoryName = "Investigation")]
    [In8UIClassDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = "resource442DEFB317353D58810AC2395DBFCD4675BED1568E1E71EECB8832DD9DE688E7")]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource442DEFB317353D58810AC2395DBFCD4675BED1568E1E71EECB8832DD9DE688E7")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD173A89507C0700AA9D0164DF80ECFA256495FF66DB9278E9582FA0A1F06F7FA")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationReasonViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
	{
		// Type: String
		// Field: description
		/// <summary>
		/// Field storage for the description property.
		/// </summary>
		private string description;
		
        /// <summary>
        /// Gets or sets the description value for this InvestigationReason.
		/// max 150 chars
        /// </summary>
        [In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(150)]
		[StringLength(150)]
        [SpellCheck]
		[Display(Name="resourceD4748F84A2657E471DF4FED031E47291A254B211E9B0FE0CE04660B905C344FC", ShortName="resourceF81AB834DE5F84918DC040B884267C2B61CB1A52D46442DE10E97F35A94D0500", Description="resource3F4F6673465A3D5AADC5124AE4C363F832C38A64799A03D5DC0E907132963A8C", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resource9B453841DE7D07C89FC77259F963B7596F67047C311F46735CF0D966594A18E7", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceD4748F84A2657E471DF4FED031E47291A254B211E9B0FE0CE04660B905C344FC")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF81AB834DE5F84918DC040B884267C2B61CB1A52D46442DE10E97F35A94D0500")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource3F4F6673465A3D5AADC5124AE4C363F832C38A64799A03D5DC0E907132963A8C")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource9B453841DE7D07C89FC77259F963B7596F67047C311F46735CF0D966594A18E7")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Disabled, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.NoCasing)]
		public virtual string Description
		{
			get { return this.description; }
			set
			{
				this.ChangeProperty(ref this.description, value);
			}
		}



        /// <summary>
        /// Gets the display description for this viewmodel
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.NoCasing)]
        [ReadOnly(true)]
		[DependentProperty("Description")]
        public override string DisplayDescription
        {
            get
            {
        		return Description;
            }
        }


        /// <summary>
        /// Gets the detail description for this viewmodel
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.NoCasing)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
            	return string.Empty;
	        }
        }


		/// <summary>
		/// Field storage for the InvestigationStatuses collection.
		/// </summary>
		private System.Collections.Generic.ICollection<InvestigationStatusViewModel> investigationStatuses;

        /// <summary>
        /// Gets or sets the InvestigationStatuses  links for this InvestigationReason.
        /// </summary>
        [Association("InvestigationStatus")]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311")]
        [Display(Name="resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311", ShortName="resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311", Description="resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resource543E8985592CBEFDCBBEE1FEB6B90BE462FEC9E8F4C25BE7002E75490D239311", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("InvestigationStatusLinks")]
		public virtual System.Collections.Generic.ICollection<InvestigationStatusViewModel> InvestigationStatuses
		{
			get { return this.investigationStatuses; }
			set
			{
				this.ChangeProperty(ref this.investigationStatuses, value);
			}
		}

        [SourceProperty("InvestigationStatuses")]
        public virtual Links InvestigationStatusLinks { get; set; }


/// <summary>
        /// Creates a new instance of 'InvestigationReasonViewModel'
        /// </summary>
        public static InvestigationReasonViewModel CreateWithDefaults()
        {
			var instance = new InvestigationReasonViewModel();
			try
			{
				instance.IsLoading = true;
				instance.SetDefaults();
				return instance;
			}
			finally
			{
				instance.IsLoading = false;
			}
        }

        /// <summary>
        /// Sets the default values for the InvestigationReasonViewModel
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();



			this.InvestigationStatuses =  new System.Collections.ObjectModel.ObservableCollection<InvestigationStatusViewModel>();
        }

        /// <summary>
        /// Raises change notification for properties that depend on the changed property.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Description")
            {
                base.RaisePropertyChanged("DisplayDescription");
            }
        }

		/// <summary>
		/// Initializes a new instance of 'InvestigationReasonViewModel'
		/// </summary>
		public InvestigationReasonViewModel() : base()
		{
		}
    }
}
