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
    public interface IDocumentPageAnnotationShapeBase : IKeyedObjectBase, SolreTro.Documents.IDocumentPageAnnotationBase
    {
        System.Single BorderWidth { get; set; }

        SolreTro.Drawing.DashCap DashCap { get; set; }

        SolreTro.Drawing.DashStyle DashStyle { get; set; }

        System.Boolean Fill { get; set; }

        System.Drawing.Color FillColor { get; set; }

        System.Single Opacity { get; set; }

        System.Boolean Stroke { get; set; }

        System.Drawing.Color StrokeColor { get; set; }

    }
}
