/*
 * Adds bibliographic sources to the main window's view model and keeps the viewer's selection in
 * step with the citation at the editor's caret. Every add path reaches the four-argument
 * CreateBibloSourceDocument, which rejects duplicates by URL and page and picks a unique tag name.
 * For citation report files it also stores the original and any converted file in the report
 * archive, with hashes, document details and import log entries, before adding the source to the
 * collection. BuildBibliographicSourceFromImport maps an import result to a new source without
 * touching shared state. AttachDocumentPosition subscribes to caret moves, each of which selects
 * the matching citation, and GetCitationsFromText checks an RTF fragment's citations against the
 * existing tags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.FormatProviders.Rtf;
using SolreTro.Windows.Documents.Import.IO;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Citation;
using SolreTro.OpenXml.Office.Word.BibliographicReferences;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Security;
using CitationEditor.ViewModels;
using CitationEditor.Utilities;

namespace CitationEditor.Helpers
{
    public class SupportingDocumentUtility
    {
        /// <summary>
        /// Target of every add and selection; when it is null, CreateBibloSourceDocument returns
        /// false.
        /// </summary>
        private MainWindowViewModel mainWindowViewModel;
        /// <summary>
        /// The caret position currently subscribed to, kept so that its handler can be removed when
        /// another document is attached.
        /// </summary>
        private DocumentPosition documentPosition;

        public SupportingDocumentUtility(MainWindowViewModel mainWindowViewModel)
        {
            this.mainWindowViewModel = mainWindowViewModel;
        }

        public void AttachDocumentPosition(RadDocument document)
        {
            // A null document is ignored and the previous caret stays subscribed.
            if (document != null)
            {
                if (documentPosition != null)
                {
                    // Unsubscribing first keeps only one caret position subscribed, so
                    // re-attaching does not make a caret move run the sync twice.
                    documentPosition.LocationChanged -= DocumentPostion_LocationChanged;
                }

                documentPosition = document.CaretPosition;

                if (documentPosition != null)
                {
                    documentPosition.LocationChanged += DocumentPostion_LocationChanged;
                }
            }
        }

        /// <summary>
        /// Create biblo source without moving the file to a local folder.
        /// </summary>
        /// <param name="bibliographicSourceViewModel"></param>
        /// <returns>True if biblo souce added into the collection, else false.</returns>
        public bool CreateBibloSourceDocument(BibliographicSourceViewModel bibliographicSourceViewModel)
        {
            // Equivalent to passing false for moveToLocalFolder; for a citation report file the
            // main overload still forces the file into the archive.
            return CreateBibloSourceDocument(bibliographicSourceViewModel, false);
        }

        /// <summary>
        /// Create biblo source and moves the file to a local folder.
        /// </summary>
        /// <param name="bibliographicSourceViewModel"></param>
        /// <param name="moveToLocalFolder"></param>
        /// <returns></returns>
        public bool CreateBibloSourceDocument(BibliographicSourceViewModel bibliographicSourceViewModel, bool moveToLocalFolder)
        {
            // Passes no import result, so only the file at the source's URL is hashed and stored,
            // and the duplicate alert is shown.
            return CreateBibloSourceDocument(bibliographicSourceViewModel, moveToLocalFolder, null);
        }

        /// <summary>
        /// Builds a <see cref="BibliographicSourceViewModel"/> from an import result (no dialog).
        /// Used for batch import so the main thread can create sources from pre-converted file data.
        /// </summary>
        public static BibliographicSourceViewModel? BuildBibliographicSourceFromImport(IPdfImportResult? pdfImportResult)
        {
            if (pdfImportResult == null)
                return null;

            var bibliographicSourceViewModel = BibliographicSourceViewModel.CreateWithDefaults();
            if (!string.IsNullOrEmpty(pdfImportResult.DisplayName))
                bibliographicSourceViewModel.TagName = pdfImportResult.DisplayName;
            bibliographicSourceViewModel.SourceType = BibliographicSourceType.Report;
            bibliographicSourceViewModel.CitationSource = pdfImportResult.IsPdf ? CitationSource.PdfFile : CitationSource.Unknown;
            bibliographicSourceViewModel.URL = pdfImportResult.FilePath;
            // A 12-page PDF gives Pages "12", PdfPageCt 12 and PageNumber 1; a non-PDF without
            // details gives "0", 0 and 0.
            bibliographicSourceViewModel.Pages = pdfImportResult.DocumentDetail == null ? "0" : pdfImportResult.DocumentDetail.TotalPages.ToString();
            bibliographicSourceViewModel.PdfPageCt = pdfImportResult.DocumentDetail?.TotalPages ?? 0;
            bibliographicSourceViewModel.PageNumber = pdfImportResult.IsPdf ? 1 : 0;
            bibliographicSourceViewModel.Ocred = pdfImportResult.Ocred;
            bibliographicSourceViewModel.OCRedOnImport = pdfImportResult.DocumentDetail?.OCRedByDocumentViewer ?? false;
            return bibliographicSourceViewModel;
        }

        /// <summary>
        /// Creates a biblo source from an import result without showing the "source already in list" dialog.
        /// Use the ImportType dialog only before batch import; during batch processing use this method so no dialogs are raised.
        /// </summary>
        public bool CreateBibliographicSourceFromImport(IPdfImportResult pdfImportResult)
        {
            var bibliographicSourceViewModel = BuildBibliographicSourceFromImport(pdfImportResult);
            if (bibliographicSourceViewModel == null)
                return false;
            // Passes moveToLocalFolder false and suppresses the duplicate alert, so a duplicate
            // just returns false; for a citation report file the main overload still stores the
            // file.
            return CreateBibloSourceDocument(bibliographicSourceViewModel, false, pdfImportResult, false);
        }

        /// <summary>
        /// Create biblo source and moves the file to a local folder.
        /// </summary>
        /// <param name="bibliographicSourceViewModel"></param>
        /// <param name="moveToLocalFolder"></param>
        /// <returns></returns>
        public bool CreateBibloSourceDocument(BibliographicSourceViewModel bibliographicSourceViewModel, bool moveToLocalFolder, IPdfImportResult? pdfImportResult, bool showDuplicateMessage = true)
        {
            if (bibliographicSourceViewModel == null) return false;
            if (mainWindowViewModel == null) return false;
            // Sources of a citation report file are always stored in the report file, whatever the
            // caller asked.
            if (mainWindowViewModel.CitationFileType == CitationFileType.Reports)
            {
                moveToLocalFolder = true;
            }

            // This check runs before the duplicate lookup, so an unusable loaded file stops the
            // add before any dialog or archive work.
            if (!mainWindowViewModel.LoadedFileUICheck())
                return false;

            const string OPERATION_NAME = "AddSource";
            // The using declaration disposes the timing scope at every exit of the method,
            // including early returns and thrown exceptions.
            using var addSourceTiming = CiteOperationPhaseTiming.Begin(OPERATION_NAME, bibliographicSourceViewModel.TagName ?? Path.GetFileName(bibliographicSourceViewModel.URL));

            // Duplicates are matched on URL and page number together, so different pages of the
            // same file can each become a source.
            var existingSource = mainWindowViewModel.GetBibliographicSourceViewModel(bibliographicSourceViewModel.URL, bibliographicSourceViewModel.PageNumber);
            if (existingSource != null)
            {
                if (showDuplicateMessage)
                {
                    SolreTro.Windows.Dialogs.WrappedRadWindow.Alert(string.Format(CitationEditor.Properties.Resources.SourceAlreadyInCitaionSourcesMessage, existingSource.TagName));
                }

                return false;
            }

            if (string.IsNullOrEmpty(bibliographicSourceViewModel.TagName))
            {
                BibliographicSourceViewModel? parentSource = null;

                // Only pages after the first look for a parent: first the whole-file entry at page
                // 0, then the entry at page 1.
                if (bibliographicSourceViewModel.PageNumber > 1 && !string.IsNullOrEmpty(bibliographicSourceViewModel.URL))
                {
                    parentSource = mainWindowViewModel.GetBibliographicSourceViewModel(bibliographicSourceViewModel.URL, 0)
                                   ?? mainWindowViewModel.GetBibliographicSourceViewModel(bibliographicSourceViewModel.URL, 1);
                }
                if (parentSource != null)
                {
                    string pageText = bibliographicSourceViewModel.PageNumber.ToString();
                    if (!string.IsNullOrEmpty(parentSource.Pages))
                        pageText = pageText.PadLeft(parentSource.Pages.Length, '0');
                    bibliographicSourceViewModel.TagName = parentSource.TagName + SolreTro.Windows.Reporting.Properties.Resources.TagPageText + pageText;
                }
                else
                {
                    // Without a parent, the name comes from the report data for this URL and page.
                    bibliographicSourceViewModel.TagName = mainWindowViewModel.CitationReportFileData.GetTagNamePgNumber(bibliographicSourceViewModel.URL, bibliographicSourceViewModel.PageNumber);
                }
            }

            // The tag is cut to 30 characters before the uniqueness check; the numeric suffix is
            // added after the cut, so a renamed tag can be up to three characters longer.
            if (bibliographicSourceViewModel.TagName.Length > 30)
                bibliographicSourceViewModel.TagName = bibliographicSourceViewModel.TagName.Substring(0, 30);
            if (mainWindowViewModel.BibliographicSources.Any(o => o.TagName == bibliographicSourceViewModel.TagName))
            {
                // Tries suffixes 1 to 199 and takes the first unused one: with "Smith" and
                // "Smith1" taken, the new tag becomes "Smith2". If all of them are taken, the tag
                // stays as it is.
                for (int i = 1; i < 200; i++)
                {
                    if (!mainWindowViewModel.BibliographicSources.Any(o => o.TagName == $"{bibliographicSourceViewModel.TagName}{i}"))
                    {
                        bibliographicSourceViewModel.TagName = $"{bibliographicSourceViewModel.TagName}{i}";
                        break;
                    }
                }
            }

            // Internet sites have no file to store, so they skip this block even in report files.
            if (moveToLocalFolder && bibliographicSourceViewModel.SourceType != BibliographicSourceType.InternetSite)
            {
                var linkContent = string.Empty;

                if (mainWindowViewModel.CitationFileType == CitationFileType.Reports)
                {
                    // A source that already has a stored file GUID is not stored again.
                    if (bibliographicSourceViewModel.StoredFileGuid == Guid.Empty)
                    {
                        // Without an import result the source's own file is stored.
                        var fileInfo = new FileInfo(pdfImportResult?.FilePath ?? bibliographicSourceViewModel.URL);

                        // The hash is taken from the import result's original path when there is
                        // one, while the archive receives the file at URL; for results built by
                        // BuildBibliographicSourceFromImport both are the same path.
                        var fileHashResult = fileInfo.ComputeFileHashResult();
                        if (fileHashResult == null)
                        {
                            // This exception leaves the method before the collection add, so the
                            // source is not added; nothing in this method catches it.
                            throw new InvalidOperationException(Properties.Resources.FileHashNullMessage);
                        }
                        bibliographicSourceViewModel.FileHash = fileHashResult.Hash;
                        bibliographicSourceViewModel.FileHashAlgorithm = fileHashResult.HashAlgorithm;

                        linkContent = bibliographicSourceViewModel.URL;

                        // Add the imported file to the citation report file
                        Guid magicNumber = mainWindowViewModel.CitationReportFile.AddCitationReportSourceFile(linkContent).ResultGuid;

                        bibliographicSourceViewModel.StoredFileGuid = magicNumber;

                        // An empty GUID means the archive did not store the file, so the name,
                        // extension and description stay unset.
                        if (magicNumber != Guid.Empty)
                        {
                            bibliographicSourceViewModel.FileName = Path.GetFileNameWithoutExtension(linkContent);
                            bibliographicSourceViewModel.FileExtension = Path.GetExtension(linkContent);
                            bibliographicSourceViewModel.Description = bibliographicSourceViewModel.FileName;
                        }

                        if (pdfImportResult != null)
                        {
                            // Add the converted file (as a separate file in the archive)
                            // If importedFilePath is invalid, keep the original file as-is
                            if (!string.IsNullOrEmpty(pdfImportResult.ImportedFilePath) && File.Exists(pdfImportResult.ImportedFilePath))
                            {
                                string importedFilePath = pdfImportResult.ImportedFilePath;
                                // The converted file gets its own archive entry and GUID, next to
                                // the original.
                                Guid magicNumberConverted = mainWindowViewModel.CitationReportFile.AddCitationReportSourceFile(importedFilePath).ResultGuid;

                                bibliographicSourceViewModel.StoredConvertedFileGuid = magicNumberConverted;
                                bibliographicSourceViewModel.FileConvertedExtension = Path.GetExtension(importedFilePath);

                                var convertedFileInfo = new FileInfo(importedFilePath);

                                // The converted file must be hashed before the deletion below,
                                // which would otherwise leave nothing to read.
                                var fileHashResultConverted = convertedFileInfo.ComputeFileHashResult();
                                if (fileHashResultConverted == null)
                                {
                                    throw new InvalidOperationException(Properties.Resources.FileHashNullMessage);
                                }
                                bibliographicSourceViewModel.StoredFileHash = fileHashResultConverted.Hash;
                                bibliographicSourceViewModel.StoredFileHashAlgorithm = fileHashResultConverted.HashAlgorithm;

                                try
                                {
                                    // The original path falls back to URL and then to an empty
                                    // string, so the log call always gets a string and an
                                    // extension.
                                    string originalPath = pdfImportResult.FilePath ?? bibliographicSourceViewModel.URL ?? string.Empty;
                                    string originalExtension = Path.GetExtension(originalPath);
                                    string convertedExtension = bibliographicSourceViewModel.FileConvertedExtension;
                                    ImportLogService.LogConvert(mainWindowViewModel.CitationReportFile,
                                        bibliographicSourceViewModel.Id,
                                        bibliographicSourceViewModel.StoredFileGuid,
                                        magicNumberConverted,
                                        originalPath,
                                        importedFilePath,
                                        originalExtension,
                                        convertedExtension,
                                        true);
                                }
                                catch { /* Don't fail if logging fails */ }

                                // Clean up the temporary converted file after adding it to the archive
                                try
                                {
                                    // Runs only after the converted file has been added to the
                                    // archive and hashed.
                                    File.Delete(pdfImportResult.ImportedFilePath);
                                }
                                catch
                                {
                                    // If deletion fails, the file might be locked or in use - ignore silently
                                    // We don't want to fail the operation just because cleanup failed
                                }
                            }
                            // If importedFilePath is null or invalid, the original file will be stored as-is (no conversion)

                            // Store the PDF document detail in the citation report file data.
                            if (pdfImportResult.DocumentDetail != null)
                            {
                                // Mark as OCRed if OCR was performed by the document viewer
                                if (pdfImportResult.DocumentDetail.OCRedByDocumentViewer)
                                {
                                    bibliographicSourceViewModel.Ocred = true;
                                    bibliographicSourceViewModel.OCRedOnImport = true;
                                    try
                                    {
                                        // The OCR log entry points at the converted file's GUID
                                        // when one was stored, and otherwise at the original
                                        // file's.
                                        Guid storedFileGuid = bibliographicSourceViewModel.StoredConvertedFileGuid != Guid.Empty
                                            ? bibliographicSourceViewModel.StoredConvertedFileGuid
                                            : bibliographicSourceViewModel.StoredFileGuid;
                                        string sourceFile = pdfImportResult.ImportedFilePath ?? pdfImportResult.FilePath ?? bibliographicSourceViewModel.URL ?? string.Empty;
                                        ImportLogService.LogOCR(mainWindowViewModel.CitationReportFile, bibliographicSourceViewModel.Id, storedFileGuid, sourceFile, true);
                                    }
                                    catch { /* Don't fail if logging fails */ }
                                }
                                else
                                {
                                    // Without OCR by the viewer, the flag reflects whether the PDF
                                    // already contained text.
                                    bibliographicSourceViewModel.Ocred = pdfImportResult.DocumentDetail.HasText;
                                }

                                // Save the document detail to the archive
                                pdfImportResult.DocumentDetail.Id = bibliographicSourceViewModel.StoredFileGuid;
                                // The detail is keyed to the original file's GUID, set just above,
                                // and added under SyncRoot so it is serialized with any other code
                                // that locks the same object around this list.
                                lock (mainWindowViewModel.CitationReportFileData.SyncRoot)
                                {
                                    mainWindowViewModel.CitationReportFileData.PdfDocumentDetails.Add(pdfImportResult.DocumentDetail);
                                }
                            }
                        }

                        if (magicNumber != Guid.Empty)
                        {
                            bibliographicSourceViewModel.URL = linkContent;
                        }
                    }
                }
                else
                {
                    // Only a report file stores the source's file, so the source keeps its own link.
                    linkContent = bibliographicSourceViewModel.URL;
                    // A URL of "{Canceled}" aborts the add with false before the source reaches
                    // the collection.
                    if (linkContent == "{Canceled}")
                        return false;

                    bibliographicSourceViewModel.URL = linkContent;
                }
            }

            addSourceTiming.Phase("BeforeCollectionAdd");
            // The source is added only after all archive work above; any earlier return or
            // exception leaves the collection unchanged.
            mainWindowViewModel.BibliographicSources.Add(bibliographicSourceViewModel);
            addSourceTiming.Phase("AfterCollectionAdd");

            // Log import source
            if (bibliographicSourceViewModel.StoredFileGuid != Guid.Empty)
            {
                // Stored sources are logged with their archive GUID, unstored ones with an import
                // path get an empty GUID, and anything else is not logged.
                ImportLogService.LogImport(mainWindowViewModel.CitationReportFile,
                    bibliographicSourceViewModel.URL ?? string.Empty,
                    bibliographicSourceViewModel.StoredFileGuid,
                    bibliographicSourceViewModel.Id,
                    true);
            }
            else if (pdfImportResult != null && !string.IsNullOrEmpty(pdfImportResult.FilePath))
            {
                ImportLogService.LogImport(mainWindowViewModel.CitationReportFile,
                    pdfImportResult.FilePath,
                    Guid.Empty,
                    bibliographicSourceViewModel.Id,
                    true);
            }

            return true;
        }

        /// <summary>
        /// Get the citations from the given text.
        /// </summary>
        /// <param name="rtfText">The RTF text.</param>
        /// <returns>List of tuples containing SourceName and Exists flag.</returns>
        public List<(string SourceName, bool Exists)> GetCitationsFromText(string rtfText)
        {
            var rtfProvider = new RtfFormatProvider();
            // The RTF is parsed into a new document separate from the editor, so the check leaves
            // the open document untouched.
            RadDocument rtfDocument = rtfProvider.Import(rtfText);
            RadDocumentEditor rtfEditor = new RadDocumentEditor(rtfDocument);

            var citationFields = rtfEditor.GetCitationFields();

            var citationsTags = new List<(string SourceName, bool Exists)>();
            foreach (var field in citationFields)
            {
                var docField = field.Field;
                if (docField is CitationField citation)
                {
                    // Adds one entry per citation field, in field order and with repeats kept;
                    // Exists is an exact, case-sensitive tag match.
                    citationsTags.Add((citation.SourceName, mainWindowViewModel.BibliographicSources.Any(o => o.TagName == citation.SourceName)));
                }
            }

            return citationsTags;
        }

        /// <summary>
        /// Syncs the viewer from the document citation.
        /// </summary>
        /// <param name="documentEditor">The document editor.</param>
        public void SyncViewerFromDocumentCitation(IDocumentEditor? documentEditor = null)
        {
            // Falls back to the main editor when none is given; when neither exists, the method
            // returns.
            var documentEditorCheck = documentEditor ?? mainWindowViewModel?.MainDocumentEditor;
            if (documentEditorCheck == null)
                return;

            var field = documentEditorCheck.PostionReportCitationField();
            if (field != null)
            {
                mainWindowViewModel.SetSelectedItem(field);
            }
        }

        private void DocumentPostion_LocationChanged(object sender, EventArgs e)
        {
            // Caret moves always sync against the main editor, whichever document's caret raised
            // the event.
            SyncViewerFromDocumentCitation(mainWindowViewModel?.MainDocumentEditor);
        }
    }
}
