namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.Platform.ViewModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Configuration of PiiRedactionType
    /// </summary>
    [SearchCategoryAttribute(CategoryName = "Investigation")]
    [In8UIClassDescription(typeof(Strings), "resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8")]
    [In8UISingularName(typeof(Strings), "resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8")]
    [In8UIPluralName(typeof(Strings), "resourceC83CB409CEDADD0F50F6CD574B33D822F02E96ADD49208DA314446F44812FA11")]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class PiiRedactionTypeViewModel : MetadataItemViewModel
    {
        private string description;

        private ICollection<InvestigationProjectViewModel> investigationProjects;

        #region Public Properties

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidationAttribute(150)]
        [StringLength(150)]
        [SpellCheck]
        [In8UIPropertyLabel(typeof(Strings), "resource54106BB454237FC81D7341FD11F21E7FB803E4602AF162054968E40BC30BFE03")]
        [In8UIColumnLabel(typeof(Strings), "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE")]
        [In8UIPropertyDescription(typeof(Strings), "resource7A8C79E143235C05C756CE754866A85955C98C06F200E102EC0C511AB9F99B3B")]
        [In8UIPropertyWatermark(typeof(Strings), "resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D")]
        [Display(
            Name = "resource54106BB454237FC81D7341FD11F21E7FB803E4602AF162054968E40BC30BFE03",
            ShortName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE",
            Description = "resource7A8C79E143235C05C756CE754866A85955C98C06F200E102EC0C511AB9F99B3B",
            Prompt = "resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Primary, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.UpperCase)]
        public override string Description
        {
            get => this.description;
            set => this.ChangeProperty(ref this.description, value, nameof(this.Description));
        }

        /// <summary>
        /// Gets the DisplayDescription
        /// </summary>
        [In8UIPropertyLabel(typeof(Strings), "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(typeof(Strings), "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(typeof(Strings), "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(typeof(Strings), "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [Display(
            Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
            Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [DependentProperty(nameof(Description))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.UpperCase)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get => this.Description;
        }

        /// <summary>
        /// Gets the DetailDescription
        /// </summary>
        [In8UIPropertyLabel(typeof(Strings), "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(typeof(Strings), "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(typeof(Strings), "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(typeof(Strings), "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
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
        [In8UICasing(CasingType = StringCasingType.UpperCase)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get => string.Empty;
        }

        /// <summary>
        /// Gets or sets the InvestigationProjects
        /// </summary>
        [In8UIPropertyLabel(typeof(Strings), "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [In8UIColumnLabel(typeof(Strings), "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [In8UIPropertyDescription(typeof(Strings), "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [In8UIPropertyWatermark(typeof(Strings), "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A")]
        [Display(
            Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A",
            ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A",
            Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A",
            Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [SolreTro.Annotations.Attributes.Association("InvestigationProject", null, null)]
        [Browsable(false)]
        [LinkProperty("InvestigationProjectLinks")]
        public virtual ICollection<InvestigationProjectViewModel> InvestigationProjects
        {
            get => this.investigationProjects;
            set => this.ChangeProperty(ref this.investigationProjects, value, nameof(this.InvestigationProjects));
        }

        /// <summary>
        /// Gets or sets the InvestigationProjectLinks
        /// </summary>
        [SourceProperty("InvestigationProjects")]
        public virtual Links InvestigationProjectLinks { get; set; }

        #endregion // Public Properties

        #region Public Methods

        /// <summary>
        /// Creates a new PiiRedactionType entity with default data.
        /// </summary>
        public static PiiRedactionTypeViewModel CreateWithDefaults()
        {
            PiiRedactionTypeViewModel toReturn = new PiiRedactionTypeViewModel();

            try
            {
                toReturn.IsLoading = true;
                toReturn.SetDefaults();
                return toReturn;
            }
            finally
            {
                toReturn.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.InvestigationProjects = new ObservableCollection<InvestigationProjectViewModel>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch(propertyName)
			{				
                case "Description":
                    this.RaisePropertyChanged(nameof(this.DisplayDescription));
                    break;
            }
        }

        #endregion //Public Methods
    }
}
