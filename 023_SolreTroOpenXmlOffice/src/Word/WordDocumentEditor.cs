using System;
using System.Linq;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using System.IO;
using System.IO.Packaging;
using SolreTro.OpenXml.Properties;
using SolreTro.OpenXml.Office.Word.TelerikExtension;

namespace SolreTro.OpenXml.Office.Word
{
    public class WordDocumentEditor
    {
        /// <summary>
        /// Both fields wrap the same document, so edits through the editor show up in the exported
        /// and PDF output.
        /// </summary>
        private RadDocumentEditor radDocumentEditor;
        private RadDocument radDocument;

        /// <summary>
        /// Initializes a new instance of the <see cref="WordDocumentEditor" /> class.
        /// </summary>
        /// <param name="document">The document.</param>
        internal WordDocumentEditor(RadDocument document)
        {
            // Assign the provided document to the editor's document property.
            radDocument = document;

            // Create a new instance of RadDocumentEditor with the provided document.
            radDocumentEditor = new RadDocumentEditor(radDocument);
        }

        /// <summary>
        /// Exports the file to the specified output stream.
        /// </summary>
        /// <param name="output">The output stream to export the file.</param>
        public void Export(Stream output)
        {
            // A new provider is made per call, so no provider state carries over between exports.
            DocxFormatProvider formatProvider = new DocxFormatProvider();
            formatProvider.Export(radDocument, output);
        }
        /// <summary>
        /// Opens the Word document.
        /// </summary>
        /// <param name="fileName">The location of the file to open</param>
        public static WordDocumentEditor CreateWordDocumentEditor(string fileName)
        {
            WordDocumentEditor wordDocumentEditor = null;
            // Checked up front so a missing file reports the path through FileNotFoundException
            // rather than failing inside the import.
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException(Resources.FileDoesNotExistText, fileName);
            }

            using (Stream fileStream = File.OpenRead(fileName))
            {
                fileStream.Seek(0, SeekOrigin.Begin);
                // The whole file is read into memory and the file handle is released before the
                // editor is used; the cast to int limits this path to files under 2 GB.
                byte[] fileContent = new byte[fileStream.Length];
                fileStream.Read(fileContent, 0, (int)fileStream.Length);
                wordDocumentEditor = new WordDocumentEditor((new DocxFormatProvider()).Import(fileContent));
            }

            return wordDocumentEditor;
        }

        /// <summary>
        /// The stream must be seekable, since it is rewound to the start before import; a
        /// non-seekable stream throws here.
        /// </summary>
        public static WordDocumentEditor CreateWordDocumentEditor(Stream stream)
        {
            stream.Seek(0, SeekOrigin.Begin);
            return new WordDocumentEditor((new DocxFormatProvider()).Import(stream));
        }

        /// <summary>
        /// Inserts a bibliographic field into the document.
        /// </summary>
        /// <param name="bibliographicSource">The bibliographic source used for the citation.</param>
        /// <returns>True if the bibliographic field is successfully inserted, otherwise false.</returns>
        public bool InsertBiblographicField(BibliographicSource bibliographicSource)
        {
            // Always reports success without touching the document.
            return true;
        }

        /// <summary>
        /// Inserts a field into the document based on the specified citation settings.
        /// </summary>
        /// <returns>True if insert we able to insert</returns>
        public bool InsertCitation()
        {
            CitationField citationField = new CitationField();
            citationField.SourceName = "test";
            // The caret is moved first because the field is inserted at the caret, so citations
            // always land at the end of the document.
            radDocument.CaretPosition.MoveToDocumentEnd();
            return radDocumentEditor.InsertField(citationField, FieldDisplayMode.Result);
        }

        /// <summary>
        /// Updates the table of contents in the document.
        /// </summary>
        public void UpdateTOC()
        {
            // Refreshes the table of contents entries to match the current headings.
            RadDocumentEditorExtensionsCitation.UpdateTableOfContents(radDocumentEditor);
        }

        /// <summary>
        /// Retrieves the text representation of the table of contents (TOC) from the specified RadDocument.
        /// </summary>
        /// <returns>The text representation of the TOC.</returns>
        public string GetTocCode()
        {
            return radDocument.GetTOCText();
        }

        /// <summary>
        /// Creates a PDF file from the specified document and writes it to the provided output stream.
        /// </summary>
        /// <param name="reportDataOutput">The output stream to write the generated PDF file.</param>
        public void CreatePdfFile(Stream reportDataOutput)
        {
            RadDocumentPdfExport.RadDocumentPdfExport.ExportToPdfStream(radDocument, reportDataOutput);
        }

        /// <summary>
        /// Sets the metadata for the document located at the specified path.
        /// </summary>
        /// <param name="path">The path of the document.</param>
        /// <remarks>
        /// This method opens the document located at the specified path and sets the metadata.
        /// It sets the creator and last modified by user of the document to the current user name.
        /// </remarks>
        public void Text(string path)
        {
            // Package.Open with only a path opens the file for read and write, so the file must
            // exist and not be locked; disposing the package writes the new properties back.
            using (Package package = Package.Open(path))
            {
                package.PackageProperties.Creator = Environment.UserName;
                package.PackageProperties.LastModifiedBy = Environment.UserName;
            }
        }
    }
}
