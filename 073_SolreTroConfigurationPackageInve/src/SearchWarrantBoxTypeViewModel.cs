namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Entities;
    using SolreTro.Entities.ViewModel;
    using SolreTro.Forms;
    using SolreTro.Forms.ViewModel;
    using SolreTro.Platform.ViewModel;
    using SolreTro.ConfigurationPackage.Investigation;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// GENERATED - This is a generated object class (.)
    /// </summary>
    [SearchCategoryAttribute(CategoryName="Search Warrant")]
    [In8UIClassDescriptionAttribute(ResourceName="resource54D004D2710A70D58E6A6F76F1D15A7D4E52FC9ADED5074B34E43DCA79F6C777", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resource54D004D2710A70D58E6A6F76F1D15A7D4E52FC9ADED5074B34E43DCA79F6C777", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resourceBE93EFC1A36C443D8FC789BF68040EBCA7C09EAB004672FD64CC7EE57CC07C24", ResourceType=typeof(Strings))]
    [MetadataListSettingsAttribute(CanAdd=false, CanUpdate=false, CanDelete=false)]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantBoxTypeViewModel : MetadataItemViewModel
    {
        
        private string description;

        [In8UIRequiredAttribute()]
        [Required()]
        [In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [SpellCheckAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource13C8CD0664851369991DBFD6161326F108C232DC06F9D395C516DFE0F6440429", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType=typeof(Strings))]
        [Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource13C8CD0664851369991DBFD6161326F108C232DC06F9D395C516DFE0F6440429", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergablePropertyAttribute(true)]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Add, Sequence=1)]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        public override string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(Strings))]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergablePropertyAttribute(true)]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.Description;
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Strings))]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergablePropertyAttribute(true)]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// GENERATED - This will create a view model with default values. (MethodGenerator)
        /// </summary>
        public static SearchWarrantBoxTypeViewModel CreateWithDefaults()
        {
            SearchWarrantBoxTypeViewModel viewModel = new SearchWarrantBoxTypeViewModel();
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
        
        /// <summary>
        /// GENERATED - This will set the values to the defaults. (MethodGenerator)
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
