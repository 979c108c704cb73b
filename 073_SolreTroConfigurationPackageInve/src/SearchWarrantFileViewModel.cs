namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Collections.ObjectModel;
    using global::System.ComponentModel;
    using global::System.CodeDom.Compiler;
    using global::System.Windows;
    using global::System.Linq;
    using global::System.Reflection;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.Project;
    using DisplayAttribute = global::System.ComponentModel.DataAnnotations.DisplayAttribute;
    
    [SearchCategory(CategoryName = "Search Warrant")]
    [In8UIClassDescription(ResourceName = nameof(Properties.Strings.resourceFD818634B0E4A12F6994E62DE9C6623952628352846DC632D42765F19E490603), ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = nameof(Properties.Strings.resourceFD818634B0E4A12F6994E62DE9C6623952628352846DC632D42765F19E490603), ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = nameof(Properties.Strings.resource76695E1636CF7CA502759BF306A0C6119D7AE78C049B79053D466D5F6E939E6D), ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantFileViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private ICollection<DocumentViewModel> documents;
        private ICollection<SearchWarrantViewModel> searchWarrants;
        private SearchWarrantFileTypeViewModel searchWarrantFileType;
        
        [Association("Document")]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), ShortName = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), Description = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), Prompt = nameof(Properties.Strings.resourceD6BD8C0AEEE80FEDB2DBF05C973100C3DB04BE90C072A88572533F2684131A36), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentLinks")]
        public virtual ICollection<DocumentViewModel> Documents
        {
            get
            {
                return this.documents;
            }

            set
            {
                this.ChangeProperty(ref this.documents, value);
            }
        }
        
        [SourceProperty("Documents")]
        public virtual Links DocumentLinks { get; set; }
        
        [Association("SearchWarrant")]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ShortName = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), Description = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), Prompt = nameof(Properties.Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("SearchWarrantLinks")]
        public virtual ICollection<SearchWarrantViewModel> SearchWarrants
        {
            get
            {
                return this.searchWarrants;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrants, value);
            }
        }
        
        [SourceProperty("SearchWarrants")]
        public virtual Links SearchWarrantLinks { get; set; }
        
        [Association("SearchWarrantFile", IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), ResourceType = typeof(Properties.Strings))]
        [Display(Name = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), ShortName = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), Description = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), Prompt = nameof(Properties.Strings.resource6C10717E7876D4231E3405045F32E5F0386667063FE9FFD70A443607F19DD7E6), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("SearchWarrantFileTypeLink")]
        public virtual SearchWarrantFileTypeViewModel SearchWarrantFileType
        {
            get
            {
                return this.searchWarrantFileType;
            }

            set
            {
                this.ChangeProperty(ref this.searchWarrantFileType, value);
            }
        }
        
        [SourceProperty("SearchWarrantFileType")]
        public virtual Link SearchWarrantFileTypeLink { get; set; }
        
        /// <summary>
        ///  Creates the with defaults.
        /// </summary>
        /// <returns>The View Model</returns>
        public static SearchWarrantFileViewModel CreateWithDefaults()
        {
            var viewModel = new SearchWarrantFileViewModel();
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
        /// Sets the defaults.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Documents = new ObservableCollection<DocumentViewModel>();
            this.SearchWarrants = new ObservableCollection<SearchWarrantViewModel>();
        }
    }
}
