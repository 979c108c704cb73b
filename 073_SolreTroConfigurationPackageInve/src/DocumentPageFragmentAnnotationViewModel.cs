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
    
    
    /// <summary>Class DocumentPageFragmentAnnotationViewModel</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategoryAttribute(CategoryName="Document")]
    [In8UIClassDescriptionAttribute(ResourceName="resource24A9426AB4ABB9E71EBBC1656C1521748CADF0F6624F6F95AEBA2B746D85B68D", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resource24A9426AB4ABB9E71EBBC1656C1521748CADF0F6624F6F95AEBA2B746D85B68D", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resource9DD7222DCE6D792FB18E591A7A54148DF1925F4722F507FDFA29649B86359F5B", ResourceType=typeof(Strings))]
    [MetadataListSettingsAttribute(CanAdd=false, CanUpdate=false, CanDelete=false)]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    public class DocumentPageFragmentAnnotationViewModel : DocumentPageFragmentAnnotationBaseViewModel, ITaggable, IUserCreatable
    {
        
        private ICollection<ITag> tags;
        
        private SolreTro.Entities.IPerson madeBy;
        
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
        [AssociationAttribute("DocumentPageFragmentAnnotation", null, null, IsForeignKey=true)]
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
        public static DocumentPageFragmentAnnotationViewModel CreateWithDefaults()
        {
            DocumentPageFragmentAnnotationViewModel vm = new DocumentPageFragmentAnnotationViewModel();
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
