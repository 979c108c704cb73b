namespace SolreTro.Documents
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Documents;

    using SolreTro.Documents.Properties;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentPageFragmentBase : IKeyedObjectBase
    {
        [Association("DocumentPageAnnotation", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageAnnotations))]
        [Display(Name = nameof(Strings.IDocumentPage_DocumentPageAnnotations), ShortName = nameof(Strings.IDocumentPage_DocumentPageAnnotations), Description = nameof(Strings.IDocumentPage_DocumentPageAnnotations), Prompt = nameof(Strings.IDocumentPage_DocumentPageAnnotations), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        ICollection<IDocumentPageAnnotationBase> DocumentPageAnnotations
        {
            get;
            set;
        }

        [Association("DocumentPageFragment", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPage))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPage))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPage))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPage))]
        [Display(Name = nameof(Strings.IDocumentPage_DocumentPage), ShortName = nameof(Strings.IDocumentPage_DocumentPage), Description = nameof(Strings.IDocumentPage_DocumentPage), Prompt = nameof(Strings.IDocumentPage_DocumentPage), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        IDocumentPage DocumentPage
        {
            get;
            set;
        }

    }
}
