using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.Documents.ViewModel.Generation
{
    /// <summary>
    /// Extension/Helper class to add DocumentExportOutputTypeViewModel to Metadata.
    /// </summary>
    public static class DocumentExportOutputTypeViewModelAdd
    {
        /// <summary>
        /// Extension method to add DocumentExportOutputTypeViewModel to Metadata.
        /// </summary>
        /// <param name="metadata">Metadata object to which to add this class.</param>
        /// <returns>A list of this class.</returns>
        public static IEnumerable<DocumentExportOutputTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
        {
            // Filled after CreateList, as with the export-method list; both lists hold the same
            // collection instance.
            ObservableCollection<DocumentExportOutputTypeViewModel> all = [];
            _ = metadata.CreateList("DocumentExportOutputType", all);

            DocumentExportOutputTypeViewModel q = DocumentExportOutputTypeViewModel.CreateWithDefaults();
            q.ProgrammaticId = "Pdf";
            q.Description = Properties.Strings.ConvertDocumentsToPdf;
            all.Add(q);

            q = DocumentExportOutputTypeViewModel.CreateWithDefaults();
            q.ProgrammaticId = "Image";
            q.Description = Properties.Strings.ConvertDocumentsToPngAndPdf;
            all.Add(q);

            q = DocumentExportOutputTypeViewModel.CreateWithDefaults();
            // The id "Printed" is paired with a text-for-barcoding description, so the id and the
            // wording differ.
            q.ProgrammaticId = "Printed";
            q.Description = Properties.Strings.ConvertDocumentsToTextForBarcoding;
            all.Add(q);

            // Three entries, in the order Pdf, Image, Printed.
            return all;
        }
    }
}
