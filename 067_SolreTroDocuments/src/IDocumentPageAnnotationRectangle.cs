namespace SolreTro.Documents
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Documents;

    using SolreTro.Documents.Properties;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentPageAnnotationRectangle : IKeyedObjectBase, IDocumentPageAnnotationShapeBase, SolreTro.Documents.IDocumentPageAnnotationBase
    {
        System.Single RadiusFactor { get; set; }

        System.Boolean SquaredBox { get; set; }

    }
}
