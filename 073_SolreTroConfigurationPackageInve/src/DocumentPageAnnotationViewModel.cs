namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.CodeDom.Compiler;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.Documents.ViewModel;
    using SolreTro.Project;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using System.Collections.ObjectModel;
    
    
    /// <summary>Class DocumentPageAnnotationViewModel</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategoryAttribute(CategoryName="Document")]
    [In8UIClassDescriptionAttribute(ResourceName="resourceE9EB46764E228C1B6FA6CA742E424DDFCDE5C5CAE165B4859B552601A86FBFDC", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resourceE9EB46764E228C1B6FA6CA742E424DDFCDE5C5CAE165B4859B552601A86FBFDC", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resourceEA45403E3565696A2AB49AA62CA40228F9185B4A0FECE9C1377683992AFAC219", ResourceType=typeof(Strings))]
    [MetadataListSettingsAttribute(CanAdd=false, CanUpdate=false, CanDelete=false)]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    public class DocumentPageAnnotationViewModel : DocumentPageAnnotationBaseViewModel, IDocumentPageAnnotation, ITaggable, IUserCreatable
    {
        
        private IEntity documentPageAnnotationEntity;
        
        private IFact fact;
        
        private ICollection<ITag> tags;
        
        private SolreTro.Entities.IPerson madeBy;
        
        /// <summary>Gets or sets the DocumentPageAnnotationEntity</summary>
        [AssociationAttribute("EntityDocumentPageAnnotation", null, null, IsForeignKey=true)]
        [Browsable(false)]
        [Display(Name="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ShortName="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", ResourceType=typeof(Strings), Description="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", Prompt="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253")]
        [In8UIColumnLabelAttribute(ResourceName="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", ResourceType=typeof(Strings))]
        [In8UIPropertyLabelAttribute(ResourceName="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceCFE6A73FD4B211FC52AD1719439B0630AA5C96B311CBA4BC811727E01012A253", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("DocumentPageAnnotationEntityLink")]
        public virtual IEntity DocumentPageAnnotationEntity
        {
            get
            {
                return this.documentPageAnnotationEntity;
            }
            set
            {
                this.ChangeProperty(ref this.documentPageAnnotationEntity, value, "DocumentPageAnnotationEntity");
            }
        }
        
        /// <summary>Gets or sets the DocumentPageAnnotationEntityLink</summary>
        [SourcePropertyAttribute("DocumentPageAnnotationEntity")]
        public virtual Link DocumentPageAnnotationEntityLink { get; set; }
        
        /// <summary>Gets or sets the Fact</summary>
        [AssociationAttribute("DocumentPageAnnotation", null, null, IsForeignKey=true)]
        [Browsable(false)]
        [Display(Name="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ShortName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType=typeof(Strings), Description="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Prompt="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311")]
        [In8UIColumnLabelAttribute(ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType=typeof(Strings))]
        [In8UIPropertyLabelAttribute(ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("FactLink")]
        public virtual IFact Fact
        {
            get
            {
                return this.fact;
            }
            set
            {
                this.ChangeProperty(ref this.fact, value, "Fact");
            }
        }
        
        /// <summary>Gets or sets the FactLink</summary>
        [SourcePropertyAttribute("Fact")]
        public virtual Link FactLink { get; set; }
        
        /// <summary>Gets or sets the Tags</summary>
        [AssociationAttribute("Tag", null, null)]
        [Browsable(false)]
        [Display(Name="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ShortName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings), Description="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044")]
        [In8UIColumnLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("TagLinks")]
        public virtual ICollection<ITag> Tags
        {
            get
            {
                return this.tags;
            }
            set
            {
                this.ChangeProperty(ref this.tags, value, "Tags");
            }
        }
        
        /// <summary>Gets or sets the TagLinks</summary>
        [SourcePropertyAttribute("Tags")]
        public virtual Links TagLinks { get; set; }
        
        /// <summary>Gets or sets the MadeBy</summary>
        [AssociationAttribute("MadeByDocumentPageAnnotation", null, null, IsForeignKey=true)]
        [Browsable(false)]
        [Display(Name="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ShortName="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2", ResourceType=typeof(Strings), Description="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2", Prompt="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2")]
        [In8UIColumnLabelAttribute(ResourceName="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2", ResourceType=typeof(Strings))]
        [In8UIPropertyLabelAttribute(ResourceName="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource04563D2199F87D407746479B3FEA3528B3AC5BEF164258781D311BFF66A1EBC2", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("MadeByLink")]
        public virtual SolreTro.Entities.IPerson MadeBy
        {
            get
            {
                return this.madeBy;
            }
            set
            {
                this.ChangeProperty(ref this.madeBy, value, "MadeBy");
            }
        }
        
        /// <summary>Gets or sets the MadeByLink</summary>
        [SourcePropertyAttribute("MadeBy")]
        public virtual Link MadeByLink { get; set; }
        
        /// <summary>Method CreateWithDefaults</summary>
        public static DocumentPageAnnotationViewModel CreateWithDefaults()
        {
            DocumentPageAnnotationViewModel vm = new DocumentPageAnnotationViewModel();
            try
            {
                vm.IsLoading = true;
                vm.SetDefaults();
                return vm;
            }
            finally
            {
                vm.IsLoading = false;
            }
        }
        
        /// <summary>Method SetDefaults</summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Tags = new ObservableCollection<ITag>();
        }
    }
}
