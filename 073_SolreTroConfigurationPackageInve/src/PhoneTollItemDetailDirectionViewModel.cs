using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using GeneratedViewModel = SolreTro.ConfigurationPackage.Investigation.ViewModel.PhoneTollItemDetailDirectionViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [In8UIClassDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resourceAA22DB1DAE22CFB551147332B4EA0FD31066B95FB362200FA62CA84C06D250FE" )]
    [In8UISingularNameAttribute(ResourceType = typeof(Strings), ResourceName = "resourceAA22DB1DAE22CFB551147332B4EA0FD31066B95FB362200FA62CA84C06D250FE" )]
    [In8UIPluralNameAttribute(ResourceType = typeof(Strings), ResourceName = "resource6EF97DFDC44BDA605B26348D79CB8E32068FCFD447C52C654BAA44257ECB9857" )]
    [SearchCategoryAttribute(CategoryName = "Phone Toll")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class PhoneTollItemDetailDirectionViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
    {


        private string description;

        private ICollection<PhoneTollItemDetailViewModel> phoneTollItemDetails;
        
        [In8UIRequired]
        [Required()]
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource81E34E20FA0C8BC6991E74BCAF9C0B49D558D377ACBEA73F84244645469AE743" )]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120" )]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource81E34E20FA0C8BC6991E74BCAF9C0B49D558D377ACBEA73F84244645469AE743", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings) )]
        [In8UIVisible]
        [Browsable(false)]
        [MergablePropertyAttribute(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Specific, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Title)]
        public virtual  string Description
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


        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E" )]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0" )]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings) )]
        [DependentPropertyAttribute("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [MergablePropertyAttribute(true)]
        [In8UICasing(CasingType = StringCasingType.Title)]
        [ReadOnlyAttribute(true)]
        public override  string DisplayDescription
        {
            get
            {
                return this.Description;
            }
        }


        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132" )]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27" )]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings) )]
        [In8UIVisible]
        [Browsable(false)]
        [MergablePropertyAttribute(true)]
        [In8UICasing(CasingType = StringCasingType.Title)]
        [ReadOnlyAttribute(true)]
        public override  string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }


            /// <summary>
            /// The associated PhoneTollItemDetail objects.
            /// </summary>
            [SolreTro.Annotations.Attributes.Association("PhoneTollItemDetail", null, null)]

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019" )]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019" )]
        [Display(Name="resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", ShortName="resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", Description="resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", Prompt="resource65DC987D1CA3A389373145532C19137691AEA4D6C09DD0C71AC9D287F922F019", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings) )]
        [In8UIVisible]
        [Browsable(false)]
        [LinkPropertyAttribute("PhoneTollItemDetailLinks")]
        public virtual  ICollection<PhoneTollItemDetailViewModel> PhoneTollItemDetails
        {
            get
            {
                return this.phoneTollItemDetails;
            }
            set
            {
                this.ChangeProperty(ref this.phoneTollItemDetails, value, "PhoneTollItemDetails");
            }
        }
 
        /// <summary>
        /// The links view model.
        /// </summary>
        [SourceProperty("PhoneTollItemDetails")]
        public virtual  Links PhoneTollItemDetailLinks { get; set; }
    

        /// <summary>
        /// Creates a new <see cref = "PhoneTollItemDetailDirectionViewModel" /> and initializes all properties with default values.
        /// </summary>
        /// <returns>A new <see cref = "PhoneTollItemDetailDirectionViewModel" />.</returns>
        public static PhoneTollItemDetailDirectionViewModel CreateWithDefaults()
        {
            var viewModel = new PhoneTollItemDetailDirectionViewModel();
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
        /// Sets all properties to their default values.
        /// </summary>

        public override void SetDefaults()
        {
            base.SetDefaults();

            this.PhoneTollItemDetails = new ObservableCollection<PhoneTollItemDetailViewModel>();
        }
    
    
        /// <summary>
        /// Invoked just after the value of a property changes.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected override  void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
            if (propertyName == "Description")
            {
                base.RaisePropertyChanged("DisplayDescription");
            }
         }
    }
}
