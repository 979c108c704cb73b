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
    public interface IDocumentPageAnnotationStickyNote : IKeyedObjectBase, IDocumentPageAnnotationShapeBase, SolreTro.Documents.IDocumentPageAnnotationBase
    {
        SolreTro.Drawing.StringAlignment Alignment { get; set; }

        System.Boolean AutoSize { get; set; }

        System.Boolean CanEditText { get; set; }

        System.String FontName { get; set; }

        System.Drawing.Color ForeColor { get; set; }

        SolreTro.Drawing.StringAlignment LineAlignment { get; set; }

    }
}
