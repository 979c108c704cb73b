#pragma warning disable 1591, SA1600

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.Entities;
    using SolreTro.Entities.ViewModel;
    using SolreTro.Financials.ViewModel;
    using SolreTro.Forms.ViewModel;
    using SolreTro.Locations;
    using SolreTro.Locations.ViewModel;
    using SolreTro.Platform;
    using SolreTro.Platform.ViewModel;
    using SolreTro.Project;
    using SolreTro.Project.ViewModel;
    using SolreTro.Reports.ViewModel;
    using SolreTro.UserActivity.ViewModel;
    using ComponentModelDataAnnotations = System.ComponentModel.DataAnnotations;
    using DataTypes = SolreTro.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescriptionAttribute(ResourceName = "resource06683D9FA21D3CA589EC0955FFA41F60F631574222BC1944687177F6FE803D0F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName = "resource06683D9FA21D3CA589EC0955FFA41F60F631574222BC1944687177F6FE803D0F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName = "resource4D66BF74FAC31C7CA3ABAA92AE5552CDE8153BF193C9CF8BAB4A6347A681870B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [In8UIUserCreateAttribute(CanUserCreate = true)]
    [SearchCategoryAttribute(CategoryName = "Court Activity")]
    public class IdentityHearingViewModel : CourtActivityViewModel, SolreTro.Project.IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
    {
        #region // Private data members
        private bool proceedAsNamed;
        private ChargedEntityInitialAppearanceViewModel chargedEntityInitialAppearance;
        #endregion // Private data members


        /// <summary>
        /// Gets or sets the ProceedAsNamed property.
        /// </summary>
        /// <remarks>I hereby consent for the case to proceed as named hearing by identity officer.</remarks>
        [In8UIRequired]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [Required]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceFAF7FA7D58F8924336E45201394990BF0AA651C865C373CE68DE6B6ACC436F62", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceFAF7FA7D58F8924336E45201394990BF0AA651C865C373CE68DE6B6ACC436F62", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource083B762973CF605E498B7D04AF014B1CC3EE30ADF198F43869E2B0D9DCF864F4", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource383D6CE35EAB6FF07F5A27FA57C00193B2DB14308D88DF7924A37DA96C34C40A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(SequenceType = UISequenceType.Sequential, Sequence = 1)]
        [ComponentModelDataAnnotations.Display(Name = "resourceFAF7FA7D58F8924336E45201394990BF0AA651C865C373CE68DE6B6ACC436F62", ShortName = "resourceFAF7FA7D58F8924336E45201394990BF0AA651C865C373CE68DE6B6ACC436F62", Description = "resource083B762973CF605E498B7D04AF014B1CC3EE30ADF198F43869E2B0D9DCF864F4", Prompt = "resource383D6CE35EAB6FF07F5A27FA57C00193B2DB14308D88DF7924A37DA96C34C40A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public virtual bool ProceedAsNamed
        {
            get
            {
                return this.proceedAsNamed;
            }
            
            set
            {
                this.ChangeProperty(ref this.proceedAsNamed, value, "ProceedAsNamed");
            }
        }

        /// <summary>
        /// Gets the DisplayDescription property.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [DependentPropertyAttribute("ProceedAsNamed")]
        [System.ComponentModel.MergableProperty(true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [System.ComponentModel.ReadOnly(true)]
        [ComponentModelDataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public override string DisplayDescription
        {
            get
            {
                return this.ProceedAsNamed.ToString();
            }
        }

        /// <summary>
        /// Gets the DetailDescription property.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [System.ComponentModel.ReadOnly(true)]
        [ComponentModelDataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        public override string DetailDescription
        {
            get
            {
                return string.Empty; 
            }
        }

        /// <summary>
        /// Gets or sets the ChargedEntityInitialAppearance property.
        /// </summary>
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [SolreTro.Annotations.Attributes.Association("IdentityHearing", null, null, IsForeignKey = true)]
        [In8UIPropertyLabelAttribute(ResourceName = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [ComponentModelDataAnnotations.Display(Name = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", ShortName = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", Description = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", Prompt = "resource3582D6A3EECF09C519FBC30E25F4C756F29B958D4524ACD7AF492D5D0C23923F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [LinkProperty("ChargedEntityInitialAppearanceLink")]
        public virtual ChargedEntityInitialAppearanceViewModel ChargedEntityInitialAppearance
        {
            get
            {
                return this.chargedEntityInitialAppearance;
            }
            
            set
            {
                this.ChangeProperty(ref this.chargedEntityInitialAppearance, value, "ChargedEntityInitialAppearance");
            }
        }

        /// <summary>
        /// Gets or sets the ChargedEntityInitialAppearanceLink property.
        /// </summary>
        [SourceProperty("ChargedEntityInitialAppearance")]
        public virtual Link ChargedEntityInitialAppearanceLink { get; set; }

        /// <summary>
        /// Create a new IdentityHearingViewModel instance with default values.
        /// </summary>
        /// <returns>Returns a newly created IdentityHearingViewModel instance.</returns>
        public static IdentityHearingViewModel CreateWithDefaults()
        {
            IdentityHearingViewModel identityHearing = new IdentityHearingViewModel();
        
            try
            {
                identityHearing.IsLoading = true;
                identityHearing.SetDefaults();
                return identityHearing;
            }
            finally
            {
                identityHearing.IsLoading = false;
            }
        }

        /// <summary>
        /// Initialise all properties with default values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ProceedAsNamed = false;
        }

        /// <summary>
        /// This method is called when a property is changed on the view model.
        /// </summary>
        /// <remarks>This emthod is intended as a post-notification to property changes.</remarks>
        /// <param name="propertyName">The property name.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "ProceedAsNamed")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
