namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Collections.ObjectModel;
    using global::System.ComponentModel;
    using global::System.CodeDom.Compiler;
    using global::System.Windows;
    using global::System.Linq;
    using global::System.Reflection;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.Platform.ViewModel;
    using DisplayAttribute = global::System.ComponentModel.DataAnnotations.DisplayAttribute;
    
    [SearchCategory(CategoryName = "Search Warrant")]
    [In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource1BC4B6549C313F9E19ED6A1E9A62F95D07AA7540A37CC06F47C7072E10DF6C5E), ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Properties.Strings.resource1BC4B6549C313F9E19ED6A1E9A62F95D07AA7540A37CC06F47C7072E10DF6C5E), ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Properties.Strings.resourceDEDF19958D9E82D27C6267E80F605EC48A8EDD631639DE11C2FBCCEE94A8E962), ResourceType = typeof(Properties.Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantFileTypeViewModel : MetadataItemViewModel
    {
        private string description;
        private string itemNumber;
        private ICollection<SearchWarrantFileViewModel> searchWarrantFiles;
        
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource7A381DB6B3935ED12C1E420C64DA9C1C96B5078598D69194756E4C1FCCF1FE69), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Properties.Strings.resource7A381DB6B3935ED12C1E420C64DA9C1C96B5078598D69194756E4C1FCCF1FE69), Prompt = nameof(Properties.Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.MetadataName, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        public override string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.ChangeProperty(ref this.description, value);
            }
        }
        
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceFEBC1441186B993E3CE4D66D4A24E7D12B1F3DE2EB6189DEDD329C2BDAB1666E), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F), ShortName = nameof(Properties.Strings.resourceF7B4556177D1215C5FCEDD1489B625EF61032820D54D774CDE66A998F898086F), Description = nameof(Properties.Strings.resourceFEBC1441186B993E3CE4D66D4A24E7D12B1F3DE2EB6189DEDD329C2BDAB1666E), Prompt = nameof(Properties.Strings.resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.MetadataName, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        public virtual string ItemNumber
        {
            get
            {
                return this.itemNumber;
            }

            set
            {
                this.ChangeProperty(ref this.itemNumber, value);
            }
        }
        
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [DependentProperty("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.Description;
            }
        }
        
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
        
        [Association("SearchWarrantFile")]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), ShortName = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), Description = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), Prompt = nameof(Properties.Strings.resourceBB65EE04CABB117F8CB4C139FC9A6688A8AD442C7822C03009244E30AFFAE4AA), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("SearchWarrantFileLinks")]
        public virtual ICollection<SearchWarrantFileViewModel> SearchWarrantFiles
        {
            get
            {
                return this.searchWarrantFiles;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrantFiles, value);
            }
        }
        
        [SourceProperty("SearchWarrantFiles")]
        public virtual Links SearchWarrantFileLinks { get; set; }
        
        /// <summary>
        ///  Creates the with defaults.
        /// </summary>
        /// <returns>The View Model</returns>
        public static SearchWarrantFileTypeViewModel CreateWithDefaults()
        {
            var viewModel = new SearchWarrantFileTypeViewModel();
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
        /// Sets the defaults.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.SearchWarrantFiles = new ObservableCollection<SearchWarrantFileViewModel>();
        }
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Description")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
