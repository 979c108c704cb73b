using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Data Transfer object for EntityLinkDescription.
    /// </summary>
    [SearchCategory(CategoryName = ("Entity Qualifier"))]
    [In8UIClassDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource3E9D52B79347FF9F57434A0E629CFFE855F60542AB7F588EB569A3ACEB407BE8")]
    [In8UISingularName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource3E9D52B79347FF9F57434A0E629CFFE855F60542AB7F588EB569A3ACEB407BE8")]
    [In8UIPluralName(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource3EFDE0FCA3A56C932EB40ADF0E0C4A053D9A9EDB96299378934FBCAF78391ECE")]
    [MetadataListSettings(CanAdd=(false), CanUpdate=(false), CanDelete=(false))]
    [In8UIClassCanvasObject(ShowOnCanvas=true)]
    [GeneratedCode(tool: "ProjectConfigurationGenerator", version: "3.0.0")]
    public partial class EntityLinkDescriptionViewModel : ViewModelBase
    {
        private string description = null;

        /// <summary>
        /// Gets or sets Description.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [In8UIRequired]
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        [In8UIStringLengthValidation(250)]
        [SpellCheck]
        [System.ComponentModel.DataAnnotations.Display(Name= "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName= "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource80568FFADAE983D38F87D2D519012D9E39279266DF28090ACBC4B069B0096A16", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource80568FFADAE983D38F87D2D519012D9E39279266DF28090ACBC4B069B0096A16")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UIColumnPosition(position:1)]
        [In8UISequence(SequenceType = UISequenceType.Standard, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public virtual string Description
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

        /// <summary>
        /// Gets DisplayDescription.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name= "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName= "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceF8D014E8FFED5CE104117A6E48095F3F7A92989C344D23B07C5C33D78CB4EB5C", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceF8D014E8FFED5CE104117A6E48095F3F7A92989C344D23B07C5C33D78CB4EB5C")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [DependentProperty("Description")]
        [In8UICasing(CasingType = StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.Description;
            }
        }

        /// <summary>
        /// Gets DetailDescription.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name= "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName= "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656")]
        [In8UIPropertyWatermark(ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Create a new instance of the EntityLinkDescriptionViewModel and initialize it with its defaults.
        /// </summary>
        /// <returns>EntityLinkDescriptionViewModel.</returns>
        public static EntityLinkDescriptionViewModel CreateWithDefaults()
        {
            EntityLinkDescriptionViewModel dataTransferObject = new EntityLinkDescriptionViewModel();
            try
            {
                dataTransferObject.IsLoading = true;
                dataTransferObject.SetDefaults();
                return dataTransferObject;
            }
            finally
            {
                dataTransferObject.IsLoading = false;
            }
        }

        /// <summary>
        /// Set this view model to its defaults.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }

        /// <summary>
        /// Called when a property change has taken place.
        /// </summary>
        /// <param name="propertyName">The property that was changed.</param>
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
