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
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resourceD9262968F2B74F2E1A3DAD1CEBB37541739C29A0D923D0A189B48F82AD104A0F")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resourceD9262968F2B74F2E1A3DAD1CEBB37541739C29A0D923D0A189B48F82AD104A0F")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resourceE394EB3D610C03822FBE2458DA4F9A06ABAAF7B5AF71DBA6CBF2DB760842F707")]
    [MetadataListSettings(CanUpdate = false, CanAdd = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedViolationStatusTypeViewModel : MetadataItemViewModel {
        #region Properties

        #region Description
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource6A92B3E02CD8765E414A6816DD7CDB2DE8D11FE7283A539A626C867AE4F58B76")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
                  ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
                  Description = "resource6A92B3E02CD8765E414A6816DD7CDB2DE8D11FE7283A539A626C867AE4F58B76",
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
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.As_Entered)]
        [ReadOnly(true)]
        public override string DetailDescription { get { return string.Empty; } }
        #endregion

        #region ChargedEntityViolations
        [Association("ChargedEntityViolation", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960")]
        [Display(Name = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960",
                  ShortName = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960",
                  Description = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960",
                  Prompt = "resource0D1BBCBA5624EC97530D967659042CC9E7620936B5F1BA646999083125B20960",
                  GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                  ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("ChargedEntityViolationLinks")]
        public virtual System.Collections.Generic.ICollection<ChargedEntityViolationViewModel> ChargedEntityViolations { get => chargedEntityViolations; set => this.ChangeProperty(ref this.chargedEntityViolations, value, nameof(ChargedEntityViolations)); }
        private System.Collections.Generic.ICollection<ChargedEntityViolationViewModel> chargedEntityViolations;
        #endregion

        #region ChargedEntityViolationLinks
        [SourceProperty("ChargedEntityViolations")]
        public virtual Links ChargedEntityViolationLinks { get; set; }
        #endregion

        #region CourtActivityType
        [Association("ChargedViolationStatusType", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [Display(Name = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
                  ShortName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
                  Description = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
                  Prompt = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
                  GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
                  ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("CourtActivityTypeLink")]
        public virtual CourtActivityTypeViewModel CourtActivityType { get => courtActivityType; set => this.ChangeProperty(ref this.courtActivityType, value, nameof(CourtActivityType)); }
        private CourtActivityTypeViewModel courtActivityType;
        #endregion

        #region CourtActivityTypeLink
        [SourceProperty("CourtActivityType")]
        public virtual Link CourtActivityTypeLink { get; set; }
        #endregion

        #endregion

        public static ChargedViolationStatusTypeViewModel CreateWithDefaults() {
            var instance = new ChargedViolationStatusTypeViewModel { IsLoading = true };
            try {
                instance.SetDefaults();
                return instance;
            } finally {
                instance.IsLoading = false;
            }
        }

        public override void SetDefaults() {
            base.SetDefaults();
            ChargedEntityViolations = new System.Collections.ObjectModel.ObservableCollection<ChargedEntityViolationViewModel>();
        }

        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(Description)) {
                RaisePropertyChanged(nameof(DisplayDescription));
            }
        }
    }
}
