namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using SolreTro.Annotations.Attributes;
    using System.ComponentModel;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.DataTypes.ViewModel;
    using System.CodeDom.Compiler;
    using SolreTro.Project;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    
    
    /// <summary>
    /// The Mail Cover Group View Model.
    /// </summary>
    [SearchCategoryAttribute(CategoryName="Mail Cover")]
    [In8UIClassDescriptionAttribute(ResourceName="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName="resourceC0AEDD2C95FB3AE2F443E8C7D01439A5AD338DC46D11FE8B08685CF25BF083AF", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName="resourceBDF82C9A46C2F984E1A47635F13318C8B952C2674896818DC69B86B14B6D4B4F", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class MailCoverGroupViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        
        private IFuzzyDateTimeOffset dateRecieved;
        
        private int numberRecieved;
        
        private int numberReturned;
        
        private IFuzzyDateTimeOffset dateReturned;
        
        private MailCoverViewModel mailCover;
        
        private System.Collections.Generic.ICollection<MailCoverItemViewModel> mailCoverItems;
        
        /// <summary>
        /// The /Mail Cover Group Date Recieved associated with this Mail Cover Group.
        /// </summary>
        [In8UIRequiredAttribute()]
        [Required()]
        [In8UIPropertyLabelAttribute(ResourceName="resource0F15417DADBEBBA7A05A7375D9E24D848D94FE8368D2B214469A1143A6179B27", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource0F15417DADBEBBA7A05A7375D9E24D848D94FE8368D2B214469A1143A6179B27", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource38FC2670991D1F4D31BF99878D6E06C1804A777417CC89C6F9EE63359D9FA486", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource36562A3A0B3155AA250B2D9A1C96666B112FD2C83CA77194CBC4D8D4D6438A03", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resource0F15417DADBEBBA7A05A7375D9E24D848D94FE8368D2B214469A1143A6179B27", ShortName="resource0F15417DADBEBBA7A05A7375D9E24D848D94FE8368D2B214469A1143A6179B27", Description="resource38FC2670991D1F4D31BF99878D6E06C1804A777417CC89C6F9EE63359D9FA486", Prompt="resource36562A3A0B3155AA250B2D9A1C96666B112FD2C83CA77194CBC4D8D4D6438A03", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UINestedValidationAttribute()]
        [EagerLoadAttribute()]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Row, Sequence=1)]
        [In8UIEditorAttribute("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameterAttribute("ShouldAllowTime", "true")]
        [In8UIEditorParameterAttribute("ShowUnknownDateQualifiers", "true")]
        public virtual IFuzzyDateTimeOffset DateRecieved
        {
            get
            {
                return this.dateRecieved;
            }
            set
            {
                this.ChangeProperty(ref this.dateRecieved, value, "DateRecieved");
            }
        }
        
        /// <summary>
        /// The /Mail Cover Group Number /Mail Covers Recieved associated with this Mail Cover Group.
        /// </summary>
        [In8UIRequiredAttribute()]
        [Required()]
        [In8UIPropertyLabelAttribute(ResourceName="resource598825D095380C8487F8DB16A4F54A1A47FFA21BFD3D8ED38BBD741636F80C7E", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource598825D095380C8487F8DB16A4F54A1A47FFA21BFD3D8ED38BBD741636F80C7E", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC40AA213693F6AC676CAACB9130E90140340201509A0AE975C5A5FBE89D47A53", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource62A031552B8808088AFAD10E98C0132AAA2CBD3C1D5082D83B0341B819959387", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resource598825D095380C8487F8DB16A4F54A1A47FFA21BFD3D8ED38BBD741636F80C7E", ShortName="resource598825D095380C8487F8DB16A4F54A1A47FFA21BFD3D8ED38BBD741636F80C7E", Description="resourceC40AA213693F6AC676CAACB9130E90140340201509A0AE975C5A5FBE89D47A53", Prompt="resource62A031552B8808088AFAD10E98C0132AAA2CBD3C1D5082D83B0341B819959387", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(2)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Row, Sequence=2)]
        public virtual int NumberRecieved
        {
            get
            {
                return this.numberRecieved;
            }
            set
            {
                this.ChangeProperty(ref this.numberRecieved, value, "NumberRecieved");
            }
        }
        
        /// <summary>
        /// The /Mail Cover Group Number /Retruned /to /Sender associated with this Mail Cover Group.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource08B7B35523D76E5530658CFED3928B30B9FCD6DCCF4BFB916E79C3B229351CFC", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource08B7B35523D76E5530658CFED3928B30B9FCD6DCCF4BFB916E79C3B229351CFC", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource368E0771D6A57204F714B69DE48F6194620548B8BDC9C01AD70F99977732FBF2", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceD9E12B8531684DB8950477F3055C75A6FDD6E75C0714B4730F92032CD07153C7", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resource08B7B35523D76E5530658CFED3928B30B9FCD6DCCF4BFB916E79C3B229351CFC", ShortName="resource08B7B35523D76E5530658CFED3928B30B9FCD6DCCF4BFB916E79C3B229351CFC", Description="resource368E0771D6A57204F714B69DE48F6194620548B8BDC9C01AD70F99977732FBF2", Prompt="resourceD9E12B8531684DB8950477F3055C75A6FDD6E75C0714B4730F92032CD07153C7", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(4)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Row, Sequence=3)]
        public virtual int NumberReturned
        {
            get
            {
                return this.numberReturned;
            }
            set
            {
                this.ChangeProperty(ref this.numberReturned, value, "NumberReturned");
            }
        }
        
        /// <summary>
        /// The /Mail Cover Group Date /Return /to /Sender associated with this Mail Cover Group.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resourceA8BA724D8FA31AE5FE48D9033EF16EA98666BCDC4CCA73155140C20C05AF8527", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceA8BA724D8FA31AE5FE48D9033EF16EA98666BCDC4CCA73155140C20C05AF8527", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceA5D7EDFE4B622C80C4CF2DF84B203EE5A014B12B823E87EDB2090EEA12AD93B8", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource764DCD1E6A4F3D8F2A29B7F5F2CF808A2E8D76E88566B8F237AF20147B610972", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resourceA8BA724D8FA31AE5FE48D9033EF16EA98666BCDC4CCA73155140C20C05AF8527", ShortName="resourceA8BA724D8FA31AE5FE48D9033EF16EA98666BCDC4CCA73155140C20C05AF8527", Description="resourceA5D7EDFE4B622C80C4CF2DF84B203EE5A014B12B823E87EDB2090EEA12AD93B8", Prompt="resource764DCD1E6A4F3D8F2A29B7F5F2CF808A2E8D76E88566B8F237AF20147B610972", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UINestedValidationAttribute()]
        [EagerLoadAttribute()]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [In8UIColumnPositionAttribute(3)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Row, Sequence=4)]
        [In8UIEditorAttribute("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameterAttribute("ShouldAllowTime", "true")]
        [In8UIEditorParameterAttribute("ShowUnknownDateQualifiers", "true")]
        public virtual IFuzzyDateTimeOffset DateReturned
        {
            get
            {
                return this.dateReturned;
            }
            set
            {
                this.ChangeProperty(ref this.dateReturned, value, "DateReturned");
            }
        }
        
        /// <summary>
        /// The /Display /Description associated with this /Mail /Cover /Group.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [DependentPropertyAttribute("DateRecieved")]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergablePropertyAttribute(true)]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [ReadOnlyAttribute(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.DateRecieved?.ToString() ?? Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2;
            }
        }
        
        /// <summary>
        /// The /Detail /Description associated with this /Mail /Cover /Group.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergablePropertyAttribute(true)]
        [In8UICasingAttribute(CasingType=StringCasingType.None)]
        [ReadOnlyAttribute(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// The /Mail /Cover associated with this /Mail /Cover /Group.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("MailCoverGroup", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", ShortName="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", Description="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", Prompt="resourceD39E36738BD4DC2F5F873B923DAB3C6B80D5E68D2CA9EBBD454A6255AEE19CDA", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [RelationshipAttribute(RelationshipTypeObject1=RelationshipType.ZeroOrMore, RelationshipTypeObject2=RelationshipType.One, RelationshipTypesLocked=true)]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [LinkPropertyAttribute("MailCoverLink")]
        public virtual MailCoverViewModel MailCover
        {
            get
            {
                return this.mailCover;
            }
            set
            {
                this.ChangeProperty(ref this.mailCover, value, "MailCover");
            }
        }
        
        /// <summary>
        /// Stores a Link to the <see cref="MailCover"/>.
        /// </summary>
        [SourcePropertyAttribute("MailCover")]
        public virtual Link MailCoverLink
        {
            get;
            set;
        }
        
        /// <summary>
        /// The collection of /Mail /Cover /Items associated with this /Mail /Cover /Group.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("MailCoverItem", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [Display(Name="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", ShortName="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", Description="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", Prompt="resource41A96624250F18C1D4A213412ADA76F79D465955C6619EA0A4938C1DDCC2592C", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [RelationshipAttribute(RelationshipTypeObject1=RelationshipType.ZeroOrMore, RelationshipTypeObject2=RelationshipType.One, RelationshipTypesLocked=true)]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [LinkPropertyAttribute("MailCoverItemLinks")]
        public virtual System.Collections.Generic.ICollection<MailCoverItemViewModel> MailCoverItems
        {
            get
            {
                return this.mailCoverItems;
            }
            set
            {
                this.ChangeProperty(ref this.mailCoverItems, value, "MailCoverItems");
            }
        }
        
        /// <summary>
        /// Stores a Link to the <see cref="MailCoverItems"/>.
        /// </summary>
        [SourcePropertyAttribute("MailCoverItems")]
        public virtual Links MailCoverItemLinks
        {
            get;
            set;
        }
        
        /// <summary>
        /// Create with Default Attribute Values.
        /// </summary>
        /// <returns>
        /// The created <see cref="MailCoverGroupViewModel"/>
        /// </returns>
        public static MailCoverGroupViewModel CreateWithDefaults()
        {
            MailCoverGroupViewModel model = new MailCoverGroupViewModel();
            try
            {
                // set the model to loading so it does not change its status or anything
                model.IsLoading = true;
                // Set Defaults
                model.SetDefaults();
                return model;
            }
            finally
            {
                // the model is no longer loading
                model.IsLoading = false;
            }
        }
        
        /// <summary>
        /// Sets the Default Values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.MailCoverItems = new System.Collections.ObjectModel.ObservableCollection<MailCoverItemViewModel>();
            this.DateRecieved = FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateRecieved.DateQualifier = FuzzyDateTimeOffsetQualifier.ToBeDone;
            this.DateReturned = FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateReturned.DateQualifier = FuzzyDateTimeOffsetQualifier.ToBeDone;
        }
        
        /// <summary>
        /// Processes Property Changes for the Model.
        /// </summary>
        /// <param name="propertyName">
        /// The Property that was Changed.
        /// </param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "DateRecieved"))
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
