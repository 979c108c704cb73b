using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resourceC41E4D67B0743E9502F5DFA0DD2EA1368AC9786AF5562A8FDC59830F26D2C7AF")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resourceC41E4D67B0743E9502F5DFA0DD2EA1368AC9786AF5562A8FDC59830F26D2C7AF")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource0D35C4E9D6C0024618031AC6B74618AC2459AC503F4CD612AFA3F151129120BB")]
    [MetadataListSettings(CanUpdate = false, CanAdd = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargingPresentationPresentedToTypeViewModel : MetadataItemViewModel {
        #region Properties

        #region Description
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource6E6BE911BE61C69B6DCFADEB55536F9EB3762912D7C7867F82BAE8309F66C241")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
                  ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
                  Description = "resource6E6BE911BE61C69B6DCFADEB55536F9EB3762912D7C7867F82BAE8309F66C241",
                  Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120",
                  GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                  ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(Sequence = 1, SequenceType = UISequenceType.Primary)]
        [In8UICasing(CasingType = StringCasingType.As_Entered)]
        public override string Description { get => description; set => this.ChangeProperty(ref this.description, value, nameof(Description)); }
        private string description;
        #endregion

        #region DisplayDescription
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
                  ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
                  Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
                  Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
                  GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                  ResourceType = typeof(Strings))]
        [DependentProperty("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.As_Entered)]
        [ReadOnly(true)]
        public override string DisplayDescription { get { return Description; } }
        #endregion

        #region DetailDescription
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
                  ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
                  Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
                  Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
                  GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                  ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.As_Entered)]
        [ReadOnly(true)]
        public override string DetailDescription { get { return string.Empty; } }
        #endregion

        #region ChargingPresentations
        [Association("ChargingPresentation", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F")]
        [Display(Name = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F",
                  ShortName = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F",
                  Description = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F",
                  Prompt = "resource5F831730E93DA3B183C313CB895239D26A0EDB9C711AA1838EDE844D7BDB175F",
                  GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                  ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ChargingPresentationLinks")]
        public virtual System.Collections.Generic.ICollection<ChargingPresentationViewModel> ChargingPresentations { get => chargingPresentations; set => this.ChangeProperty(ref this.chargingPresentations, value, nameof(ChargingPresentations)); }
        private System.Collections.Generic.ICollection<ChargingPresentationViewModel> chargingPresentations;
        #endregion

        #region ChargingPresentationLinks
        [SourceProperty("ChargingPresentations")]
        public virtual Links ChargingPresentationLinks { get; set; }
        #endregion

        #endregion

        public static ChargingPresentationPresentedToTypeViewModel CreateWithDefaults() {
            var instance = new ChargingPresentationPresentedToTypeViewModel { IsLoading = true };
            try {
                instance.SetDefaults();
                return instance;
            } finally {
                instance.IsLoading = false;
            }
        }

        public override void SetDefaults() {
            base.SetDefaults();
            ChargingPresentations = new System.Collections.ObjectModel.ObservableCollection<ChargingPresentationViewModel>();
        }

        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(Description)) {
                RaisePropertyChanged(nameof(DisplayDescription));
            }
        }
    }
}
