#pragma warning disable 1591

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.SqlTypes;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Transactions;

    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;

    using VMProps = SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

    /// <summary>
    /// CourtDecisionViewModel class definition: CourtDecisionViewModel
    /// </summary>
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceType = typeof(VMProps.Strings), ResourceName = "resource61BE0E3D785BED3DBAA6AEEFA6687CE627C6DAE09807AEF776E37B9DB37A7C72")]
    [In8UISingularName(ResourceType = typeof(VMProps.Strings), ResourceName = "resource61BE0E3D785BED3DBAA6AEEFA6687CE627C6DAE09807AEF776E37B9DB37A7C72")]
    [In8UIPluralName(ResourceType = typeof(VMProps.Strings), ResourceName = "resourceEE4924C8E34DCC5163AF198C41864DD8873305641D00CFA3F34E76ADB77137E0")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CourtDecisionViewModel : ViewModelBase
    {
        #region Public Properties

        #region Description

        /// <summary>
        /// Description of the CourtDecisionViewModel
        /// </summary>
        private string description;

        /// <summary>
        /// Gets or sets Description of the CourtDecisionViewModel
        /// </summary>
        [Display(
            Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA",
            Description = "resource2F962DCBA6590CFDC95E2CD8AA66654AB252D3A3FC87EDE93BB8B42E2E259D89",
            Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(VMProps.Strings))]
        [In8UIRequired]
        [System.ComponentModel.DataAnnotations.Required]
        [In8UIStringLengthValidation(250)]
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIColumnLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA")]
        [In8UIPropertyDescription(ResourceType = typeof(VMProps.Strings), ResourceName = "resource2F962DCBA6590CFDC95E2CD8AA66654AB252D3A3FC87EDE93BB8B42E2E259D89")]
        [In8UIPropertyWatermark(ResourceType = typeof(VMProps.Strings), ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.InsertRow, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Default)]
        public virtual string Description
        {
            get { return this.description; }
            set { this.ChangeProperty(ref this.description, value, nameof(this.Description)); }
        }

        #endregion Description

        #region DisplayDescription

        /// <summary>
        /// DisplayDescription of the CourtDecisionViewModel
        /// </summary>
        [Display(
            Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
            Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(VMProps.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIColumnLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
        [In8UIPropertyDescription(ResourceType = typeof(VMProps.Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
        [In8UIPropertyWatermark(ResourceType = typeof(VMProps.Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [DependentProperty("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Default)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get { return this.Description; }
        }

        #endregion DisplayDescription

        #region DetailDescription

        /// <summary>
        /// DetailDescription of the CourtDecisionViewModel
        /// </summary>
        [Display(
            Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
            Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(VMProps.Strings))]
        [In8UIPropertyLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIColumnLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
        [In8UIPropertyDescription(ResourceType = typeof(VMProps.Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
        [In8UIPropertyWatermark(ResourceType = typeof(VMProps.Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Default)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get { return string.Empty; }
        }

        #endregion DetailDescription

        #region CourtActivityTypeCode Surrogate Keys

        #region CourtActivityType

        /// <summary>
        /// CourtActivityType of the CourtDecisionViewModel
        /// </summary>
        private CourtActivityTypeViewModel courtActivityType;

        /// <summary>
        /// Gets or sets CourtActivityType of the CourtDecisionViewModel
        /// </summary>
        [Display(
            Name = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
            ShortName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
            Description = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
            Prompt = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(VMProps.Strings))]
        [SolreTro.Annotations.Attributes.Association("CourtDecision", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [In8UIColumnLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [In8UIPropertyDescription(ResourceType = typeof(VMProps.Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [In8UIPropertyWatermark(ResourceType = typeof(VMProps.Strings), ResourceName = "resource9C100BE3D62A837E2615B4813AC27E2683D675036AC8808ACC2D01BABB149FEE")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("CourtActivityTypeLink")]
        public virtual CourtActivityTypeViewModel CourtActivityType
        {
            get { return this.courtActivityType; }
            set { this.ChangeProperty(ref this.courtActivityType, value, nameof(this.CourtActivityType)); }
        }

        #endregion CourtActivityType

        #region CourtActivityTypeLink

        /// <summary>
        /// CourtActivityTypeLink property for navigating to a CourtActivityType
        /// </summary>
        [SourceProperty("CourtActivityType")]
        public virtual Link CourtActivityTypeLink
        {
            get;
            set;
        }

        #endregion CourtActivityTypeLink

        #endregion CourtActivityTypeCode Surrogate Keys

        #region Activity Surrogate Keys

        #region CourtActivity

        /// <summary>
        /// Activity of the CourtDecisionViewModel
        /// </summary>
        private ICollection<CourtActivityViewModel> courtActivities;

        /// <summary>
        /// Gets or sets Activities of the CourtDecisionViewModel
        /// </summary>
        [Display(
            Name = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275",
            ShortName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275",
            Description = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275",
            Prompt = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(VMProps.Strings))]
        [SolreTro.Annotations.Attributes.Association("CourtActivity", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [In8UIColumnLabel(ResourceType = typeof(VMProps.Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [In8UIPropertyDescription(ResourceType = typeof(VMProps.Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [In8UIPropertyWatermark(ResourceType = typeof(VMProps.Strings), ResourceName = "resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275")]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("CourtActivityLinks")]
        public virtual ICollection<CourtActivityViewModel> CourtActivities
        {
            get { return this.courtActivities; }
            set { this.ChangeProperty(ref this.courtActivities, value, nameof(this.CourtActivities)); }
        }

        #endregion CourtActivity

        #region CourtActivityLinks

        /// <summary>
        /// CourtActivityLinks that links to Activities
        /// </summary>
        [SourceProperty("CourtActivities")]
        public virtual Links CourtActivityLinks
        {
            get;
            set;
        }

        #endregion CourtActivityLinks

        #endregion Activity Surrogate Keys

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Creates a new court decision view model with its defaults set.
        /// </summary>
        /// <returns>CourtDecisionViewModel.</returns>
        public static CourtDecisionViewModel CreateWithDefaults()
        {
            var result = new CourtDecisionViewModel();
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

        /// <summary>
        /// Sets the default values of the view model.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();

            this.CourtActivities = new ObservableCollection<CourtActivityViewModel>();
        }

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Description")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }

        #endregion Public Methods
    }
}
#pragma warning restore 1591
