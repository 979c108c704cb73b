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
    public interface IDocumentPageAnnotationPolygon : IKeyedObjectBase, IDocumentPageAnnotationShapeBase, SolreTro.Documents.IDocumentPageAnnotationBase
    {
        [Association("OrderedPoint", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints))]
        [Display(Name = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints), ShortName = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints), Description = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints), Prompt = nameof(Strings.IDocumentPageAnnotationPolygon_OrderedPoints), GroupName = nameof(Strings.DisplayGroupProperties), ResourceType = typeof(Strings))]
        ICollection<IOrderedPointF> OrderedPoints
        {
            get;
            set;
        }

    }
}
