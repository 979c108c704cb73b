namespace SolreTro.Documents
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Documents;

    using SolreTro.Documents.Properties;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentPageAnnotationLine : IKeyedObjectBase, IDocumentPageAnnotationShapeBase, SolreTro.Documents.IDocumentPageAnnotationBase
    {
        SolreTro.Drawing.LineCap EndCap { get; set; }

        SolreTro.Drawing.LineCap StartCap { get; set; }

    }
}
