namespace SolreTro.Documents
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using SolreTro.DataTypes;
    using SolreTro.Documents;

    using SolreTro.Documents.Properties;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentPageAnnotationBase : IKeyedObjectBase
    {
        System.String Author { get; set; }

        System.Boolean CanDelete { get; set; }

        System.Boolean CanEdit { get; set; }

        System.Boolean CanMove { get; set; }

        System.Boolean CanResize { get; set; }

        System.Boolean CanRotate { get; set; }

        System.Boolean CanSelect { get; set; }

        System.DateTimeOffset CreationTime { get; set; }

        System.String Description { get; set; }

        System.Single Height { get; set; }

        System.Single Left { get; set; }

        System.DateTimeOffset ModificationTime { get; set; }

        System.Boolean PreventBurning { get; set; }

        System.Boolean Printable { get; set; }

        System.Single Rotation { get; set; }

        System.String Subject { get; set; }

        System.String Tag { get; set; }

        System.Single Top { get; set; }

        System.String Type { get; set; }

        System.Boolean Visible { get; set; }

        System.Single Width { get; set; }

        System.Int32 Zorder { get; set; }

        [Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPage_DocumentPageFragments))]
        [Display(Name = nameof(Strings.IDocumentPage_DocumentPageFragments), ShortName = nameof(Strings.IDocumentPage_DocumentPageFragments), Description = nameof(Strings.IDocumentPage_DocumentPageFragments), Prompt = nameof(Strings.IDocumentPage_DocumentPageFragments), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        IDocumentPageFragmentBase DocumentPageFragment
        {
            get;
            set;
        }

        [Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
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
