namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "Court Activity")]
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource230AE69F4B53EF4D3FC28CC7333E7A8618F160D21362FEB35DB64FE30827729E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource230AE69F4B53EF4D3FC28CC7333E7A8618F160D21362FEB35DB64FE30827729E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource2EB4413A34C5F1FE96A4515F8AFAE653C07813E0BFC7A146A48BBCAA2C5CDB4E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate = true)]
    public class ChargedEntityPleaOfferViewModel : ChargedEntityViewModel, SolreTro.Project.IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
    {
        private string _sentenceRecommendation;

        [SolreTro.Annotations.Attributes.SpellCheckAttribute()]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource4BA3106C217FBC10BE71C8627E05BD136DFF57511EDEAC8A62D32106602779F3", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource88FAF7F307C6257157B3CE99D8B15DD070DD69813DF2F9FF8C68EF4F496EF3F0", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", ShortName = "resource9C3B579F762216D4FC569406BCC2FBE7C491A2A80121EBBFB99E806884B4FC67", Description = "resource4BA3106C217FBC10BE71C8627E05BD136DFF57511EDEAC8A62D32106602779F3", Prompt = "resource88FAF7F307C6257157B3CE99D8B15DD070DD69813DF2F9FF8C68EF4F496EF3F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Edit, Sequence = 1)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        public virtual string SentenceRecommendation
        {
            set
            {
                this.ChangeProperty(ref _sentenceRecommendation, value, nameof(SentenceRecommendation));
            }
            get
            {
                return _sentenceRecommendation;
            }
        }

        private SolreTro.DataTypes.IMoney _restitutionRecommendationAmount;

        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceAD3FF26D28C8A118AED0EB34CBA097B2D3B3EFE303DD105C2E09F09D25165BAA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", ShortName = "resourceB2371879C091D640F199076BB9FD4DBDAD3A1E0152F9F51B7E1E644111365313", Description = "resourceAD3FF26D28C8A118AED0EB34CBA097B2D3B3EFE303DD105C2E09F09D25165BAA", Prompt = "resourceE7036C4834074B724CDB016B56F91B6DE285116862D124EFCB9AA0B384237383", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.EagerLoadAttribute()]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(2)]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Edit, Sequence = 2)]
        public virtual SolreTro.DataTypes.IMoney RestitutionRecommendationAmount
        {
            set
            {
                this.ChangeProperty(ref _restitutionRecommendationAmount, value, nameof(RestitutionRecommendationAmount));
            }
            get
            {
                return _restitutionRecommendationAmount;
            }
        }

        private string _sentenceAccepted;

        [SolreTro.Annotations.Attributes.SpellCheckAttribute()]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceBE1680109FF8E09E517F0BCC37433D3409A24C7FA448DA360BF2850D55D141BB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource547CC412785DB05452F5C424F2E157EC8FF9CA9C6A5A86845943B7B681956A32", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", ShortName = "resourceB8A38B39DA93BDB08B030923CD60125D2D610545A30C105C798E684937392242", Description = "resourceBE1680109FF8E09E517F0BCC37433D3409A24C7FA448DA360BF2850D55D141BB", Prompt = "resource547CC412785DB05452F5C424F2E157EC8FF9CA9C6A5A86845943B7B681956A32", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(3)]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Edit, Sequence = 3)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        public virtual string SentenceAccepted
        {
            set
            {
                this.ChangeProperty(ref _sentenceAccepted, value, nameof(SentenceAccepted));
            }
            get
            {
                return _sentenceAccepted;
            }
        }

        private SolreTro.DataTypes.IMoney _restitutionAcceptedAmount;

        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceA970B4FA39EE14EE96F9BEDC049E7A7BA7899BE257567F78A8BC9A65FF144278", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource5BC6058557A922D7283B0D32D8CF5B690CFBD4819D6362E76465ECFA5B09ECAB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", ShortName = "resourceEEE9D80202A446709472689493C45E149CF6989BA524609F1A79673CFD765FD6", Description = "resourceA970B4FA39EE14EE96F9BEDC049E7A7BA7899BE257567F78A8BC9A65FF144278", Prompt = "resource5BC6058557A922D7283B0D32D8CF5B690CFBD4819D6362E76465ECFA5B09ECAB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.EagerLoadAttribute()]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(4)]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Edit, Sequence = 4)]
        public virtual SolreTro.DataTypes.IMoney RestitutionAcceptedAmount
        {
            set
            {
                this.ChangeProperty(ref _restitutionAcceptedAmount, value, nameof(RestitutionAcceptedAmount));
            }
            get
            {
                return _restitutionAcceptedAmount;
            }
        }

        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.DependentPropertyAttribute("SentenceRecommendation")]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergablePropertyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                return SentenceRecommendation;
            }
        }

        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.MergablePropertyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        private PleaOfferViewModel _pleaOffer;

        [SolreTro.Annotations.Attributes.AssociationAttribute("ChargedEntityPleaOffer", null, null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", ShortName = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", Description = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", Prompt = "resourceD4520C3019F339E113DADFFEC69889311BCB600332F7DB0ED41C1BFB0E576160", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("PleaOfferLink")]
        public virtual PleaOfferViewModel PleaOffer
        {
            set
            {
                this.ChangeProperty(ref _pleaOffer, value, nameof(PleaOffer));
            }
            get
            {
                return _pleaOffer;
            }
        }

        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("PleaOffer")]
        public virtual SolreTro.DataTypes.Link PleaOfferLink
        {
            get;
            set;
        }

        private PleaOfferResolutionViewModel _pleaOfferResolution;

        [SolreTro.Annotations.Attributes.AssociationAttribute("ChargedEntityPleaOffer", null, null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", ShortName = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", Description = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", Prompt = "resourceEF51709299AD9EC1B16C9686253741694E1FD1146E6F2560F6ED89D339F50036", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [SolreTro.Annotations.Attributes.LinkPropertyAttribute("PleaOfferResolutionLink")]
        public virtual PleaOfferResolutionViewModel PleaOfferResolution
        {
            set
            {
                this.ChangeProperty(ref _pleaOfferResolution, value, nameof(PleaOfferResolution));
            }
            get
            {
                return _pleaOfferResolution;
            }
        }

        [SolreTro.Annotations.Attributes.SourcePropertyAttribute("PleaOfferResolution")]
        public virtual SolreTro.DataTypes.Link PleaOfferResolutionLink
        {
            get;
            set;
        }

        /// <summary>
        /// Generic constructor for a view model that has its default values set.
        /// </summary>
        public static ChargedEntityPleaOfferViewModel CreateWithDefaults()
        {
            var viewModel = new ChargedEntityPleaOfferViewModel();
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
        /// Generic set defaults view model.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.RestitutionAcceptedAmount = global::SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
            this.RestitutionRecommendationAmount = global::SolreTro.DataTypes.ViewModel.Money.CreateWithDefaults();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "SentenceRecommendation")
            {
                RaisePropertyChanged(nameof(DisplayDescription));
            }
        }

    }
}
