/*
 * Checks that report folders have the layout a linked report needs, then prepares one folder's
 * report for PDF building. Inspect walks either the selected folder or each of its subfolders. For
 * each folder it appends a Folder result with child findings to Results, and AllowAnalysis then
 * follows from whether any top-level result is flagged. Analize needs a prior Inspect and runs one
 * itself if there was none. It then re-checks one folder without logging, loads the report text
 * and output stream into the given PdfBuilder, registers citations for attachment PDFs and records
 * an export file name. All findings go to the shared Results collection, which HasIssues reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.RadDocumentPdfExport;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Reporting.ViewModels
{
    public class LinkedReportGeneratorInspectionViewModel : ViewModelBase
    {
        /// <summary>
        /// Set by Inspect so that Analize runs the full inspection on its own at most once.
        /// </summary>
        private bool inspected;
        private ObservableCollection<InspectionResult> results;
        /// <summary>
        /// When true, ReportDirectory is a parent whose subfolders are each a report folder; when
        /// false, it is itself the report folder.
        /// </summary>
        private bool parentFolderOption;
        private bool allowAnalysis;
        private bool allowGeneration;

        public LinkedReportGeneratorInspectionViewModel()
        {

        }
        public LinkedReportGeneratorInspectionViewModel(DirectoryInfo reportDirectory)
        {
            ReportDirectory = reportDirectory;
        }
        public DirectoryInfo ReportDirectory { get; }

        public ObservableCollection<InspectionResult> Results
        {
            get { return results; }
            set { ChangeProperty(ref results, value); }
        }
        public bool ParentFolderOption
        {
            get { return parentFolderOption; }
            set { ChangeProperty(ref parentFolderOption, value); }
        }

        /// <summary>
        /// Issue exists
        /// </summary>
        public bool HasIssues
        {
            // Reads only top-level entries, which works because a Folder entry is flagged whenever
            // any of its children is. Results is null until Inspect runs or a caller assigns it,
            // so reading this earlier throws.
            get { return Results.Any(o => o.Issue); }
        }
        public bool AllowAnalysis
        {
            get { return allowAnalysis; }
            set { ChangeProperty(ref allowAnalysis, value); }
        }
        public bool AllowGeneration
        {
            get { return allowGeneration; }
            set { ChangeProperty(ref allowGeneration, value); }
        }
        public void Inspect()
        {
            inspected = true;
            // Each call starts a fresh collection, so earlier findings are dropped.
            Results = new ObservableCollection<InspectionResult>();
            // A parent folder with no subfolders adds nothing, which leaves Results empty,
            // HasIssues false and AllowAnalysis true. A null or missing parent falls through to
            // the single-folder check, which reports it.
            if (ParentFolderOption && ReportDirectory != null && ReportDirectory.Exists)
            {
                foreach (DirectoryInfo subdirectory in ReportDirectory.GetDirectories())
                {
                    Inspect(subdirectory);
                }
            }
            else
            {
                Inspect(ReportDirectory);
            }
            AllowAnalysis = !HasIssues;
        }
        private LinkedReportInspectionDirectoryViewModel Inspect(DirectoryInfo directoryInfo)
        {
            return Inspect(directoryInfo, false);
        }
        /// <summary>
        /// Checks one report folder and returns what it learned; the path fields stay null for any
        /// check that failed. With doNotLogResults set, the folder entry and the null or missing
        /// directory issues are kept out of Results, but the child checks still run on the
        /// unattached entry.
        /// </summary>
        private LinkedReportInspectionDirectoryViewModel Inspect(DirectoryInfo directoryInfo, bool doNotLogResults)
        {
            LinkedReportInspectionDirectoryViewModel linkedReportInspectionDirectory = new LinkedReportInspectionDirectoryViewModel();
            if (directoryInfo == null)
            {
                if (!doNotLogResults) Results.Add(new InspectionResult("Issue", "Directory not selected", true));
                return linkedReportInspectionDirectory;
            }
            if (!directoryInfo.Exists)
            {
                if (!doNotLogResults) Results.Add(new InspectionResult("Issue", "Directory not found - " + directoryInfo.FullName, true));
                return linkedReportInspectionDirectory;
            }

            // Every file at the top level counts, so the report must be the only file there; zero
            // files and two files are both issues.
            FileInfo[] filesList = directoryInfo.GetFiles();

            InspectionResult folderResult = new InspectionResult("Folder", directoryInfo.Name);
            folderResult.ChildResults = new ObservableCollection<InspectionResult>();
            if (!doNotLogResults) Results.Add(folderResult);
           
            if (filesList.Length == 0)
            {
                folderResult.ChildResults.Add(new InspectionResult("Issue", "File not found in Report Folder - unable to identify report", true));
            }
            else if (filesList.Length > 1)
            {
                folderResult.ChildResults.Add(new InspectionResult("Issue", "More than one file in Report Folder - unable to identify report", true));
            }
            else
            {
                linkedReportInspectionDirectory.ReportFilePath = filesList[0].FullName;
                // Lower-casing lets "Report.PDF" match ".pdf".
                linkedReportInspectionDirectory.ReportFilePathExt = Path.GetExtension(linkedReportInspectionDirectory.ReportFilePath).ToLower();
                
                if (linkedReportInspectionDirectory.ReportFilePathExt == ".pdf" ||
                    linkedReportInspectionDirectory.ReportFilePathExt == ".xaml")
                {
                    linkedReportInspectionDirectory.ReportFileName = Path.GetFileNameWithoutExtension(linkedReportInspectionDirectory.ReportFilePath);
                    folderResult.ChildResults.Add(new InspectionResult("File Type", linkedReportInspectionDirectory.ReportFilePathExt));
                    folderResult.ChildResults.Add(new InspectionResult("File Name", linkedReportInspectionDirectory.ReportFileName));
                }
                else
                {
                    folderResult.ChildResults.Add(new InspectionResult("Issue", "Report not in expected format of .pdf or .xaml", true));
                }

            }

            // Exactly one child directory is taken as the attachment folder.
            DirectoryInfo[] directories = directoryInfo.GetDirectories();
            if (directories.Length > 1)
            {
                folderResult.ChildResults.Add(new InspectionResult("Issue", "More than one child directory in Report Folder - unable to identify attachment directory", true));
            }
            else if (directories.Length == 0)
            {
                folderResult.ChildResults.Add(new InspectionResult("Issue", "No child directory in Report Folder - unable to identify attachment directory", true));
            }
            else
            {
                DirectoryInfo subdirectory = directories[0];
                linkedReportInspectionDirectory.AttachmentFolder = subdirectory;
                // This counts child folders, not files. The attachment folder must be flat, so any
                // value above zero is an issue, and its file count is reported as Citation Files
                // instead.
                linkedReportInspectionDirectory.AttachmentCount = subdirectory.GetDirectories().Length;
                if (linkedReportInspectionDirectory.AttachmentCount > 0)
                {
                    folderResult.ChildResults.Add(new InspectionResult("Issue", "Attachment Folder can not have any child folders", true));
                }
                else
                {
                    folderResult.ChildResults.Add(new InspectionResult("Citation Files", subdirectory.GetFiles().Length.ToString()));
                }
            }
            // A clean folder "Case1" is shown as "Case1-No Issues"; otherwise the Folder entry
            // itself is flagged so HasIssues sees it.
            if (!folderResult.ChildResults.Any(o => o.Issue))
            {
                folderResult.Name += "-No Issues";
            }
            else
            {
                folderResult.Issue = true;
            }
            return linkedReportInspectionDirectory;
        }
        /// <summary>
        /// Returns null when the current Results hold a flagged entry. The directory passed in is
        /// re-checked silently, and a new, unflagged Folder entry for it collects the analysis
        /// steps.
        /// </summary>
        public LinkedReportInspectionDirectoryViewModel Analize(PdfBuilder pdfBuilder, DirectoryInfo reportDirectory, LinkedReportSaveOptionsViewModel linkedReportSaveOptionsViewModel, string saveFolderLocation)
        {
            if (!inspected)
            {
                Inspect();
            }
            if (HasIssues)
            {
                return null;
            }
            // Run silently so the folder's inspection findings are not listed a second time
            // beneath the analysis entry.
            LinkedReportInspectionDirectoryViewModel linkedReportInspectionDirectory = Inspect(reportDirectory, true);
            linkedReportInspectionDirectory.SaveFolderPath = saveFolderLocation;

            InspectionResult inspectionResult = new InspectionResult("Folder", reportDirectory.Name);
            inspectionResult.ChildResults = new ObservableCollection<InspectionResult>();
            Results.Add(inspectionResult);
            if (linkedReportInspectionDirectory.ReportFilePathExt == ".xaml")
            {
                // The XAML branch round-trips the document. It is imported, its plain text is kept
                // for citation search, it is written back as XAML to a temp file in ReportData,
                // and it is rendered to PDF in a second temp file in ReportDataOutput.
                pdfBuilder.ReportData = new FileStream(Path.GetTempFileName(), FileMode.OpenOrCreate);

                IDocumentFormatProvider provider = DocumentFormatProvidersManager.GetProviderByExtension("xaml");
                RadDocument radDocument;
                using (Stream input = File.OpenRead(linkedReportInspectionDirectory.ReportFilePath))
                {
                    radDocument = provider.Import(input);
                    linkedReportInspectionDirectory.ReportText = radDocument.GetAllText();

                    provider.Export(radDocument, pdfBuilder.ReportData);

                    pdfBuilder.ReportDataOutput = new FileStream(Path.GetTempFileName(), FileMode.OpenOrCreate);
                    RadDocumentPdfExport.RadDocumentPdfExport.ExportToPdfStream(radDocument, pdfBuilder.ReportDataOutput);
                    inspectionResult.ChildResults.Add(new InspectionResult("Report", "Report Added"));
                    inspectionResult.ChildResults.Add(new InspectionResult("Report", "PDF Report Created"));
                }
            }
            else if (linkedReportInspectionDirectory.ReportFilePathExt == ".pdf")
            {
                // A PDF report is used as is: its text is read for citation search, and the
                // original file is opened read-only as the output stream.
                PdfDocument pdfDocument = PdfDocumentUtility.GetPdfDocument(linkedReportInspectionDirectory.ReportFilePath, true);
                linkedReportInspectionDirectory.ReportText = pdfDocument.DocumentText;

                pdfBuilder.ReportDataOutput = File.OpenRead(linkedReportInspectionDirectory.ReportFilePath);
                inspectionResult.ChildResults.Add(new InspectionResult("Report", "PDF Report Added"));
            }
            
            bool searchForCitations = false;
            // Files are marked for citation search only when the builder limits page search and a
            // search option other than None is chosen.
            if (pdfBuilder.LimitCitationPageSearch && linkedReportSaveOptionsViewModel.CitationSearchOption != Word.FormatProviders.CitationSearchOption.None)
            {
                searchForCitations = true;
            }

            string filePath = string.Empty, fileName = string.Empty;
            linkedReportInspectionDirectory.FilesForReport = new List<LinkedReportFile>();
            foreach (FileInfo fileInfo in linkedReportInspectionDirectory.AttachmentFolder.GetFiles())
            {
                fileName = Path.GetFileNameWithoutExtension(fileInfo.FullName);
                filePath = fileInfo.FullName;
                // Citations are registered only when AddIfNotPresent reports the file as newly
                // added. Non-PDF files go through the same add but get no citations.
                if (linkedReportInspectionDirectory.FilesForReport.AddIfNotPresent(
                    new LinkedReportFile { FilePath = fileInfo.FullName, FileItemName = fileName, SearchForCitations = searchForCitations }))
                {
                    if (filePath.IsPDFFile())
                    {
                        PdfDocument pdfDocument = PdfDocumentUtility.GetPdfDocument(filePath);


                        #region Single Page PDF without Page Ref
                        // The bare file name cites the whole file and points at page 1.
                        pdfBuilder.PdfDocumentCitations.Add(new PdfDocumentCitation { CitationReference = fileName, FilePath = filePath, PageNumber = 1 });
                        #endregion Single Page PDF without Page Ref

                        #region Single Page PDF with Page Ref
                        // One reference per page, like "Doc1pg1" to "Doc1pg3" for a 3-page file.
                        // Each one points to its own page.
                        for (int i = 1; i < pdfDocument.PageCount + 1; i++)
                        {
                            pdfBuilder.PdfDocumentCitations.Add(new PdfDocumentCitation { CitationReference = $"{fileName}pg{i}", FilePath = filePath, PageNumber = i });
                        }
                        #endregion Single Page PDF with Page Ref
                    }
                }
            }
            inspectionResult.ChildResults.Add(new InspectionResult("Supporting Files", linkedReportInspectionDirectory.FilesForReport.Count.ToString()));

            // The title is replaced only while it still holds this placeholder text, so a title
            // set to anything else is kept.
            if (pdfBuilder.PdfDocumentInfo.Title == "CheckAfterSet")
            {
                pdfBuilder.PdfDocumentInfo.Title = linkedReportInspectionDirectory.ReportFileName;
            }


            // For a report named "Smith" this gives "Smith_Report.pdf" in the save folder. If that
            // file exists, a GUID is appended after "Smith_Report" and before ".pdf". The name is
            // checked only at this point.
            linkedReportInspectionDirectory.ReportExportFileName = Path.Combine(linkedReportInspectionDirectory.SaveFolderPath, linkedReportInspectionDirectory.ReportFileName + "_Report.pdf");

            if (File.Exists(linkedReportInspectionDirectory.ReportExportFileName))
            {
                linkedReportInspectionDirectory.ReportExportFileName = Path.Combine(linkedReportInspectionDirectory.SaveFolderPath, $"{linkedReportInspectionDirectory.ReportFileName}_Report{Guid.NewGuid()}.pdf");
            }
            inspectionResult.ChildResults.Add(new InspectionResult("Export File Location", linkedReportInspectionDirectory.SaveFolderPath)); 

            // Each citation, including the per-page ones, is searched for in the report text, and
            // only those found at least once are listed with their hit counts.
            foreach (PdfDocumentCitation pdfCitationReference in pdfBuilder.PdfDocumentCitations)
            {
                var locator = linkedReportInspectionDirectory.ReportText.AllIndexesOf(pdfCitationReference.CitationReference);
                if (locator != null && locator.Any())
                {
                    inspectionResult.ChildResults.Add(new InspectionResult("Citation Found", $"{pdfCitationReference.CitationReference} - Count: {locator.Count()}"));
                }
            }
            return linkedReportInspectionDirectory;
        }
    }
}
