using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.Documents.ViewModel.Generation
{
    /// <summary>
    /// Extension/Helper class to add DocumentExportMethodViewModel to Metadata.
    /// </summary>
    public static class DocumentExportMethodViewModelAdd
    {
        /// <summary>
        /// Extension method to add DocumentExportMethodViewModel to Metadata.
        /// </summary>
        /// <param name="metadata">Metadata object to which to add this class.</param>
        /// <returns>A list of this class.</returns>
        public static IEnumerable<DocumentExportMethodViewModel> AddMetadata(this DataTypes.IMetadata metadata)
        {
            // The list is handed to CreateList while still empty; entries added afterwards land in
            // this same collection object, so they are filled in after registration.
            ObservableCollection<DocumentExportMethodViewModel> all = [];
            // The list is registered under the key "DocumentExportMethod"; the return value of
            // CreateList is discarded and the local collection is what gets returned.
            _ = metadata.CreateList("DocumentExportMethod", all);

            // Each entry starts from CreateWithDefaults and only ProgrammaticId and Description
            // are set; ProgrammaticId is the fixed id, while Description comes from localized
            // resources.
            DocumentExportMethodViewModel q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "HardDrive";
            q.Description = Properties.Strings.SaveWithNoConversionToPdfWindowsExplorer;
            all.Add(q);

            q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "CD";
            q.Description = Properties.Strings.CreateCdWithDocuments;
            all.Add(q);

            q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "DVD";
            q.Description = Properties.Strings.CreateDvdWithDocuments;
            all.Add(q);

            q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "UsbDrive";
            q.Description = Properties.Strings.CreateWithDocumentsOnUsbDrive;
            all.Add(q);

            // "LocalFile" is the option that converts to PDF for the viewer, unlike "HardDrive"
            // and "ServerFolder", which save without conversion.
            q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "LocalFile";
            q.Description = Properties.Strings.SaveWithConversionToPdfSolreTroPdfViewer;
            all.Add(q);

            q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "Print";
            q.Description = Properties.Strings.PrintDocuments;
            all.Add(q);

            q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "Email";
            q.Description = Properties.Strings.EmailDocuments;
            all.Add(q);

            q = DocumentExportMethodViewModel.CreateWithDefaults();
            q.ProgrammaticId = "ServerFolder";
            q.Description = Properties.Strings.SaveWithNoConversionToPdfServerFolder;
            all.Add(q);

            // Eight entries are returned in the order they were added, which is also the order
            // they were appended to the registered list.
            return all;
        }
    }
}
