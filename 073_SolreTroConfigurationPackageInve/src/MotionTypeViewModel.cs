namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.Platform.ViewModel;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [MetadataListSettings(CanAdd = false, CanDelete = false, CanUpdate = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource03C24C1442622580510EB842212A899C10CAC07402BD0DD90B3924C086F7B972")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource03C24C1442622580510EB842212A899C10CAC07402BD0DD90B3924C086F7B972")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource5B545D8FE7C38B217AD0D6792817861A896374706D7B4ABAEF36CC6068C5CC54")]
    [SearchCategory(CategoryName = "Court Activity")]
    public class MotionTypeViewModel : MetadataItemViewModel
    {
        private string description;
        private ICollection<MotionViewModel> motions;

        [In8UIRequired]
        [Required]
        [StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceA5D506C9809B16FF726C6C37067BE754DF34605F195A8182995AE2AFE4221859")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [Display(
            Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            Description = "resourceA5D506C9809B16FF726C6C37067BE754DF34605F195A8182995AE2AFE4221859",
            Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Form, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Default)]
        public override string Description
        {
            get { return this.description; }
            set { this.ChangeProperty<string>(ref this.description, value, "Description"); }
        }
    
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [Display(
            Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
            Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [DependentProperty("Description")]
        [In8UICasing(CasingType = StringCasingType.Default)]
        [ReadOnly(true)]
        public override string DisplayDescription { get { return this.Description; } }
    
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [Display(
            Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
            Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Default)]
        [ReadOnly(true)]
        public override string DetailDescription { get { return string.Empty; } }
    
        [SolreTro.Annotations.Attributes.Association("Motion", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D")]
        [Display(
            Name = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D",
            ShortName = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D",
            Description = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D",
            Prompt = "resource8CA344247C18317EBE13C11E1943CC39D955CE937100F53A8129768C9334819D",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("MotionLinks")]
        public virtual ICollection<MotionViewModel> Motions
        {
            get { return this.motions; }
            set { this.ChangeProperty<ICollection<MotionViewModel>>(ref this.motions, value, "Motions"); }
        }
        [SourceProperty("Motions")]
        public virtual Links MotionLinks { get; set; }

        public static MotionTypeViewModel CreateWithDefaults()
        {
            var result = new MotionTypeViewModel();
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
            Motions = new System.Collections.ObjectModel.ObservableCollection<MotionViewModel>();
        }

        #region INotifyPropertyChanged Members
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "Description":
                    RaisePropertyChanged("DisplayDescription");
                    break;
            }
        }
        #endregion //INotifyPropertyChanged Members
    }
}
