/*
 * Assembles a linked PDF report. The builder's rendered report stream is loaded first. Each
 * related file is then either appended as pages or attached as an embedded file, and the result is
 * merged, bookmarked, optionally OCR'd, passed through link, stamp and logo steps, and saved to
 * the output stream. The LinkedReportFile overloads turn file paths into RelatedStreamContainer
 * objects and hand them to the container-based overload, which does the work. While appending,
 * AddBookmarkEntries gives each cited page a global page number and records it in two shared
 * dictionaries, one keyed by page key description and one by citation reference; both are read
 * only after the merge. SetBookmarks then writes the collected BookmarkEntry tree into the merged
 * document recursively, and progress goes out as numbered steps when a BackgroundWorker is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using GdPicture14;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;

namespace SolreTro.DocumentProcessing
{
    /// <summary>
    /// Provides extension methods for the PdfBuilder class.
    /// </summary>
    public static class PdfBuilderExtensions
    {
        #region ConvertToLinkedReport

        #region PdfLinkedReportFile

        /// <summary>
        /// Convenience overload with no progress reporting and the default creator; the three short
        /// LinkedReportFile overloads all forward to the five-argument one, passing null for
        /// whatever they omit.
        /// </summary>
        public static string[] ConvertToLinkedReport(this PdfBuilder pdfBuilder, IEnumerable<LinkedReportFile> reportFiles, Stream output)
        {
            return ConvertToLinkedReport(pdfBuilder, reportFiles, output, backgroundWorker: null, pdfCreator: null);
        }
        public static string[] ConvertToLinkedReport(this PdfBuilder pdfBuilder, IEnumerable<LinkedReportFile> reportFiles, Stream output, string pdfCreator)
        {
            return ConvertToLinkedReport(pdfBuilder, reportFiles, output, backgroundWorker: null, pdfCreator);
        }
        public static string[] ConvertToLinkedReport(this PdfBuilder pdfBuilder, IEnumerable<LinkedReportFile> reportFiles, Stream output, BackgroundWorker backgroundWorker)
        {
            return ConvertToLinkedReport(pdfBuilder, reportFiles, output, backgroundWorker, pdfCreator: null);
        }
        /// <summary>
        /// Converts each LinkedReportFile into a RelatedStreamContainer and then delegates to the
        /// container overload. A null reportFiles throws ArgumentNullException before any file is
        /// touched.
        /// </summary>
        public static string[] ConvertToLinkedReport(this PdfBuilder pdfBuilder, IEnumerable<LinkedReportFile> reportFiles, Stream output, BackgroundWorker backgroundWorker, string pdfCreator)
        {
            if (reportFiles == null)
            {
                throw new ArgumentNullException(nameof(reportFiles));
            }
            var relatedStreamContainers = new List<RelatedStreamContainer>();
            foreach (LinkedReportFile linkedReportFile in reportFiles)
            {
                // Files that IsPDFFile accepts become page-contributing containers. A null
                // FilePath makes this test false and falls through to the else branch, where
                // File.Exists(null) returns false, so the entry is dropped.
                if (linkedReportFile.FilePath?.IsPDFFile() == true)
                {
                    var pdfDocument = PdfDocumentUtility.GetPdfDocument(linkedReportFile.FilePath);
                    pdfDocument.FileItemName = linkedReportFile.FileItemName;
                    RelatedStreamContainer rsc = pdfDocument.GetRelatedStreamContainer();
                    rsc.SearchForCitations = linkedReportFile.SearchForCitations;
                    relatedStreamContainers.Add(rsc);
                }
                else
                {
                    // Any other existing file becomes an embedded attachment rather than appended
                    // pages. Paths that do not exist are skipped silently, so the container list
                    // can be shorter than the input.
                    if (File.Exists(linkedReportFile.FilePath))
                    {
                        var relatedStreamContainer = RelatedStreamContainer.CreateRelatedStreamContainer(linkedReportFile.FilePath);
                        relatedStreamContainer.FileItemName = linkedReportFile.FileItemName;
                        relatedStreamContainer.EmbedFile = true;
                        // EmbedFileName replaces the container's FileName only when it is
                        // non-empty; otherwise FileName stays as CreateRelatedStreamContainer
                        // returned it.
                        if (!string.IsNullOrEmpty(linkedReportFile.EmbedFileName))
                        {
                            relatedStreamContainer.FileName = linkedReportFile.EmbedFileName;
                        }
                        relatedStreamContainer.SearchForCitations = linkedReportFile.SearchForCitations;
                        // Without a description, the file name minus its extension is used; for
                        // example, a path ending in budget.xlsx gives budget.
                        if (string.IsNullOrEmpty(linkedReportFile.FileDescription))
                        {
                            relatedStreamContainer.EmbedFileDescription = Path.GetFileNameWithoutExtension(linkedReportFile.FilePath);
                        }
                        else
                        {
                            relatedStreamContainer.EmbedFileDescription = linkedReportFile.FileDescription;
                        }
                        relatedStreamContainers.Add(relatedStreamContainer);
                    }
                }
            }
            // The instructions container is prepared here and marked as a primary bookmark, so it
            // gets its own top-level entry and stays out of the stamp and link dictionaries. The
            // container overload appends it after every other container, but only when
            // AppendInstructionsRelatedStreamContainer is non-null.
            if (pdfBuilder.AppendInstructionsToFinalReport && pdfBuilder.AppendInstructionsPdfDocument != null)
            {
                pdfBuilder.AppendInstructionsRelatedStreamContainer = pdfBuilder.AppendInstructionsPdfDocument.GetRelatedStreamContainer();
                pdfBuilder.AppendInstructionsRelatedStreamContainer.PrimaryBookmark = true;
            }
            return ConvertToLinkedReport(pdfBuilder, relatedStreamContainers, output, backgroundWorker, pdfCreator);
        }

        #region Fluent

        /// <summary>
        /// Fluent entry points for callers that already hold RelatedStreamContainer objects; both
        /// pass a null BackgroundWorker, and a null creator is replaced by the default further
        /// down.
        /// </summary>
        public static string[] ConvertToLinkedReport(this PdfBuilder linkedReport, IEnumerable<RelatedStreamContainer> relatedStreams, Stream output)
        {
            return ConvertToLinkedReport(linkedReport, relatedStreams, output, backgroundWorker: null, null);
        }
        public static string[] ConvertToLinkedReport(this PdfBuilder linkedReport, IEnumerable<RelatedStreamContainer> relatedStreams, Stream output, string pdfCreator)
        {
            return ConvertToLinkedReport(linkedReport, relatedStreams, output, backgroundWorker: null, pdfCreator);
        }
        /// <summary>
        /// Core pipeline. pdfBuilder, output, relatedStreams and ReportDataOutput must be non-null,
        /// and ReportDataOutput must be non-empty; each violation throws ArgumentNullException,
        /// including the empty-stream case. relatedStreams is enumerated several times, so it must
        /// yield the same sequence on each pass.
        /// </summary>
        public static string[] ConvertToLinkedReport(this PdfBuilder pdfBuilder, IEnumerable<RelatedStreamContainer> relatedStreams, Stream output, BackgroundWorker backgroundWorker, string pdfCreator)
        {
            if (pdfBuilder == null)
            {
                throw new ArgumentNullException(nameof(pdfBuilder));
            }
            // Check for nulls.
            if (output == null)
            {
                throw new ArgumentNullException(nameof(output));
            }
            if (relatedStreams == null)
            {
                throw new ArgumentNullException(nameof(relatedStreams));
            }
            if (pdfBuilder.ReportDataOutput == null)
            {
                throw new ArgumentNullException(nameof(pdfBuilder.ReportDataOutput), Properties.Resources.ReportStreamIsNullMessage);
            }
            if (pdfBuilder.ReportDataOutput.Length == 0L)
            {
                throw new ArgumentNullException(nameof(pdfBuilder.ReportDataOutput), Properties.Resources.ReportStreamIsEmptyMessage);
            }
            // A null, empty or whitespace creator falls back to the LinkedReport resource text,
            // which SetDocumentProperties later writes into the saved document.
            if (string.IsNullOrWhiteSpace(pdfCreator))
            {
                pdfCreator = Properties.Resources.LinkedReport;
            }
            // Instantiate Variables
            var embeddedFiles = new List<string> { };
            // Every step is reported with a percentProgress of 0 and the real detail carried in
            // the ReportProgress object; only the final report after saving passes 100.
            if (backgroundWorker != null)
            {
                backgroundWorker.ReportProgress(0,
                    new ReportProgress { StepNumber = 1, StepProgress = 0, StepText = Properties.Resources.LinkedReportStatusStart });
            }

            #region Establish Citation Links to PdfDocumentCitations (if any)

            // Citations are grouped by file path and matched to the first container with the same
            // FilePath. A citation whose file has no container, or whose page number has no
            // PageDetail, is ignored. This must run before AddBookmarkEntries, which reads
            // PageDetail.CitationLinks to map each citation reference to its global page.
            var pdfDocumentCitationGroups = pdfBuilder.PdfDocumentCitations.GroupBy(o => o.FilePath);
            foreach (var citations in pdfDocumentCitationGroups)
            {
                RelatedStreamContainer relatedStreamContainer = relatedStreams.FirstOrDefault(o => o.FilePath == citations.Key);
                if (relatedStreamContainer != null)
                {
                    foreach (PdfDocumentCitation pdfDocumentCitation in pdfBuilder.PdfDocumentCitations.Where(o => o.FilePath == citations.Key))
                    {
                        PageDetail pageDetail = relatedStreamContainer.PageDetails.FirstOrDefault(o => o.Number == pdfDocumentCitation.PageNumber);
                        pageDetail?.CitationLinks.Add(pdfDocumentCitation.CitationReference);
                    }
                }
            }

            #endregion


            // pageStampCollection maps a page's KeyDescription to its page number in the merged
            // document, and links maps a citation reference to that page. AddBookmarkEntries fills
            // both, and they are consumed after merging.
            var pageStampCollection = new Dictionary<string, int>();
            var links = new Dictionary<string, int>();
            // globalPageCount holds the number of the last page placed so far in the merged
            // output.
            int globalPageCount = 0;
            // bookmarkOrder counts the per-container entries under the cited-item bookmark. It is
            // passed into AddBookmarkEntries and written back after each call.
            int bookmarkOrder;
            var bookmarkEntries = new List<BookmarkEntry>();

            if (backgroundWorker != null)
            {
                backgroundWorker.ReportProgress(0,
                           new ReportProgress { StepNumber = 1, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusStart });
                backgroundWorker.ReportProgress(0,
                           new ReportProgress { StepNumber = 2, StepProgress = 0, StepText = Properties.Resources.LinkedReportStatusTOC });
            }
            // Adds the root entry (page 1, order 1) first, so bookmarkEntries is not empty below
            // and later top-level orders start at 2.
            AddTocEntriesToBookmarks(bookmarkEntries, pdfBuilder);
            using (var linkedReportDocument = new GdPicturePDF())
            {
                if (backgroundWorker != null)
                {
                    backgroundWorker.ReportProgress(0,
                           new ReportProgress { StepNumber = 2, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusTOC });
                    backgroundWorker.ReportProgress(0,
                               new ReportProgress { StepNumber = 3, StepProgress = 0, StepText = Properties.Resources.LinkedReportStatusLoadingReport });
                }
                // The report stream is loaded into the document that becomes slot 0 of the merge;
                // any status other than OK aborts with InvalidOperationException.
                if (linkedReportDocument.LoadFromStream(pdfBuilder.ReportDataOutput, false) != GdPictureStatus.OK)
                {
                    throw new InvalidOperationException(Properties.Resources.FailedToLoadReportStream);
                }
                if (backgroundWorker != null)
                {
                    backgroundWorker.ReportProgress(0,
                           new ReportProgress { StepNumber = 3, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusLoadingReport });
                    backgroundWorker.ReportProgress(0,
                               new ReportProgress { StepNumber = 4, StepProgress = 0, StepText = Properties.Resources.LinkedReportStatusBuildingBookmarks });
                }
                // Pages of related files are numbered after the report's own pages: with a 10-page
                // report, the first appended page is 11. The report's range, here 1..10, always
                // goes into SearchLinksPageRange.
                globalPageCount = linkedReportDocument.GetPageCount();
                pdfBuilder.SearchLinksPageRange.PageRanges.Add(new PageRange { PageFrom = 1, PageTo = globalPageCount });

                BookmarkEntry fileItemBookmarkEntry = null;
                // The cited-item parent entry is created whenever any container exists, even if
                // AddCitedItemBookmarks is false. In that case AddBookmarkEntries still attaches
                // children to it, but because it is not in bookmarkEntries, SetBookmarks does not
                // write them.
                if (relatedStreams.Count() > 0)
                {
                    int order = bookmarkEntries.Count == 0 ? 1 : bookmarkEntries.Max(o => o.Order) + 1;
                    fileItemBookmarkEntry = new BookmarkEntry
                    {
                        Description = pdfBuilder.CitedItemDescription,
                        PageNumber = globalPageCount + 1,
                        Order = order
                    };
                    if (pdfBuilder.AddCitedItemBookmarks)
                    {
                        bookmarkEntries.Add(fileItemBookmarkEntry);
                    }
                }
                // Append the instructions PDF to the final report (if applicable).
                if (pdfBuilder.AppendInstructionsToFinalReport && pdfBuilder.AppendInstructionsRelatedStreamContainer != null)
                {
                    // The instructions container is placed after all other containers and is
                    // counted in the array size computed next.
                    relatedStreams = relatedStreams.Concat(pdfBuilder.AppendInstructionsRelatedStreamContainer);
                }
                bookmarkOrder = 0;
                // One slot per page-contributing container plus slot 0 for the report. Embedded
                // containers take no slot because they attach to slot 0, and pdfCounter advances
                // only in the non-embedded branch, so it stays within the array.
                GdPicturePDF[] gdPicturePdf = new GdPicturePDF[relatedStreams.Where(o => o.EmbedFile == false).Count() + 1];
                gdPicturePdf[0] = linkedReportDocument;
                // The DisposableContainer keeps every loaded document alive through the merge and
                // disposes them when the block ends.
                using (DisposableContainer dc = new DisposableContainer())
                {
                    if (backgroundWorker != null)
                    {
                        backgroundWorker.ReportProgress(0,
                                new ReportProgress { StepNumber = 4, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusBuildingBookmarks });
                        backgroundWorker.ReportProgress(0,
                                   new ReportProgress
                                   {
                                       StepNumber = 4,
                                       StepProgress = 0,
                                       StepText = Properties.Resources.LinkedReportStatusBuildingContainers
                                   });
                    }
                    dc.Add(gdPicturePdf[0]);
                    for (int i = 1; i < gdPicturePdf.Length; i++)
                    {
                        gdPicturePdf[i] = new GdPicturePDF();
                        dc.Add(gdPicturePdf[i]);
                    }

                    int pdfCounter = 0;
                    int relatedStreamContainerCount = relatedStreams.Count();
                    int containerNumber = 0;
                    foreach (RelatedStreamContainer relatedStreamContainer in relatedStreams)
                    {
                        containerNumber++;
                        // Share of containers handled so far; for example, 2 of 3 gives
                        // Math.Round(66.67) = 67.
                        int percent = Convert.ToInt32(Math.Round((double)containerNumber / relatedStreamContainerCount * 100));
                        if (backgroundWorker != null)
                        {
                            backgroundWorker.ReportProgress(0, new ReportProgress
                            {
                                StepNumber = 4,
                                StepProgress = percent,
                                StepText = string.Format(Properties.Resources.LinkedReportStatusFillingContainers, containerNumber, relatedStreamContainerCount)
                            });
                        }
                        // Embedded files are attached to the report document itself, with FileName
                        // and EmbedFileDescription as the attachment name and description. Failure
                        // is detected through GetStat and reported with the merge-failure message.
                        if (relatedStreamContainer.EmbedFile)
                        {
                            linkedReportDocument.EmbedFile(relatedStreamContainer.Stream, relatedStreamContainer.FileName,
                                            relatedStreamContainer.EmbedFileDescription);
                            if (linkedReportDocument.GetStat() != GdPictureStatus.OK)
                            {
                                throw new InvalidOperationException(Properties.Resources.FailedToMergePDFs);
                            }
                        }
                        else
                        {
                            pdfCounter++;
                            if (gdPicturePdf[pdfCounter].LoadFromStream(relatedStreamContainer.Stream, false) != GdPictureStatus.OK)
                            {
                                throw new InvalidOperationException(Properties.Resources.LoadPdfFailed);
                            }

                            // Each appended document is resized to PdfDocumentResize unless that
                            // is NA, with ResizeIfSmaller passed through.
                            if (pdfBuilder.PdfDocumentResize != PdfDocumentPageSizeType.NA)
                            {
                                GDPictureExtensions.ResizeGdPicturePDF(gdPicturePdf[pdfCounter],
                                    pdfBuilder.PdfDocumentResize, pdfBuilder.ResizeIfSmaller);
                            }

                            // Start of this container's page span in the merged document; PageTo
                            // is filled in once the global count has advanced.
                            var pageRange = new PageRange { PageFrom = globalPageCount + 1 };

                            BookmarkDetail bookmarkDetail = null;
                            // Primary-bookmark containers, such as the instructions one, get their
                            // own top-level entry. AddBookmarkEntries is called with null
                            // dictionaries, so their page entries hang directly under that entry
                            // and the pages are neither stamped nor linked. bookmarkOrder is not
                            // advanced for them.
                            if (relatedStreamContainer.PrimaryBookmark)
                            {
                                int order = bookmarkEntries.Count == 0 ? 1 : bookmarkEntries.Max(o => o.Order) + 1;
                                var bookmarkEntry = new BookmarkEntry
                                {
                                    Description = relatedStreamContainer.FileItemName,
                                    PageNumber = globalPageCount + 1,
                                    Order = order
                                };
                                bookmarkEntries.Add(bookmarkEntry);
                                bookmarkDetail = AddBookmarkEntries(null, null, globalPageCount, bookmarkEntry, 0, relatedStreamContainer);
                            }
                            else
                            {
                                // Other containers hang under the cited-item entry, with one child
                                // per page. The returned order is kept so the next container's
                                // entry follows in sequence.
                                bookmarkDetail = AddBookmarkEntries(pageStampCollection, links, globalPageCount, fileItemBookmarkEntry,
                                    bookmarkOrder, relatedStreamContainer);
                                bookmarkOrder = bookmarkDetail.BookmarkOrder;
                            }

                            if (bookmarkDetail != null)
                            {
                                // Advances the global count by the number of PageDetails the
                                // container holds: a count of 10 and three PageDetails gives 13,
                                // so this container's span is 11..13.
                                globalPageCount = bookmarkDetail.GlobalPageNumber;
                            }

                            pageRange.PageTo = globalPageCount;
                            // The span is added to the citation search ranges only when the
                            // builder limits the search and this container asks to be searched.
                            if (pdfBuilder.LimitCitationPageSearch && relatedStreamContainer.SearchForCitations)
                            {
                                pdfBuilder.SearchLinksPageRange.PageRanges.Add(pageRange);
                            }
                        }
                    }

                    // Merges the report with every loaded document in array order, matching the
                    // global numbering computed above. The merged result is a new document whose
                    // status is checked with GetStat.
                    using (GdPicturePDF finalReport = gdPicturePdf[0].MergeDocuments(gdPicturePdf))
                    {
                        if (backgroundWorker != null)
                        {
                            backgroundWorker.ReportProgress(0,
                                    new ReportProgress { StepNumber = 5, StepProgress = 0, StepText = Properties.Resources.LinkedReportStatusMergingFiles });
                        }
                        if (finalReport.GetStat() != GdPictureStatus.OK)
                        {
                            throw new InvalidOperationException(Properties.Resources.FailedToMergePDFs);
                        }
                        if (backgroundWorker != null)
                        {
                            backgroundWorker.ReportProgress(0,
                                   new ReportProgress { StepNumber = 5, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusMergingFiles });
                            backgroundWorker.ReportProgress(0,
                                   new ReportProgress
                                   {
                                       StepNumber = 6,
                                       StepProgress = 0,
                                       StepText = Properties.Resources.LinkedReportStatusCreatingBookmarks
                                   });
                        }

                        // The origin is set to top-left before bookmarks are created, so bookmark
                        // destination coordinates are read from the page's top-left corner.
                        finalReport.SetOrigin(PdfOrigin.PdfOriginTopLeft);
                        if (pdfBuilder.AddBookmarksToFinalDocument)
                        {
                            // Writes the whole entry tree, starting under parent id 0, the outline
                            // root.
                            SetBookmarks(bookmarkEntries, finalReport, 0);
                        }

                        if (backgroundWorker != null)
                        {
                            backgroundWorker.ReportProgress(0,
                                   new ReportProgress { StepNumber = 6, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusCreatingBookmarks });
                        }

                        // OCR runs only when OcrFinalReport is set; otherwise step 7 is reported
                        // as complete with the not-selected text.
                        if (pdfBuilder.OcrFinalReport)
                        {
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress
                                       {
                                           StepNumber = 7,
                                           StepProgress = 0,
                                           StepText = Properties.Resources.LinkedReportStatusOcrFinalDocument
                                       });
                            }
                            finalReport.OcrPdf(backgroundWorker);
                        }
                        else
                        {
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress
                                       {
                                           StepNumber = 7,
                                           StepProgress = 100,
                                           StepText = Properties.Resources.LinkedReportStatusOcrFinalDocumentNotSelected
                                       });
                            }
                        }
                        if (backgroundWorker != null)
                        {
                            backgroundWorker.ReportProgress(0,
                                   new ReportProgress { StepNumber = 7, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusOcrFinalDocument });
                            backgroundWorker.ReportProgress(0,
                                   new ReportProgress
                                   {
                                       StepNumber = 8,
                                       StepProgress = 0,
                                       StepText = Properties.Resources.LinkedReportStatusBuildingHyperlinks
                                   });
                        }

                        // The citation-to-page map is stored on the builder, which is then passed
                        // with step number 8 to AddGdPictureLinksToPdf.
                        pdfBuilder.Links = links;
                        finalReport.AddGdPictureLinksToPdf(pdfBuilder, backgroundWorker, 8);

                        if (backgroundWorker != null)
                        {
                            backgroundWorker.ReportProgress(0,
                                   new ReportProgress { StepNumber = 8, StepProgress = 100, StepText = Properties.Resources.LinkedReportStatusBuildingHyperlinks });
                        }
                        // Stamping uses the KeyDescription-to-page map, so only pages of
                        // non-primary containers are stamped; the builder's StampFont is converted
                        // first.
                        if (pdfBuilder.StampCitedItemPages)
                        {
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress
                                       {
                                           StepNumber = 9,
                                           StepProgress = 0,
                                           StepText = Properties.Resources.LinkedReportStatusStampingPages
                                       });
                            }
                            var font = PdfUtility.ConvertFont(pdfBuilder.StampFont);
                            finalReport.AddStampsToPdf(pageStampCollection, font);
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress
                                       {
                                           StepNumber = 9,
                                           StepProgress = 100,
                                           StepText = Properties.Resources.LinkedReportStatusStampingPages
                                       });
                            }
                        }
                        if (pdfBuilder.AddLogoToReportPages)
                        {
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress
                                       {
                                           StepNumber = 10,
                                           StepProgress = 0,
                                           StepText = Properties.Resources.LinkedReportAddLogo
                                       });
                            }
                            finalReport.AddLogoToPdf(pdfBuilder.LogoPages, pdfBuilder.LogoFilePath);
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress { StepNumber = 10, StepProgress = 100, StepText = Properties.Resources.LinkedReportAddLogo });
                            }
                        }
                        // Step numbering differs by branch here: with instructions appended it
                        // reports step 11 at 100, otherwise step 12 at 0. Both branches are
                        // followed by the step 12 report after saving.
                        if (pdfBuilder.AppendInstructionsToFinalReport)
                        {
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress
                                       {
                                           StepNumber = 11,
                                           StepProgress = 100,
                                           StepText = Properties.Resources.LinkedReportSavingFile
                                       });
                            }
                        }
                        else
                        {
                            if (backgroundWorker != null)
                            {
                                backgroundWorker.ReportProgress(0,
                                       new ReportProgress
                                       {
                                           StepNumber = 12,
                                           StepProgress = 0,
                                           StepText = Properties.Resources.LinkedReportSavingFile
                                       });
                            }
                        }

                        // Document properties, including the creator resolved above, are set
                        // before saving. UseCompression drives both the compression setting and
                        // the save call.
                        finalReport.SetDocumentProperties(pdfBuilder, pdfCreator);
                        finalReport.EnableCompression(pdfBuilder.UseCompression);
                        finalReport.SaveToStream(output, pdfBuilder.UseCompression);
                        // The output is rewound so the caller can read it from the start, which
                        // means output must be seekable.
                        output.Seek(0L, SeekOrigin.Begin);

                        if (backgroundWorker != null)
                        {
                            backgroundWorker.ReportProgress(100,
                                       new ReportProgress
                                       {
                                           StepNumber = 12,
                                           StepProgress = 100,
                                           StepText = Properties.Resources.LinkedReportSavingFile
                                       });
                        }
                    }
                }
            }
            return embeddedFiles.ToArray();
        }

        /// <summary>
        /// Adds the table of contents to the bookmarks (at the root level).
        /// </summary>
        private static void AddTocEntriesToBookmarks(List<BookmarkEntry> bookmarkEntries, PdfBuilder linkedReport)
        {
            // The root title comes from PdfDocumentInfo.Title, falling back to the LinkedReport
            // resource when the info object is missing or the title is empty.
            string rootDescription = linkedReport.PdfDocumentInfo?.Title;
            if (string.IsNullOrEmpty(rootDescription))
            {
                rootDescription = Properties.Resources.LinkedReport;
            }
            var rootBookmarkEntry = new BookmarkEntry
            {
                Description = rootDescription,
                PageNumber = 1,
                Order = 1
            };
            // The builder's own BookmarkEntries collection is assigned directly as the root's
            // children, so its entries appear in the outline under the root.
            bookmarkEntries.Add(rootBookmarkEntry);
            // Tag the PDF docs BookmarkEntries on to the root entry.
            rootBookmarkEntry.ChildBookmarkEntries = linkedReport.BookmarkEntries;
        }

        /// <summary>
        /// Adds the bookmark entries.
        /// </summary>
        /// <param name="pageStampCollection">The page stamp collection.</param>
        /// <param name="linkList">The link list.</param>
        /// <param name="globalPageCount">The global page count.</param>
        /// <param name="bookmarkEntryParent">The parent bookmark entry.</param>
        /// <param name="bookmarkOrder">The order.</param>
        /// <param name="relatedStream">The concatenation item.</param>
        private static BookmarkDetail AddBookmarkEntries(Dictionary<string, int> pageStampCollection, Dictionary<string, int> linkList,
            int globalPageCount, BookmarkEntry bookmarkEntryParent, int bookmarkOrder, RelatedStreamContainer relatedStream)
        {
            // The per-container entry takes the next order and starts at the container's first
            // global page. It is titled with the first PageDetail's KeyDescription, or null when
            // there are none.
            bookmarkOrder++;
            var bookmarkEntry = new BookmarkEntry
            {
                Description = relatedStream.PageDetails.FirstOrDefault()?.KeyDescription,
                PageNumber = globalPageCount + 1,
                Order = bookmarkOrder
            };
            // A non-null linkList selects the cited-item mode: the new entry is attached to the
            // parent and page entries go under it. With null dictionaries (primary mode), the new
            // entry is never attached and page entries go straight under the parent.
            if (linkList != null)
            {
                bookmarkEntryParent.ChildBookmarkEntries.Add(bookmarkEntry);
            }
            // Pages are processed in ascending source page number. Each takes the next global page
            // number, which is also written back to its PageDetail.
            foreach (PageDetail pageUsed in relatedStream.PageDetails.OrderBy(o => o.Number))
            {
                if (linkList != null)
                {
                    // KeyDescription must be unique across all cited containers because it keys
                    // the stamp map; a repeat throws InvalidOperationException.
                    if (!pageStampCollection.ContainsKey(pageUsed.KeyDescription))
                    {
                        globalPageCount++;
                        pageUsed.GlobalPageNumber = globalPageCount;
                        pageStampCollection.Add(pageUsed.KeyDescription, globalPageCount);
                        bookmarkEntry.ChildBookmarkEntries.Add(new BookmarkEntry
                        {
                            Description = $"{Properties.Resources.PageText} {pageUsed.Number} ({pageUsed.KeyDescription})",
                            Order = pageUsed.Number,
                            PageNumber = globalPageCount
                        });

                        // Each citation reference on the page maps to this global page. If the
                        // same reference already appeared on an earlier page, the first mapping is
                        // kept.
                        foreach (string citationLink in pageUsed.CitationLinks)
                        {
                            if (!linkList.ContainsKey(citationLink))
                            {
                                linkList.Add(citationLink, globalPageCount);
                            }
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException(Properties.Resources.DuplicateKeyDescription);
                    }
                }
                else
                {
                    globalPageCount++;
                    pageUsed.GlobalPageNumber = globalPageCount;
                    bookmarkEntryParent.ChildBookmarkEntries.Add(new BookmarkEntry
                    {
                        Description = $"{Properties.Resources.PageText} {pageUsed.Number} ({pageUsed.KeyDescription})",
                        Order = pageUsed.Number,
                        PageNumber = globalPageCount
                    });
                }

            }
            // Returns the last global page used and the updated order so the caller can continue
            // numbering. With no PageDetails, the page number is unchanged and only the order
            // advances.
            return new BookmarkDetail
            {
                GlobalPageNumber = globalPageCount,
                BookmarkOrder = bookmarkOrder
            };
        }

        /// <summary>
        /// Creates the GDPicture bookmarks.
        /// </summary>
        /// <param name="bookmarkEntries">Custom bookmark list.</param>
        /// <param name="document">GDPicture PDF document instance.</param>
        /// <param name="parentBookmarkId">The parent bookmark id.</param>
        private static void SetBookmarks(List<BookmarkEntry> bookmarkEntries, GdPicturePDF document, int parentBookmarkId)
        {
            // Depth-first: each entry gets a go-to action and an outline item under
            // parentBookmarkId, then its children are written under the new item's id, so the
            // outline's nesting mirrors the entry tree.
            foreach (BookmarkEntry bookmarkEntry in bookmarkEntries)
            {
                // Add a go-to action to the bookmark's page.
                int actionGoTo = document.NewActionGoTo(PdfDestinationType.PdfDestinationXYZ, bookmarkEntry.PageNumber,
                    bookmarkEntry.Left, bookmarkEntry.Right, bookmarkEntry.Bottom,
                    bookmarkEntry.Bottom, bookmarkEntry.Zoom);
                int bookmarkId = document.NewBookmark(parentBookmarkId, bookmarkEntry.Description);
                document.SetBookmarkAction(bookmarkId, actionGoTo);
                SetBookmarks(bookmarkEntry.ChildBookmarkEntries.ToList(), document, bookmarkId);
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
