namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "Court Activity")]
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resourceC35FA3A1A00C3A5876495B426A86F9B49AA5A83AEEFC7F1A8AB6623D611C7E52", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resourceC35FA3A1A00C3A5876495B426A86F9B49AA5A83AEEFC7F1A8AB6623D611C7E52", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource03E47EDFD2610EF689432A970B318FEA776B6942118FEBDDC1998FB68E144026", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.MetadataListSettingsAttribute(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorChallangeTypeViewModel : SolreTro.Platform.ViewModel.MetadataItemViewModel
    {
        private string description;

        private System.Collections.Generic.ICollection<JurorChallangeViewModel> jurorChallanges;

        /// <summary>
        ///   Defines the Description property
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIRequiredAttribute()]
        [System.ComponentModel.DataAnnotations.Required()]
        [SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(250)]
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        [SolreTro.Annotations.Attributes.SpellCheckAttribute()]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource417EEDBF024385797342D1A5F7E4A96936A7300ADD0945B150D6FB66BFB459CE", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource417EEDBF024385797342D1A5F7E4A96936A7300ADD0945B150D6FB66BFB459CE", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), SolreTro.Annotations.Attributes.In8UIVisibleAttribute(), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.MergablePropertyAttribute(true), SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1), SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Primary, Sequence = 1), SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        public override string Description
        {
            get
            {
                return description;
            }

            set
            {
                this.ChangeProperty(ref description, value);
            }
        }

        /// <summary>
        ///   Gets the DisplayDescription property
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), SolreTro.Annotations.Attributes.DependentPropertyAttribute("Description"), SolreTro.Annotations.Attributes.In8UIVisibleAttribute(), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.MergablePropertyAttribute(true), SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None), System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get { return Description; }
        }

        /// <summary>
        ///   Gets the DetailDescription property
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), SolreTro.Annotations.Attributes.In8UIVisibleAttribute(), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.MergablePropertyAttribute(true), SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None), System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get { return string.Empty; }
        }

        /// <summary>
        ///   Defines the JurorChallanges property
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("JurorChallange")]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", ShortName = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", Description = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", Prompt = "resource9FDDDF7E907F7FE78CD20C453F34D2E1089FE410856C83D530EDE94561591358", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings)), SolreTro.Annotations.Attributes.In8UIVisibleAttribute(), System.ComponentModel.BrowsableAttribute(false), SolreTro.Annotations.Attributes.LinkPropertyAttribute("JurorChallangeLinks")]
        public virtual System.Collections.Generic.ICollection<JurorChallangeViewModel> JurorChallanges
        {
            get
            {
                return jurorChallanges;
            }

            set
            {
                this.ChangeProperty(ref jurorChallanges, value);
            }
        }

        /// <summary>
        ///   Defines the JurorChallangeLinks property
        /// </summary>
        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("JurorChallanges")]
        public virtual SolreTro.DataTypes.Links JurorChallangeLinks
        {
            get;
            set;
        }


        /// <summary>
        ///   Creates a new instance with the defaults set.
        ///   Note: The initialzing flag will be set while the defaults are being applied, and will be cleared once they are set.
        /// </summary>
        /// <returns> The ViewModel with the defaults. </returns>
        public static JurorChallangeTypeViewModel CreateWithDefaults()
        {
            var instance = new JurorChallangeTypeViewModel();
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }


        /// <summary>
        ///   Sets the default values for the model. Can be called again if the model is to be reset.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();

            // Initialisation of JurorChallanges
            JurorChallanges = new System.Collections.ObjectModel.ObservableCollection<JurorChallangeViewModel>();
        }

        /// <summary>
        ///   Raises the change of dependent properties when a property changes.
        /// </summary>
        /// <param name="propertyName"> The name of the changed property. </param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Description")
            {
                base.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
