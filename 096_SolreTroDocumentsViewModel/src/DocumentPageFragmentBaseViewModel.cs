namespace SolreTro.Documents.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents.ViewModel.Properties;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;


    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageFragmentBase))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageFragmentBase))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageFragmentBaseTitles))]
    public class DocumentPageFragmentBaseViewModel : ViewModelBase, IDocumentPageFragmentBase
    {
        private ICollection<IDocumentPageAnnotationBase> documentPageAnnotations;
        private IDocumentPage documentPage;

        [Association("DocumentPageAnnotation", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageAnnotations))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageAnnotations))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageAnnotations))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPageAnnotations))]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.DocumentPageAnnotations), ShortName = nameof(Strings.DocumentPageAnnotations), Description = nameof(Strings.DocumentPageAnnotations), Prompt = nameof(Strings.DocumentPageAnnotations), GroupName = nameof(Strings.ReferencedObjects))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageAnnotationLinks")]
        public virtual ICollection<IDocumentPageAnnotationBase> DocumentPageAnnotations
        {
            get => documentPageAnnotations;
            set => ChangeProperty(ref documentPageAnnotations, value);
        }

        [SourceProperty("DocumentPageAnnotations")]
        public virtual Links DocumentPageAnnotationLinks { get; set; }

        [Association("DocumentPageFragment", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPage))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPage))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPage))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DocumentPage))]
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.DocumentPage), ShortName = nameof(Strings.DocumentPage), Description = nameof(Strings.DocumentPage), Prompt = nameof(Strings.DocumentPage), GroupName = nameof(Strings.ReferencedObjects))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DocumentPageLink")]
        public virtual IDocumentPage DocumentPage
        {
            get => documentPage;
            set => ChangeProperty(ref documentPage, value);
        }

        [SourceProperty("DocumentPage")]
        public virtual Link DocumentPageLink { get; set; }

        public static DocumentPageFragmentBaseViewModel CreateWithDefaults()
        {
            var instance = new DocumentPageFragmentBaseViewModel();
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

            DocumentPageAnnotations = new ObservableCollection<IDocumentPageAnnotationBase>();
        }
    }
}
