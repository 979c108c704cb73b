namespace SolreTro.Documents.ViewModel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;

    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents.ViewModel.Properties;

    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    /// The view model of a digital file (<see cref="IIn8File" />); the base of the document, page and
    /// import file view models.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.resourceEB6F218E77E3A57BF28465AAEF4B1AB2DA82A0852184C6C25F06D546A947E8BD),
                           ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resourceEB6F218E77E3A57BF28465AAEF4B1AB2DA82A0852184C6C25F06D546A947E8BD),
                       ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resource4DAB9ED3A26F1270C8BB3DAA9460A6B2092905E7B6CF060E4FD700413E54E6A7),
                     ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class In8FileViewModel : ViewModelBase, IIn8File
    {
        private string blobUri;
        private string fileExtension;
        private string fileName;
        private long fileSize;
        private string fileHash;
        private string fileHashAlgorithm;
        private DateTimeOffset importDate;
        private ViewableFileType viewableFileType;
        private IIn8File parentDigitalFile;
        private System.Collections.Generic.ICollection<IIn8File> childDigitalFiles;

        /// <summary>
        /// Gets or sets the BlobUri.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E),
                                                       ShortName = nameof(Strings.resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E),
                                                       Description = nameof(Strings.resource60BAA929F159B36382BA489E546242AECDDE7679E2919D2A75BF22BE768927B8),
                                                       Prompt = nameof(Strings.resource50009CE1DA4D15E1C4A04024DF691EED5F0D598E2C4C67092F205366D0ADF99E),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual string BlobUri
        {
            get
            {
                return this.blobUri;
            }
            set
            {
                this.ChangeProperty(ref this.blobUri, value, nameof(BlobUri));
            }
        }

        /// <summary>
        /// Gets or sets the Extension.
        /// </summary>
        [In8UIStringLengthValidation(25)]
        [System.ComponentModel.DataAnnotations.StringLength(25)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9),
                                                       ShortName = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9),
                                                       Description = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9),
                                                       Prompt = nameof(Strings.resource24AC0BAF0663FA26D287D85C7A411562C754B719F6AE4A9185664DF085F209C9),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual string FileExtension
        {
            get
            {
                return this.fileExtension;
            }
            set
            {
                this.ChangeProperty(ref this.fileExtension, value, nameof(FileExtension));
            }
        }

        /// <summary>
        /// Gets or sets the FileName.
        /// </summary>
        [In8UIStringLengthValidation(275)]
        [System.ComponentModel.DataAnnotations.StringLength(275)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7),
                                                       ShortName = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7),
                                                       Description = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7),
                                                       Prompt = nameof(Strings.resourceCA4C37CB4476AE2B0CBA406F2D2BA86941C15E9D3A169ED2FEB37FD0B9FE07B7),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.ChangeProperty(ref this.fileName, value, nameof(FileName));
            }
        }

        /// <summary>
        /// Gets or sets the Size.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34),
                                                       ShortName = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34),
                                                       Description = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34),
                                                       Prompt = nameof(Strings.resourceCF18D7D7B624CFDE1A2B3163D142488D158A0044925017B8A5A2FE8EDE14BE34),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual long FileSize
        {
            get
            {
                return this.fileSize;
            }
            set
            {
                this.ChangeProperty(ref this.fileSize, value, nameof(FileSize));
            }
        }

        /// <summary>
        /// Gets or sets the Hash.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006),
                                                       ShortName = nameof(Strings.resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006),
                                                       Description = nameof(Strings.resourceE370C5BA34224E071A74F1496CC524D7F352CB37EFFEFDB630F24EA01A2F2728),
                                                       Prompt = nameof(Strings.resource4F2AF7BF207CB0A9DB12A98F3FC5B5F51C741BE79C5B0BBC1F8EAC5FECB80006),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual string FileHash
        {
            get
            {
                return this.fileHash;
            }
            set
            {
                this.ChangeProperty(ref this.fileHash, value, nameof(FileHash));
            }
        }

        /// <summary>
        /// Gets or sets the HashAlgorithm.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981),
                                                       ShortName = nameof(Strings.resource9616B479A42729BFDE930361F45A3079E78340984257B54305E74264C63AA02B),
                                                       Description = nameof(Strings.resource4D42D91B031BB74645ECB69FCA0F75CECD99E490A9C57620E38241FAA7230F46),
                                                       Prompt = nameof(Strings.resource25F29155430DB7F1470BE05DDCFAF689C7810094D8E3487EA136686D5501C981),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual string FileHashAlgorithm
        {
            get
            {
                return this.fileHashAlgorithm;
            }
            set
            {
                this.ChangeProperty(ref this.fileHashAlgorithm, value, nameof(FileHashAlgorithm));
            }
        }

        /// <summary>
        /// Gets or sets the ImportDate.
        /// </summary>
        [In8UIRequired]
        [System.ComponentModel.DataAnnotations.Required]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D),
                                                       ShortName = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D),
                                                       Description = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D),
                                                       Prompt = nameof(Strings.resource4D7225FA41D47663185E292F7E15EB09F8C902E7C8A1045BABD19A75AE4D267D),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual DateTimeOffset ImportDate
        {
            get
            {
                return this.importDate;
            }
            set
            {
                this.ChangeProperty(ref this.importDate, value, nameof(ImportDate));
            }
        }

        /// <summary>
        /// Gets or sets the ViewableFileType.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C),
                                                       ShortName = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C),
                                                       Description = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C),
                                                       Prompt = nameof(Strings.resource38EA0D42396CFFA42C07A5D84F82D6707D6E05827416F784D2DD35819721265C),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        public virtual ViewableFileType ViewableFileType
        {
            get
            {
                return this.viewableFileType;
            }
            set
            {
                this.ChangeProperty(ref this.viewableFileType, value, nameof(ViewableFileType));
            }
        }

        /// <summary>
        /// Gets or sets the ParentDigitalFile.
        /// </summary>
        [Association("ChildDigitalFile", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473),
                                                       ShortName = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473),
                                                       Description = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473),
                                                       Prompt = nameof(Strings.resource2D5BAA42C76349C08EB810BC8D2C8FD3ECCB94291B1E37DEF70D9C2790F54473),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        [LinkProperty(nameof(ParentDigitalFileLink))]
        public virtual IIn8File ParentDigitalFile
        {
            get
            {
                return this.parentDigitalFile;
            }
            set
            {
                this.ChangeProperty(ref this.parentDigitalFile, value, nameof(ParentDigitalFile));
            }
        }

        [SourceProperty(nameof(ParentDigitalFile))]
        public virtual Link ParentDigitalFileLink { get; set; }

        /// <summary>
        /// Gets or sets the ChildDigitalFiles.
        /// </summary>
        [Association("ChildDigitalFile", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F),
                                                       ShortName = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F),
                                                       Description = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F),
                                                       Prompt = nameof(Strings.resource7C0E06A98E65853BB3C090253270F204180699F637F695BC441D9A5F3667DA7F),
                                                       GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
                                                       ResourceType = typeof(Strings))]
        [LinkProperty(nameof(ChildDigitalFileLinks))]
        public virtual System.Collections.Generic.ICollection<IIn8File> ChildDigitalFiles
        {
            get
            {
                return this.childDigitalFiles;
            }
            set
            {
                this.ChangeProperty(ref this.childDigitalFiles, value, nameof(ChildDigitalFiles));
            }
        }

        [SourceProperty(nameof(ChildDigitalFiles))]
        public virtual Links ChildDigitalFileLinks { get; set; }

        /// <summary>
        /// Creates an instance whose collections start empty and non-null; the defaults are set while
        /// the instance is loading, so they do not count as edits.
        /// </summary>
        public static In8FileViewModel CreateWithDefaults()
        {
            In8FileViewModel instance = new In8FileViewModel();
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

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ChildDigitalFiles = new ObservableCollection<IIn8File>();
        }
    }
}
