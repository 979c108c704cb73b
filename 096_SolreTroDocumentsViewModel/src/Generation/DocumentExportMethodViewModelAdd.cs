/*
 * Builds the fixed list of document export methods (hard drive, CD, DVD, USB drive, local file,
 * print, email, server folder) for an IMetadata object. AddMetadata passes an empty observable
 * collection to the metadata's CreateList under the name "DocumentExportMethod", then fills that
 * same collection instance with entries and returns it.
 */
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
            ObservableCollection<DocumentExportMethodViewModel> all = [];
            // The collection is passed while still empty, and the entries below are added to this
            // same object afterwards; CreateList's return value is discarded.
            _ = metadata.CreateList("DocumentExportMethod", all);

            // Each entry starts from CreateWithDefaults and then gets only a ProgrammaticId and a
            // localized Description from the string resources.
            DocumentExportMethodViewModel item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "HardDrive";
            item.Description = Properties.Strings.SaveWithNoConversionToPdfWindowsExplorer;
            all.Add(item);

            // Reusing the variable is harmless because each call creates a new instance, so the
            // entry already added is not overwritten.
            item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "CD";
            item.Description = Properties.Strings.CreateCdWithDocuments;
            all.Add(item);

            item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "DVD";
            item.Description = Properties.Strings.CreateDvdWithDocuments;
            all.Add(item);

            item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "UsbDrive";
            item.Description = Properties.Strings.CreateWithDocumentsOnUsbDrive;
            all.Add(item);

            item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "LocalFile";
            item.Description = Properties.Strings.SaveWithConversionToPdfSolreTroPdfViewer;
            all.Add(item);

            item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "Print";
            item.Description = Properties.Strings.PrintDocuments;
            all.Add(item);

            item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "Email";
            item.Description = Properties.Strings.EmailDocuments;
            all.Add(item);

            item = DocumentExportMethodViewModel.CreateWithDefaults();
            item.ProgrammaticId = "ServerFolder";
            item.Description = Properties.Strings.SaveWithNoConversionToPdfServerFolder;
            all.Add(item);

            // Returns the eight entries in the order they were added.
            return all;
        }
    }
}
