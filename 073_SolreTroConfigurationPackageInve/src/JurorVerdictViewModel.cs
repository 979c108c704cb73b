using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.Platform.ViewModel;
using SolreTro.DataTypes.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using System.ComponentModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceName = "resourceA8F93981CFEB4B3C2FBBA385F98023EA27D3BA6CAD68D3FDE94B80669E41712E", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resourceA8F93981CFEB4B3C2FBBA385F98023EA27D3BA6CAD68D3FDE94B80669E41712E", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resourceFBF21603437B59B3E6DFDBB5702424B15A89EA68A5AB41451AE3EEA22967F6E4", ResourceType = typeof(Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorVerdictViewModel : MetadataItemViewModel
    {
        private string description;
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceFCAF47A355F7EB171197C3D7C3889C4C8CA76D75501A040FC064DDEE22AE7392", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Strings))]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceFCAF47A355F7EB171197C3D7C3889C4C8CA76D75501A040FC064DDEE22AE7392", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.FixedInput, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        public override string Description
        {
            get { return description; }
            set { this.ChangeProperty(ref description, value, "Description"); }
        }
        
        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get { return Description; }
        }


        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get { return string.Empty; }
        }


        private ICollection<JurorViewModel> jurors;
        [Association("Juror", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ResourceType = typeof(Strings))]
        [Display(Name = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", ShortName = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", Description = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", Prompt = "resourceAD4C41BE057BE7BAD885A96971917547C297E872CAFFAE6F3D777CCA4E8CDDEC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("JurorLinks")]
        public virtual ICollection<JurorViewModel> Jurors
        {
            get { return jurors; }
            set { this.ChangeProperty(ref jurors, value, "Jurors"); }
        }

        [SourceProperty("Jurors")]
        public virtual SolreTro.DataTypes.Links JurorLinks { get; set; }



        public static JurorVerdictViewModel CreateWithDefaults()
        {
            var result = new JurorVerdictViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Jurors = new System.Collections.ObjectModel.ObservableCollection<JurorViewModel>();
        }


        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Description")
            {
                RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
