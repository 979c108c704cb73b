/*
 * Transfers the user's Linked Report options from the save-options view model onto a PdfBuilder
 * before the final PDF is built. LoadOptions sets each builder flag from the view model and
 * attaches the instruction PDF when one exists. ExportInstructionsOption works only on the file
 * system, copying the chosen instruction file into the output folder when exporting instructions
 * is selected.
 */
using System.IO;
using SolreTro.DocumentProcessing;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.FormatProviders;

namespace SolreTro.Windows.Reporting
{
    public static class LinkedReportExtensions
    {
        public static void LoadOptions(this PdfBuilder pdfBuilder, LinkedReportSaveOptionsViewModel linkedReportSaveOptionsViewModel, string fileSaveLocation)
        {
            pdfBuilder.OcrFinalReport = linkedReportSaveOptionsViewModel.OCRFinalDocument;
            pdfBuilder.AppendInstructionsToFinalReport = linkedReportSaveOptionsViewModel.AppendInstructions;

            // The instruction PDF is attached only when the resolved file exists; otherwise no
            // instruction document is assigned here.
            if (linkedReportSaveOptionsViewModel.AppendInstructions)
            {
                string instructionFileLocation = linkedReportSaveOptionsViewModel.GetInstructionFile();
				if (File.Exists(instructionFileLocation))
                {
                    pdfBuilder.AppendInstructionsPdfDocument = SolreTro.DocumentProcessing.PdfDocumentUtility.GetPdfDocument(instructionFileLocation);
                    pdfBuilder.AppendInstructionsPdfDocument.FileItemName = Properties.Resources.InstructionsText;
                }
            }
            if (linkedReportSaveOptionsViewModel != null)
            {
                // FirstPage and FirstAndLastPages both limit the citation search and only AllPages
                // turns the limit off; any other value leaves LimitCitationPageSearch as it was.
                switch (linkedReportSaveOptionsViewModel.CitationSearchOption)
                {
                    case CitationSearchOption.FirstPage:
                        pdfBuilder.LimitCitationPageSearch = true;
                        break;
                    case CitationSearchOption.FirstAndLastPages:
                        pdfBuilder.LimitCitationPageSearch = true;
                        break;
                    case CitationSearchOption.AllPages:
                        pdfBuilder.LimitCitationPageSearch = false;
                        break;
                }

                pdfBuilder.PdfDocumentInfo = linkedReportSaveOptionsViewModel.GetPdfDocumentInfo();
            }
            else
            {
                pdfBuilder.PdfDocumentInfo = new SolreTro.Documents.Pdf.PdfDocumentInfo();
                pdfBuilder.PdfDocumentInfo.Title = Path.GetFileNameWithoutExtension(fileSaveLocation);
            }


            // Cited item pages are stamped for every naming type except MergeBatesNumber.
            if (linkedReportSaveOptionsViewModel.FileItemNameType == FileItemNameType.MergeBatesNumber)
            {
                pdfBuilder.StampCitedItemPages = false;
            }
            else
            {
                pdfBuilder.StampCitedItemPages = true;
            }

            pdfBuilder.AddBookmarksToFinalDocument = linkedReportSaveOptionsViewModel.BookmarkReport;
			pdfBuilder.PdfDocumentResize = linkedReportSaveOptionsViewModel.PdfDocumentPageSizeType;

            pdfBuilder.UseCompression = linkedReportSaveOptionsViewModel.UseCompression;
        }

        /// <summary>
        /// File.Copy overwrites a file with this name already in the output folder, so a second
        /// export to the same folder replaces it.
        /// </summary>
        public static void ExportInstructionsOption(this LinkedReportSaveOptionsViewModel linkedReportSaveOptionsViewModel)
        {
            // The copy is named "Linked Report Instructions" plus the source file's extension and
            // placed in FileOutputPath; for example, a source ending in .pdf becomes Linked Report
            // Instructions.pdf.
            if (linkedReportSaveOptionsViewModel.ExportInstructions)
            {
                string instructionsFileLocation = linkedReportSaveOptionsViewModel.GetInstructionFile();
                string newInstructionsFileName = "Linked Report Instructions";
                string extension = Path.GetExtension(instructionsFileLocation);
                string newInstructionsFileLocation = Path.Combine(linkedReportSaveOptionsViewModel.FileOutputPath, newInstructionsFileName + extension);
                System.IO.File.Copy(instructionsFileLocation, newInstructionsFileLocation, true);
            }
        }
    }
}
