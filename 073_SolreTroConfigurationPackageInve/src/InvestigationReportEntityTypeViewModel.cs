using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// The view model class for instances of 'InvestigationReportEntityType'.
	/// Configuration metadata that defines the reference type associated with evidence to which an investigation can be related.
	/// </summary>
    [SearchCategory(CategoryName = "Evidence")]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = "resource974D4C677EBA486E7319586C55CB7E380713F152D6B7AB42C5EA6F61D0BEC43F")]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource974D4C677EBA486E7319586C55CB7E380713F152D6B7AB42C5EA6F61D0BEC43F")]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource3E8ED505D34F03B5272B4FF5C301C2C325F1B8CDAA57298864A5CB9DFF3CBCF2")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationReportEntityTypeViewModel : SolreTro.Platform.ViewModel.MetadataItemViewModel, IEvidenceEntityType, SolreTro.DataTypes.IKeyedObjectBase
	{
		// Type: String
		// Field: description
		/// <summary>
		/// Field storage for the description property.
		/// </summary>
		private string description;
		
        /// <summary>
        /// Gets or sets the description value for this InvestigationReportEntityType.
		/// max 250 chars
        /// </summary>
        [In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(250)]
		[StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceF14ED3807157CE072E9872D884AAFCDAB6E0272AC9C2901F2EA67EB16351DCEB")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
		[Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resourceF14ED3807157CE072E9872D884AAFCDAB6E0272AC9C2901F2EA67EB16351DCEB", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Disabled, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.NoCasing)]
		public override string Description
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
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource4CFB741C9B71B868BBE3B1F01E12F6D9CFE940872B8A4D4070C409D0A70AE785")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resource4CFB741C9B71B868BBE3B1F01E12F6D9CFE940872B8A4D4070C409D0A70AE785", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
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
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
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
		/// Field storage for the InvestigationReportEntities collection.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<InvestigationReportViewModel, EntityViewModel, InvestigationReportEntityTypeViewModel>> investigationReportEntities;

        /// <summary>
        /// Gets or sets the InvestigationReportEntities  links for this InvestigationReportEntityType.
        /// </summary>
        [Association("InvestigationReportEntity")]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E")]
        [Display(Name="resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E", ShortName="resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E", Description="resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resource37BF407734D400BA1A03078C989B776749EA83B0340323B625F0BB851BC5814E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("InvestigationReportEntityLink")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<InvestigationReportViewModel, EntityViewModel, InvestigationReportEntityTypeViewModel>> InvestigationReportEntities
		{
			get { return this.investigationReportEntities; }
			set
			{
				this.ChangeProperty(ref this.investigationReportEntities, value);
			}
		}

        [SourceProperty("InvestigationReportEntities")]
        public virtual Links InvestigationReportEntityLink { get; set; }


		/// <summary>
		/// Field storage for the RelatedEntityEvidences collection.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEvidence, System.Collections.Generic.ICollection<IEvidenceEntityType>>> relatedEntityEvidences;

        /// <summary>
        /// Gets or sets the RelatedEntityEvidences  links for this InvestigationReportEntityType.
        /// Evidence that is linked to this investigation.
        /// </summary>
        [Association("RelatedEntityEvidence")]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8")]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8")]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8")]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8")]
        [Display(Name="resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8", ShortName="resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8", Description="resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), Prompt="resourceFAE1056DC91938C775E228FDA7702769FEB19E46C1943BC4C27AAF4E9BCFB3F8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("RelatedEntityEvidenceLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEvidence, System.Collections.Generic.ICollection<IEvidenceEntityType>>> RelatedEntityEvidences
		{
			get { return this.relatedEntityEvidences; }
			set
			{
				this.ChangeProperty(ref this.relatedEntityEvidences, value);
			}
		}

        [SourceProperty("RelatedEntityEvidences")]
        public virtual Links RelatedEntityEvidenceLinks { get; set; }


/// <summary>
        /// Creates a new instance of 'InvestigationReportEntityTypeViewModel'
        /// </summary>
        public static InvestigationReportEntityTypeViewModel CreateWithDefaults()
        {
			var instance = new InvestigationReportEntityTypeViewModel();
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
        /// Sets the default values for the InvestigationReportEntityTypeViewModel
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();



			this.InvestigationReportEntities =  new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<InvestigationReportViewModel, EntityViewModel, InvestigationReportEntityTypeViewModel>>();



			this.RelatedEntityEvidences =  new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEvidence, System.Collections.Generic.ICollection<IEvidenceEntityType>>>();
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
		/// Initializes a new instance of 'InvestigationReportEntityTypeViewModel'
		/// </summary>
		public InvestigationReportEntityTypeViewModel() : base()
		{
		}
    }
}
