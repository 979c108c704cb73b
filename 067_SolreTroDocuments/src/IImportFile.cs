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
    public interface IImportFile : IKeyedObjectBase, SolreTro.Documents.IIn8File
    {
        System.String FullFilePath { get; set; }

        /// <summary>
        /// Indicates if a Document or document collection should be converted to PDF
        /// </summary>
        System.Boolean ConvertToPdfFile { get; set; }

        /// <summary>
        /// Indicates if a PDF file should have its textual content Ocr'd
        /// </summary>
        System.Boolean OcrPdfFile { get; set; }

        System.Int32 Order { get; set; }

        System.String Name { get; set; }

    }
}
