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

            DocumentExportOutputTypeViewModel item = DocumentExportOutputTypeViewModel.CreateWithDefaults();
            item.ProgrammaticId = "Pdf";
            item.Description = Properties.Strings.ConvertDocumentsToPdf;
            all.Add(item);

            item = DocumentExportOutputTypeViewModel.CreateWithDefaults();
            item.ProgrammaticId = "Image";
            item.Description = Properties.Strings.ConvertDocumentsToPngAndPdf;
            all.Add(item);

            item = DocumentExportOutputTypeViewModel.CreateWithDefaults();
            // The id "Printed" is paired with a text-for-barcoding description, so the id and the
            // wording differ.
            item.ProgrammaticId = "Printed";
            item.Description = Properties.Strings.ConvertDocumentsToTextForBarcoding;
            all.Add(item);

            // Three entries, in the order Pdf, Image, Printed.
            return all;
        }
    }
}
