using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;

namespace SolreTro.OpenXml.Office.Word
{
    /// <summary>
    /// The Open XML model of one Word document: its body, headers, footers, styles and numbering,
    /// which FileGenerator.GenerateExport writes into a new word-processing package.
    /// </summary>
    public class WordDocBase
    {
        /// <summary>
        /// Builds an empty document with the styles from the settings and the bullet numbering.
        /// </summary>
        public WordDocBase(WordDocBaseSettings wordDocBaseSettings)
        {
            Rsid = FormattingUtility.GenerateRsid();
            StylingDefinitions = DocumentStyleDefinitions.GenerateDocumentStyleDefinitions(this, wordDocBaseSettings.DocumentStyleDefinitionSettings);
            NumberingDefinitions = DocumentNumberingDefinitions.CreateDefinitionsWithBulletDefinitions();
            DocumentBody = DocumentBody.GenerateNewBody();
            DocumentBody.ParentWordDocBase = this;
        }

        /// <summary>
        /// The revision save id stamped on the paragraphs and runs of this document.
        /// </summary>
        public string Rsid { get; }

        /// <summary>
        /// The package the document is written into; null until the export finalizes it.
        /// </summary>
        public WordprocessingDocument Document { get; private set; }

        public DocumentStyleDefinitions StylingDefinitions { get; }

        public DocumentNumberingDefinitions NumberingDefinitions { get; }

        public DocumentBody DocumentBody { get; }

        public ICollection<DocumentHeader> DocumentHeaders { get; } = new List<DocumentHeader>();

        public ICollection<DocumentFooter> DocumentFooters { get; } = new List<DocumentFooter>();

        /// <summary>
        /// Records the package whose main part now holds the styles, numbering, headers and footers.
        /// </summary>
        internal void FinalizeDocument(WordprocessingDocument document, MainDocumentPart mainDocumentPart)
        {
            Document = document;
        }

        /// <summary>
        /// Places the body into a new document element; the body can belong to one document only.
        /// </summary>
        internal DocumentFormat.OpenXml.Wordprocessing.Document AppendBodyToDocumentAndGetDocument()
        {
            return new DocumentFormat.OpenXml.Wordprocessing.Document(DocumentBody.Body);
        }
    }
}
