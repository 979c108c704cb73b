/*
 * Exports a rich-text report as a "linked PDF", with the cited source files attached and
 * cross-referenced from the report pages. Export wires diagnostics to the progress reporter and
 * runs the pipeline. The pipeline works on a deep copy of the document: it turns web-source
 * citations into hyperlinks, writes XAML and a body PDF to temporary files, and builds the
 * bookmark tree from the TOC field. It then gathers the cited local files and their page citations
 * into the PdfBuilder, which produces the final output. Progress and render warnings go to the
 * optional BackgroundWorker when it reports progress.
 */
using AutoMapper.Configuration.Annotations;
using SolreTro.DataTypes.Extensions;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.RadDocumentPdfExport;
using SolreTro.Reports.Dto;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows;
using System.Windows.Documents.Serialization;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model.BibliographicReferences;


namespace SolreTro.Windows.Reporting.FormatProviders
{
    /// <summary>
    /// Telerik export provider that builds a linked PDF from a RadDocument. FileLocation,
    /// LinkedReportSaveOptionsViewModel and BibliographicSources must be set before Export, because
    /// the pipeline reads them without null checks. Import is not supported.
    /// </summary>
    public class LinkedPDFDocumentFormatProvider : Telerik.Windows.Documents.FormatProviders.IDocumentFormatProvider, IConfigurablePdfFormatProvider
    {
        public LinkedPDFDocumentFormatProvider()
        {
            // Gives ExportSettings a non-null default until a caller replaces it.
            pdfExportSettings = new PdfExportSettings();
        }

        public string Name => "Linked PDF";

        public string FilesDescription => "";

        public string FileLocation { get; set; }

        public LinkedReportSaveOptionsViewModel LinkedReportSaveOptionsViewModel { get; set; }

        /// <summary>
        /// Source view models used to find web citations and to choose which files become
        /// attachments.
        /// </summary>
        public ICollection<BibliographicSourceViewModel> BibliographicSources { get; set; }
        /// <summary>
        /// When true, no files are attached and the instructions step is turned off.
        /// </summary>
        public bool CitationsHidden { get; set; }
        /// <summary>
        /// Root of the table-of-contents tree; a root with Order 0 acts only as a container for its
        /// children.
        /// </summary>
        public OpenXml.Office.Word.TOCField TOCField { get; set; }

        public BackgroundWorker BackgroundWorker { get; set; }

        /// <summary>Result of the last body PDF export to the temp file.</summary>
        public DocxPdfRenderResult LastPdfRenderResult { get; private set; }

        /// <summary>
        /// The single extension this provider registers under, used when looking up providers by
        /// extension.
        /// </summary>
        public IEnumerable<string> SupportedExtensions => new List<string>() { "linkedpdf" };

        public bool CanImport => false;

        public bool CanExport => true;

        private PdfExportSettings pdfExportSettings;

        public PdfExportSettings ExportSettings
        {
            get
            {
                return pdfExportSettings;
            }
            set
            {
                pdfExportSettings = value;
            }
        }

        public void Export(Telerik.Windows.Documents.Model.RadDocument document, Stream output)
        {
            ReportExportProgress(Properties.Resources.LinkedReportStatusStart);

            // Routes diagnostic trace lines into the same progress channel as the status messages.
            LinkedPdfExportDiagnostics.ProgressReporter = line => ReportExportProgress(line);
            try
            {
                ExportLinkedPdf(document, output);
            }
            finally
            {
                // Cleared in finally so a failed export does not leave the static reporter
                // pointing at this instance's worker.
                LinkedPdfExportDiagnostics.ProgressReporter = null;
            }
        }

        /// <summary>
        /// Runs the whole pipeline in order: bookmarks, copy and citation rewrite, XAML and body
        /// PDF, TOC update, attachment and citation lists, logo pages, final assembly. The later
        /// stages rely on state the earlier ones leave in pdfBuilder.
        /// </summary>
        private void ExportLinkedPdf(Telerik.Windows.Documents.Model.RadDocument document, Stream output)
        {
            Telerik.Windows.Documents.FormatProviders.IDocumentFormatProvider provider;
            Telerik.Windows.Documents.Model.RadDocument copyOfRadDocument;

            PdfBuilder pdfBuilder = new PdfBuilder();
            pdfBuilder.CitedItemDescription = "Citations";

            // Set the Pdf Builder options
            pdfBuilder.LoadOptions(LinkedReportSaveOptionsViewModel, FileLocation);

            //
            // Create the Bookmark entries
            //
            if (TOCField != null)
            {
                // With Order 0 the root is only a container, so each child becomes a top-level
                // bookmark; otherwise the root itself is the single top entry.
                if (TOCField.Order == 0)
                {
                    foreach (OpenXml.Office.Word.TOCField field in TOCField.ChildFields)
                    {
                        AddBookmarkEntries(pdfBuilder.BookmarkEntries, field);
                    }
                }
                else
                {
                    AddBookmarkEntries(pdfBuilder.BookmarkEntries, TOCField);
                }
            }
            
            // Create a temporary file
            pdfBuilder.ReportData = new FileStream(Path.GetTempFileName(), FileMode.OpenOrCreate);

            //
            // Convert to Xaml to reduce the file size 
            //
            provider = Telerik.Windows.Documents.FormatProviders.DocumentFormatProvidersManager.GetProviderByExtension("xaml");

            // use a copy of the document, because we change the BibliographicCitationStyle below. 
            copyOfRadDocument = (Telerik.Windows.Documents.Model.RadDocument)document.CreateDeepCopy();
            // The style is assigned again on the copy so that the citation rewrite and
            // GetCitationReference format with the same style as the source document.
            copyOfRadDocument.SelectedBibliographicStyle = document.SelectedBibliographicStyle;

            LinkedPdfExportDiagnostics.TraceRadDocumentStage("1. RadDocument (source)", copyOfRadDocument);

            //
            // Replace citations of web sources with hyperlinks to the source
            // 
            if (copyOfRadDocument.SelectedBibliographicStyle is InvestigationReferenceStyle investigationReferenceStyle)
            {
                // temporal rad editor to be able to delete selected rangeStartAnnotation
                Telerik.Windows.Documents.Model.RadDocumentEditor editor = new Telerik.Windows.Documents.Model.RadDocumentEditor(copyOfRadDocument);
                // Turned off so that deleting citation fields inside read-only ranges is not
                // blocked.
                editor.RespectReadOnlyRanges = false;

                // we are only interested in web sources
                var webSources = BibliographicSources
                    .Where(b => b.GetCitationFileType() == OpenXml.CitationType.WebAddress);
                
                // for each citations, we check if we have a corresponding source with type web
                foreach (Telerik.Windows.Documents.Model.FieldRangeStart f in copyOfRadDocument.EnumerateChildrenOfType<Telerik.Windows.Documents.Model.FieldRangeStart>().Where(f =>
                {
                    // A field start qualifies only when its field is a CitationField whose
                    // SourceName matches the TagName of a web source.
                    Telerik.Windows.Documents.Model.Field field = f.Field;
                    return field is Telerik.Windows.Documents.Model.CitationField citationField &&
                        webSources.Any(s => s.TagName == citationField.SourceName);
                }).ToList())
                {
                    // if we have a match, replace the citation with a hyperlink
                    var citationField = f.Field as Telerik.Windows.Documents.Model.CitationField;
                    if (citationField != null)
                    {
                        // The link opens the first matching web source's URL in a new window.
                        var citationLink = new Telerik.Windows.Documents.Model.HyperlinkInfo()
                        {
                            NavigateUri = webSources.First(s => s.TagName == citationField.SourceName).URL,
                            Target = Telerik.Windows.Documents.Model.HyperlinkTargets.Blank,
                            IsAnchor = false,
                        };

                        // delete citation
                        copyOfRadDocument?.CaretPosition.MoveToDocumentElementStart(f);
                        // Selects the whole field range, from start to end annotation, so that
                        // Delete removes the complete citation.
                        editor.Document.Selection.SelectAnnotationRange(f);
                        editor.Delete(false);

                        // insert text for web source
                        var vm = BibliographicSources.SingleOrDefault(s => s.TagName == citationField.SourceName);
                        if (vm != null)
                        {
                            // The display text comes from the source as held by the original
                            // document, formatted by the investigation reference style.
                            var source = document.BibliographicSources.FirstOrDefault(o => o.TagName == vm.TagName);
                            var text = investigationReferenceStyle.GetCitation(source);
                            editor.InsertHyperlink(citationLink, text);
                        }
                    }
                }
            }

            XamlFormatProvider xamlProvider = provider as XamlFormatProvider;
            if (xamlProvider != null)
            {
                // Only a XamlFormatProvider receives the allowed-assembly configuration; other
                // providers are used as they are.
                XamlFormatProviderUtility.ConfigureAllowedAssemblies(xamlProvider);
            }

            // remove reference styles before we export

            var bibliographicReferenceStyleBase = copyOfRadDocument.SelectedBibliographicStyle;
            // The style is taken off for the XAML and PDF exports and put back in the finally
            // block below, so GetCitationReference can use it afterwards.
            copyOfRadDocument.RemoveBibliographicReferenceStyle();

            try
            {
                //
                // Export the body portion of a RadDocument, early as we need the bookmarks.
                //
                provider.Export(copyOfRadDocument, pdfBuilder.ReportData);
                if (pdfBuilder.ReportData.CanSeek)
                {
                    // Rewinds so that the trace and any later reader start from the first byte.
                    pdfBuilder.ReportData.Position = 0L;
                }

                LinkedPdfExportDiagnostics.TraceStreamStage("2. XAML export (ReportData stream)", pdfBuilder.ReportData);

                //
                // Export the ReportData to a PDF RadDocument
                //
                var pdfOutputPath = Path.GetTempFileName() + ".pdf";
                // FileShare.Read lets other readers open the body PDF while this stream still
                // holds it.
                pdfBuilder.ReportDataOutput = new FileStream(
                    pdfOutputPath,
                    FileMode.Create,
                    FileAccess.ReadWrite,
                    FileShare.Read);

                ReportExportProgress(Properties.Resources.LinkedReportStatusConvertingReportToPdf);

                // The render result is kept in LastPdfRenderResult, and each of its warnings is
                // passed on as a progress line.
                LastPdfRenderResult = copyOfRadDocument.ExportToPdfStream(pdfBuilder.ReportDataOutput);
                if (LastPdfRenderResult != null && LastPdfRenderResult.HasWarnings)
                {
                    foreach (var warning in LastPdfRenderResult.Warnings)
                    {
                        ReportExportProgress(warning);
                    }
                }

                if (pdfBuilder.ReportDataOutput.CanSeek)
                {
                    pdfBuilder.ReportDataOutput.Position = 0L;
                }

                LinkedPdfExportDiagnostics.TracePdfStreamStage("3. Report body PDF (ReportDataOutput)", pdfBuilder.ReportDataOutput);
            }
            finally
            {
                // The style that was selected before the export is restored on the copy.
                if (bibliographicReferenceStyleBase != null)
                {
                    // The restore runs only when a style was set; it also runs when an export step
                    // threw.
                    copyOfRadDocument.SelectedBibliographicStyle = bibliographicReferenceStyleBase;
                }
            }

            //
            // Update the Table of Contents
            //
            ReportExportProgress(Properties.Resources.LinkedReportStatusAssemblingLinkedPdf, 0, 100);
            // TOC references are updated only when the TOC has page text to match against.
            if (TOCField != null && !string.IsNullOrEmpty(TOCField.TOCPageText))
            {
                PdfBuilder.UpdateTocReferences(pdfBuilder.BookmarkEntries.ToList(), TOCField.TOCPageText);
            }

            LocalFolder();

            ICollection<LinkedReportFile> linkedReportFiles = new List<LinkedReportFile>();
            List<RelatedStreamContainer> relatedStreamContainers = new List<RelatedStreamContainer>();

            ICollection<BibliographicSourceViewModel> citations = new List<BibliographicSourceViewModel>();

            if (!CitationsHidden)
            {
                if (LinkedReportSaveOptionsViewModel.IncludeAllCitationSources)
                {
                    // Assigns the same collection, not a copy, so every source is a candidate
                    // whether or not it is cited.
                    citations = BibliographicSources;
                }
                else
                {
                    foreach (var o in BibliographicSources.Where(o => o.IsCitationUsed()))
                    {
                        citations.Add(o);
                    }
                }
            }
            else
            {
                // No citations were found in the Report so don't try and add INSTRUcTIONS for missing citations
                LinkedReportSaveOptionsViewModel.AppendInstructions = false;
            }

            // Each source returned by DistinctLinkedFiles is visited in TagName order, so
            // attachments appear in a stable alphabetical order.
            foreach (BibliographicSourceViewModel o in citations.DistinctLinkedFiles().OrderBy(o => o.TagName))
            {
                string linkedFile = o.URL;
                string attachedFileFullName = Path.GetFileName(o.FileName);
                string novusDMSNamelist = string.Empty;

                string fileDescription;

                string fileItemName = string.Empty;
                // TagName and FileName both give the tag name, FileDescription gives the
                // description, and any other value gives the URL. An empty result also falls back
                // to the URL at the check below.
                switch (LinkedReportSaveOptionsViewModel.FileItemNameType)
                {
                    case FileItemNameType.TagName:
                    case FileItemNameType.FileName:
                        fileItemName = o.TagName;
                        break;
                    case FileItemNameType.FileDescription:
                        fileItemName = o.Description;
                        break;
                    default:
                        fileItemName = o.URL;
                        break;
                }

                if (string.IsNullOrEmpty(fileItemName))
                {
                    fileItemName = o.URL;
                }

                CitationFileType citationType = LinkedReportSaveOptionsViewModel.CitationFileType;
                bool searchForCitations = false;
                // Page search is limited only when the builder allows it, the source has
                // citations, and the search option is not AllPages.
                if (pdfBuilder.LimitCitationPageSearch && o.HasCitations && LinkedReportSaveOptionsViewModel.CitationSearchOption != CitationSearchOption.AllPages)
                {
                    searchForCitations = true;
                }

                bool fileAddedToList = false;
                // Attachments are collected only for local files; for any other type
                // fileAddedToList stays false, so no citations are recorded and no final PDF is
                // assembled.
                if (LinkedReportSaveOptionsViewModel.CitationFileType == CitationFileType.LocalFile)
                {
                    // Resolves the path of the cached copy of the source, which becomes both the
                    // attachment path and the citation file path.
                    novusDMSNamelist = o.CacheFileLocation(LinkedReportSaveOptionsViewModel.CitationReportFile, LinkedReportSaveOptionsViewModel.StorageApplicaitonName);
                    string extension = Path.GetExtension(o.URL);

                    // Take the document description field and add to the description 
                    fileDescription = o.Description;
                    string embedFileName = o.TagName + extension;

                    // The citations below are recorded only when this call reports that the file
                    // was added.
                    fileAddedToList = linkedReportFiles.AddIfNotPresent(new LinkedReportFile()
                    {
                        FilePath = novusDMSNamelist,
                        EmbedFileName = embedFileName,
                        FileItemName = fileItemName,
                        FileDescription = o.Description,
                        SearchForCitations = searchForCitations
                    });
                }


                if (fileAddedToList)
                {

                    //
                    // Add the details of any found citations
                    //
                    if (LinkedReportSaveOptionsViewModel.CitationSearchOption == CitationSearchOption.AllPages)
                    {
                        // Under AllPages, every citation that shares this URL adds an entry at its
                        // own PageNumber.
                        foreach (BibliographicSourceViewModel bibliographicSourceViewModel in citations.Where(o => o.URL == linkedFile))
                        {
                            pdfBuilder.PdfDocumentCitations.Add(new PdfDocumentCitation()
                            {
                                CitationReference = GetCitationReference(copyOfRadDocument, bibliographicSourceViewModel),
                                FilePath = novusDMSNamelist,
                                PageNumber = bibliographicSourceViewModel.PageNumber
                            });
                        }
                    }
                    else
                    {
                        // Otherwise Pages must parse as an integer; for example "12" adds an entry
                        // for page 1 and then one for each of pages 1 to 12. A non-numeric value
                        // adds nothing.
                        if (int.TryParse(o.Pages, out int numberOfPages))
                        {
                            var citationReferenceTagName = GetCitationReference(copyOfRadDocument, o);

                            pdfBuilder.PdfDocumentCitations.Add(new PdfDocumentCitation()
                            {
                                CitationReference = citationReferenceTagName,
                                FilePath = novusDMSNamelist,
                                PageNumber = 1
                            });

                            for (int pageCount = 1; pageCount <= numberOfPages; pageCount++)
                            {
                                string formatPageNumber = pageCount.ToString().PadLeft(numberOfPages.ToString().Length, '0');
                                pdfBuilder.PdfDocumentCitations.Add(new PdfDocumentCitation()
                                {
                                    CitationReference = citationReferenceTagName,
                                    FilePath = novusDMSNamelist,
                                    PageNumber = pageCount
                                });
                            }
                        }
                    }
                }
            }

            // Set up the Font
            pdfBuilder.StampFont = LinkedReportSaveOptionsViewModel.StampFontType;

            //
            // Add any requried Logo
            //
            if (LinkedReportSaveOptionsViewModel.AddLogoToReportPages)
            {
                pdfBuilder.AddLogoToReportPages = true;
                pdfBuilder.LogoFilePath = LinkedReportSaveOptionsViewModel.LogoFilePath;
                pdfBuilder.LogoPages = new List<int>();
                // Logo pages run from ReportPages + 1 to ReportFinalPages; for example 3 and 7
                // give pages 4, 5, 6 and 7, and an empty range gives an empty list.
                for (int page = LinkedReportSaveOptionsViewModel.ReportPages + 1; page < LinkedReportSaveOptionsViewModel.ReportFinalPages + 1; page++)
                {
                    pdfBuilder.LogoPages.Add(page);
                }
            }

            //
            // Convert and save the linked report
            //
            if (LinkedReportSaveOptionsViewModel.CitationFileType == CitationFileType.LocalFile)
            {
                // Combines the body PDF, bookmarks, citations and attachments into the caller's
                // stream, passing the worker on for progress.
                pdfBuilder.ConvertToLinkedReport(linkedReportFiles, output, BackgroundWorker);
                if (output.CanSeek)
                {
                    output.Position = 0L;
                }

                LinkedPdfExportDiagnostics.TracePdfStreamStage("4. Final linked PDF (output)", output);
            }

            //
            // Output the CitationsFound
            //
            if (!CitationsHidden)
            {
                // Runs only when citations were exported, after the output has been written.
                LinkedReportSaveOptionsViewModel.ExportInstructionsOption();
            }
        }

        /// <summary>
        /// Returns the tagname with CitationStyle applied in string format or tagname if no citation is found
        /// </summary>
        /// <param name="document"></param>
        /// <param name="bibliographicSourceViewModel"></param>
        /// <returns></returns>
        private string GetCitationReference(Telerik.Windows.Documents.Model.RadDocument document, BibliographicSourceViewModel bibliographicSourceViewModel)
        {
            // The tag name is the fallback when the document has no source with that tag.
            var citationReferenceTagName = bibliographicSourceViewModel.TagName;

            BibliographicSource bibliographicSource = document.BibliographicSources
                .Where(item => item.TagName == bibliographicSourceViewModel.TagName)
                .FirstOrDefault();

            if (bibliographicSource != null)
            {
                // Formats through the document's current style, so the style must already be
                // restored on the copy when this is called.
                citationReferenceTagName = document.SelectedBibliographicStyle.GetCitation(bibliographicSource);

                citationReferenceTagName = citationReferenceTagName.Replace("\u00A0", " ");
            }

            return citationReferenceTagName;

        }

        /// <summary>
        /// Report the status of the report generation back to the user
        /// </summary>
        /// <param name="stepText"></param>
        private void ReportExportProgress(string stepText, int stepNumber = 0, int stepProgress = 0)
        {
            // Does nothing without a worker, or when the worker does not report progress.
            if (BackgroundWorker is not null && BackgroundWorker.WorkerReportsProgress == true)
            {
                ReportProgress reportProgress = new ReportProgress()
                {
                    StepNumber = stepNumber,
                    StepProgress = stepProgress,
                    StepText = stepText
                };

                // The percentage argument is always 0; the step number, progress and text travel
                // in the ReportProgress object passed as user state.
                BackgroundWorker.ReportProgress(0, reportProgress);
            }
        }

        /// <summary>
        /// Recursive call to add the TofCField to the bookmarks
        /// </summary>
        /// <param name="bookmarkEntries"></param>
        /// <param name="tOCField"></param>
        private void AddBookmarkEntries(
            ICollection<BookmarkEntry> bookmarkEntries,
            OpenXml.Office.Word.TOCField tOCField)
        {
            // Each TOC node becomes one bookmark with the same text and order, and its children
            // nest under that bookmark's ChildBookmarkEntries, so the bookmark tree mirrors the
            // TOC tree.
            BookmarkEntry bookmarkEntry = new BookmarkEntry()
            {
                Description = tOCField.Text,
                Order = tOCField.Order
            };

            bookmarkEntries.Add(bookmarkEntry);

            // Leaf nodes may have null ChildFields, so the recursion stops there.
            if (tOCField.ChildFields is not null)
            {
                foreach (OpenXml.Office.Word.TOCField childTOCField in tOCField.ChildFields)
                {
                    AddBookmarkEntries(
                        bookmarkEntry.ChildBookmarkEntries, childTOCField);
                }
            }
        }

        public byte[] Export(Telerik.Windows.Documents.Model.RadDocument document)
        {
            // Writes into an in-memory stream and returns all of its bytes.
            using (MemoryStream files = new MemoryStream())
            {
                Export(document, files);
                return files.ToArray();
            }
        }

        public string GetDocumentFolderLocation()
        {
            // Directory part of FileLocation.
            return Path.GetDirectoryName(FileLocation);
        }

        public string LocalFolder()
        {
            // For example, a FileLocation of Reports\Case.docx gives Reports\Case-CitationSources.
            return Path.Combine(GetDocumentFolderLocation(), Path.GetFileNameWithoutExtension(FileLocation) + "-CitationSources");
        }

        public Telerik.Windows.Documents.Model.RadDocument Import(Stream input)
        {
            // Always throws, in line with CanImport being false.
            throw new NotSupportedException();
        }

        public Telerik.Windows.Documents.Model.RadDocument Import(byte[] input)
        {
            // Always throws, in line with CanImport being false.
            throw new NotSupportedException();
        }
    }
}
