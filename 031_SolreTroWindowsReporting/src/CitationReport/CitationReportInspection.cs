/*
 * Inspects an opened citation report package and turns what it finds into text diagnostics and
 * tree views. A caller fills the public properties (file name, archive entries, report data,
 * document, flags and exceptions). InspectionReports then compares the archive's Sources entries
 * against the parent bibliographic sources in the report data and against the document, builds a
 * summary report and a verbose report, and caches both. Building a report also sets OpenedFile and
 * OpenedFilePossibles, which GetReportTreeItem and GetFileOptionItems later read to show backups
 * and candidate files. Several derived values are cached on first read, and Dispose releases the
 * document, the data and the package.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization.Metadata;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.OpenXml.Office.Word;
using SolreTro.OpenXml.Office.Word.BibliographicReferences;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Platform.Dto;
using SolreTro.Windows.Reporting.CitationReport.Packaging;
using SolreTro.Windows.Reporting.Extensions;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Holds the inspection state for one citation report package. The caller fills values through
    /// the properties, and the report and tree builders below read them. Dispose also disposes the
    /// CitationReportFile it holds.
    /// </summary>
    public class CitationReportInspection : IDisposable
    {
        /// <summary>
        /// This field is static, so one value is shared by every instance. GetReportTreeItem passes
        /// it to each backup when loading that backup's report data, while the instance
        /// ApplicationName is used to look the backups up.
        /// </summary>
        public static string StorageApplicationName;

        /// <summary>
        /// These three services are only handed on to the backup extension methods
        /// (GetNumberOfBackupsUsingExtensions and GetOpenedFileBackupsUsingExtensions); nothing
        /// else in this class calls them.
        /// </summary>
        private readonly IJsonTypeInfoResolver jsonTypeInfoResolver;
        private readonly ILinkBuilder linkBuilder;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;

        /// <summary>
        /// Nullable caches where null means "not yet computed". After the first read of
        /// SourceFileMatch, HasTableOfContents, FileInfo or TOCField, the stored value is returned
        /// even if the inputs it came from change later.
        /// </summary>
        private bool? sourceFileMatch;
        private FileInfo fileInfo;
        private bool? hasTableOfContents;
        private TOCField tOCField;
        /// <summary>
        /// Backing field for RadDocument; assign through the property so the statistics and the TOC
        /// report are recomputed with it.
        /// </summary>
        private Telerik.Windows.Documents.Model.RadDocument radDocument;
        /// <summary>
        /// Both reports are filled together by InspectionReports and returned from then on without
        /// rebuilding, so flags or data set after the first call do not show up in later reports.
        /// </summary>
        private InspectionReport cachedSummaryInspectionReport;
        private InspectionReport cachedVerboseInspectionReport;

        /// <summary>
        /// Each dependency is required. The checks run in the order resolver, link builder, mapper
        /// provider, so the first null in that order is the one named in the ArgumentNullException.
        /// </summary>
        public CitationReportInspection(ILinkBuilder linkBuilder, IGenericProvider<IMapper> mapperGenericProvider,
            IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            this.jsonTypeInfoResolver = jsonTypeInfoResolver ?? throw new ArgumentNullException(nameof(jsonTypeInfoResolver));
            this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
            this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
        }

        public bool RegisteredFileOpen { get; set; }
        
        public CitationFileType CitationFileType { get; set; }

        /// <summary>
        /// Set by the caller; when true, BuildInspectionReport writes the missing-provider error
        /// and marks the report as having issues.
        /// </summary>
        public bool ProviderIsNull { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Set by the caller; when true, the report writes the file-does-not-exist error, otherwise
        /// verbose mode confirms the file exists.
        /// </summary>
        public bool FileDoesNotExist { get; set; }

        public string DocumentLocalFolder { get; set; }

        public string ApplicationName { get; set; }
        
        /// <summary>
        /// Written from the bibliographic check (true when GetBibliographicSources reports no
        /// issues). It keeps its old value when report data or archive entries are missing, because
        /// the check is then skipped.
        /// </summary>
        public bool IsCitationFileDataValid { get; set; }
        
        /// <summary>
        /// When set, the report lists its message, and in verbose mode also its stack trace. It
        /// also prevents the fallback that reads the document GUID from the packaged report file.
        /// </summary>
        public Exception CitationDataRetrievalException { get; set; }
        
        /// <summary>
        /// Candidate files grouped by GUID. They are used to list possible matches when OpenedFile
        /// could not be determined. GetAllFileOptionItems enumerates this list without a null
        /// check, so it must be set before that call.
        /// </summary>
        public List<FileGuidMatchViewModel> FileGuidMatchViewModels { get; set; }
        
        /// <summary>
        /// Setting the document recomputes DocumentStatisticsInfo (null when the document is null)
        /// and the TOC inspection report. Dispose sets it to null through this setter.
        /// </summary>
        public Telerik.Windows.Documents.Model.RadDocument RadDocument
        {
            get => radDocument;
            set
            {
                radDocument = value;
                DocumentStatisticsInfo = radDocument?.GetStatisticsInfo();
                TOCFieldInspectionReport = RadDocumentEditorExtensionsTableOfContents.TOCFieldInspectionReport(RadDocument);
            }
        }

        public TOCFieldInspectionReport TOCFieldInspectionReport { get; set; }

        /// <summary>
        /// Computed once from the document at first read. It is false when there was no document at
        /// that time, and it stays false even if a document is assigned afterwards.
        /// </summary>
        public bool HasTableOfContents
        {
            get
            {
                if (hasTableOfContents == null)
                {
                    if (RadDocument == null)
                    {
                        hasTableOfContents = false;
                    }
                    else
                    {
                        hasTableOfContents = RadDocument.HasTableOfContents();
                    }
                }

                return (bool)hasTableOfContents;
            }
        }

        /// <summary>
        /// Filled at first read: an empty TOCField when there is no document, otherwise the
        /// document's TOC field. If GetTOCField returns null, the lookup runs again on the next
        /// read.
        /// </summary>
        public TOCField TOCField
        {
            get
            {
                if (tOCField == null)
                {
                    if (RadDocument == null)
                    {
                        tOCField = new TOCField();
                    }
                    else
                    {
                        tOCField = RadDocument.GetTOCField();
                    }
                }

                return tOCField;
            }
        }

        public CitationReportFile CitationReportFile { get; set; }
        
        public CitationReportFileData CitationReportFileData { get; set; }
        
        public bool HasInvestigationReferenceStlye { get; set; }

        public Telerik.Windows.Documents.Model.DocumentStatisticsInfo DocumentStatisticsInfo { get; set; }

        /// <summary>
        /// Built from FileName at first read and kept, so changing FileName afterwards does not
        /// change the returned FileInfo. A null FileName makes the FileInfo constructor throw.
        /// </summary>
        public FileInfo FileInfo
        {
            get
            {
                if (fileInfo == null)
                {
                    fileInfo = new FileInfo(FileName);
                }

                return fileInfo;
            }
        }

        public IOException IOException { get; set; }

        public Exception Exception { get; set; }

        /// <summary>
        /// The package's entry list. When it is null, every presence check below returns false, the
        /// source and data lists are empty, and BuildInspectionReport reports the entries as
        /// missing.
        /// </summary>
        public List<CitationArchiveEntry> CitationArchiveEntries { get; set; }

        /// <summary>
        /// Matches "Sources/" anywhere in an entry's full name, so the folder entry itself or any
        /// path containing it counts. CitationArchiveEntriesSources instead requires the name to
        /// start with that prefix.
        /// </summary>
        public bool SourcesFolderPresent
        {
            get
            {
                if (CitationArchiveEntries == null)
                {
                    return false;
                }

                return CitationArchiveEntries.Any(o => o.FullName.Contains("Sources/"));
            }
        }

        /// <summary>
        /// Same substring rule as SourcesFolderPresent, applied to "Data/".
        /// </summary>
        public bool DataFolderPresent
        {
            get
            {
                if (CitationArchiveEntries == null)
                {
                    return false;
                }

                return CitationArchiveEntries.Any(o => o.FullName.Contains("Data/"));
            }
        }

        /// <summary>
        /// Returns false when there are no archive entries, even though the entries are not used in
        /// the test itself. Otherwise the package decides whether it holds a report document for
        /// the descriptor that CitationFile gives for CitationFileType.
        /// </summary>
        public bool ReportDocPresent
        {
            get
            {
                if (CitationArchiveEntries == null)
                {
                    return false;
                }

                var reportFile = CitationFile.GetCitationFile(this.CitationFileType);

                return CitationReportFile != null && CitationReportFile.HasAnyReportDocumentEntry(reportFile);
            }
        }
        
        /// <summary>
        /// True when some entry's full name equals one of three exact names: the legacy data entry
        /// name or one of the two metadata JSON paths. Case and separators must match exactly.
        /// </summary>
        public bool CitationReportFileDataPresent
        {
            get
            {
                if (CitationArchiveEntries == null)
                {
                    return false;
                }

                return CitationArchiveEntries.Any(o =>
                    o.FullName == CitationReportPackage.LegacyDataEntryName ||
                    o.FullName == "metadata/manifest.json" ||
                    o.FullName == "metadata/report.json");
            }
        }

        /// <summary>
        /// Flags a document that has parent sources while the report data has none.
        /// RadDocumentParentSources returns -2 or -1 for a missing document or list, and neither
        /// passes the greater-than-zero test, so those cases give false.
        /// </summary>
        public bool MissingBibliographicSourceViewModel
        {
            get
            {
                if (RadDocumentParentSources > 0
                    && BibliographicSourceViewModelParents.Count == 0)
                {
                    return true;
                }

                return false;
            }
        }
        
        /// <summary>
        /// Offers a restore only when the document has parent sources but the data has no parents,
        /// the data exists, its storage list is null or empty, and the backup match list is
        /// non-null and non-empty. Example: 3 document sources, a null storage list and 2 backup
        /// entries give true; one stored entry gives false.
        /// </summary>
        public bool AvailableRestoreBibliographicSourceFromBackUp
        {
            get
            {
                if (MissingBibliographicSourceViewModel 
                    && CitationReportFileData != null
                    && (CitationReportFileData.BibliographicSourceStorages?.Count ?? 0) == 0
                    && CitationReportFileData.BibliographicSourceMatchBackUp != null
                    && CitationReportFileData.BibliographicSourceMatchBackUp.Any())
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns sentinel values rather than a count: -2 when there is no document and -1 when
        /// its source list is null. Otherwise, sources whose tag name contains "pg" (an ordinal,
        /// case-sensitive test) are left out, so tags A, B and Xpg1 give 2.
        /// </summary>
        public int RadDocumentParentSources
        {
            get
            {
                if (RadDocument == null)
                {
                    return -2;
                }

                var bibliographicSources = RadDocument.BibliographicSources;

                if (bibliographicSources == null)
                {
                    return -1;
                }

                return bibliographicSources.Where(o => !o.TagName.Contains("pg")).Count();
            }
        }

        /// <summary>
        /// Counts through CitationArchiveEntriesSources, which builds a fresh filtered list on
        /// every read.
        /// </summary>
        public int FileSourceCount => CitationArchiveEntriesSources.Count;

        /// <summary>
        /// Each read maps the storages to view models again through
        /// BibliographicSourceViewModelParents.
        /// </summary>
        public int BibliographicSourceViewModelParentsCount => BibliographicSourceViewModelParents.Count;

        /// <summary>
        /// Keeps only entries whose full name starts with "Sources/" and is longer than that
        /// eight-character prefix. The folder entry "Sources/" itself is excluded, while
        /// "Sources/a.pdf" is kept. A new list is built on each read, so changes to the returned
        /// list are not kept.
        /// </summary>
        public List<CitationArchiveEntry> CitationArchiveEntriesSources
        {
            get
            {
                if (CitationArchiveEntries == null)
                {
                    return new List<CitationArchiveEntry>();
                }

                return CitationArchiveEntries.Where(o => o.FullName.StartsWith("Sources/") && o.FullName.Length > 8).ToList();
            }
        }

        /// <summary>
        /// Same rule for the five-character "Data/" prefix: "Data/" is excluded, "Data/x" is kept.
        /// </summary>
        public List<CitationArchiveEntry> CitationArchiveEntriesData
        {
            get
            {
                if (CitationArchiveEntries == null)
                {
                    return new List<CitationArchiveEntry>();
                }

                return CitationArchiveEntries.Where(o => o.FullName.StartsWith("Data/") && o.FullName.Length > 5).ToList();
            }
        }

        /// <summary>
        /// Keeps the storages for which IsParentCite is true and maps them with ToViewModelList.
        /// Every read builds new view models, so edits to the returned objects are lost and each
        /// use inside a loop maps again. An absent data object, a null storage list or no parents
        /// all give an empty list.
        /// </summary>
        public List<BibliographicSourceViewModel> BibliographicSourceViewModelParents
        {
            get
            {
                var bibliographicSources = CitationReportFileData?.BibliographicSourceStorages?.Where(o => o.IsParentCite());

                if (bibliographicSources == null || !bibliographicSources.Any())
                {
                    return new List<BibliographicSourceViewModel>();
                }

                return bibliographicSources.ToViewModelList().ToList();
            }
        }

        /// <summary>
        /// Computed once. An empty (not null) storage list together with no source entries counts
        /// as a match without running the detailed check. A null storage list goes to
        /// GetSourceFileDetails, which records it as an issue; the result is then the inverse of
        /// AnyIssues.
        /// </summary>
        public bool SourceFileMatch
        {
            get
            {
                if (sourceFileMatch == null)
                {
                    if (CitationReportFileData?.BibliographicSourceStorages != null &&
                        !CitationReportFileData.BibliographicSourceStorages.Any() &&
                        CitationArchiveEntriesSources.Count == 0)
                    {
                        sourceFileMatch = true;
                    }
                    else
                    {
                        var sourceFileDetails = GetSourceFileDetails();

                        sourceFileMatch = !sourceFileDetails.AnyIssues;
                    }
                }

                return (bool)sourceFileMatch;
            }
        }

        public bool InspectAfterOpening { get; set; }

        public OpenedFileViewModel OpenedFile { get; set; }

        public List<OpenedFileViewModel> OpenedFilePossibles { get; set; }

        /// <summary>
        /// Cross-checks archive source files and parent sources in both directions and collects one
        /// text line per problem in Issues. The first pass checks each source file against the
        /// parents' stored, converted and versioned file GUIDs. The second pass checks each
        /// non-internet-site parent for exactly one stored file, exactly one converted file when it
        /// has one, and one file per stored version.
        /// </summary>
        public SourceFileDetails GetSourceFileDetails()
        {
            SourceFileDetails returnValue = new SourceFileDetails();
            StringBuilder stringBuilder = new StringBuilder();

            // These messages do not stop the method; the passes below then run against an empty
            // parent list.
            if (CitationReportFileData == null)
            {
                stringBuilder.AppendLine(Resources.ErrorCitationReportFileDataMissingText);
            }
            else if (CitationReportFileData.BibliographicSourceStorages == null)
            {
                stringBuilder.AppendLine(Resources.ErrorCitationReportFileDataBiblioSourceMissingText);
            }

            // The parent count starts at the number of non-internet-site parents. The second pass
            // raises it again for each such parent whose stored file, and converted file when set,
            // each match exactly one entry.
            returnValue.BibliographicSourcesParentCount = BibliographicSourceViewModelParents
                .Where(o => o.SourceType != BibliographicSourceType.InternetSite)
                .Count();
            // Counts every entry that passed the "Sources/" prefix rule, including entries that
            // later turn out to be orphans.
            returnValue.TotalSourceFileCount = CitationArchiveEntriesSources.Count();

            //We loop thru the files in the archive in the sources folder
            //We search the bibliographic sources for the guid matches
            foreach (var item in CitationArchiveEntriesSources)
            {
                // A count other than one covers both an unreferenced file and a file that two
                // parents point at. For example, a GUID used as the stored file by one parent and
                // as the converted file by another gives 2, so it is checked further.
                if (BibliographicSourceViewModelParents.Count(o => o.StoredFileGuid == item.FileGuid || o.StoredConvertedFileGuid == item.FileGuid) != 1)
                {
                    //This check finds if the file being checked is in a stored file version
                    bool foundFileInBackup = false;
                    foreach (var backupSource in BibliographicSourceViewModelParents
                                 .Where(o => o.StoredDocumentFileVersions != null && o.StoredDocumentFileVersions.Any()))
                    {
                        if( backupSource.StoredDocumentFileVersions.Any(o => o.StoredFileGuid == item.FileGuid))
                        {
                            foundFileInBackup = true;
                            break;
                        }
                    }
                    
                    // Only files found in neither the parents nor their stored versions reach
                    // here. The known-orphan set is read from the package for each such file and
                    // is empty when there is no package, so every such file is then reported as an
                    // ordinary orphan.
                    if (foundFileInBackup == false)
                    {
                        // Check if this is a known orphaned file listed in the citation report metadata registry.
                        var knownOrphans = CitationReportFile != null
                            ? OrphanedSourceFileRegistryService.GetKnownOrphanFileGuids(CitationReportFile)
                            : new HashSet<Guid>();

                        if (knownOrphans.Contains(item.FileGuid))
                        {
                            // Known orphans are still written, under their own label, so they
                            // still make Issues non-empty.
                            stringBuilder.AppendLine($"{Resources.KnownOrphanedFileText}: {item.Name}");
                        }
                        else
                        {
                            stringBuilder.AppendLine($"{Resources.OrphanedFileText}: {item.Name}");
                        }
                    }
                }
            }

            //We loop thru the Bibliographic Sources and ensure there is one file in the sources folder per source
            foreach (var item in BibliographicSourceViewModelParents.Where(o => o.SourceType != BibliographicSourceType.InternetSite))
            {
                // Only non-internet-site parents are checked, so a web source with no stored file
                // raises no issue. A missing or duplicated stored file is reported first. The
                // converted file is checked only when the stored file matched and the converted
                // GUID is not Guid.Empty.
                if (CitationArchiveEntriesSources.Where(o => o.FileGuid == item.StoredFileGuid).Count() != 1)
                {
                    stringBuilder.AppendLine($"{Resources.CitationArchiveEntriesMissingText}: {item.TagName} - {item.StoredFileGuid} - {item.FileName}{item.FileExtension}");
                }
                else if (item.StoredConvertedFileGuid != Guid.Empty 
                         && CitationArchiveEntriesSources.Where(o => o.FileGuid == item.StoredConvertedFileGuid).Count() != 1)
                {
                    stringBuilder.AppendLine($"{Resources.CitationArchiveEntriesConvertedFileMissingText}: {item.TagName} - {item.StoredConvertedFileGuid} - {item.FileName}{item.FileExtension}");
                }
                else
                {
                    returnValue.BibliographicSourcesParentCount++;
                }

                // Stored versions are checked whether or not the main file matched. Each version
                // needs exactly one entry, and each that has one raises
                // BibliographicSourceFileStoredCount by one. Example: three versions with two
                // present give one issue line and a count of 2.
                if (item.StoredDocumentFileVersions != null && item.StoredDocumentFileVersions.Any())
                {
                    foreach (var version in item.StoredDocumentFileVersions)
                    {
                        if (CitationArchiveEntriesSources.Where(o => o.FileGuid == version.StoredFileGuid).Count() != 1)
                        {
                            stringBuilder.AppendLine($"{Resources.CitationArchiveEntriesMissingStoredFileText}: {item.TagName} - {version.StoredFileGuid} - {item.FileName}{item.FileExtension}");
                        }
                        else
                        {
                            returnValue.BibliographicSourceFileStoredCount++;
                        }
                    }
                }
            }

            // Issues is an empty string when no problem line was added.
            returnValue.Issues = stringBuilder.ToString();

            return returnValue;
        }

        /// <summary>
        /// Returns two texts. BibliographicSources lists the parents ordered by tag name, or a
        /// no-sources line when the archive has no source files. Issues holds only page-number
        /// warnings, which cover every storage and not just the parents.
        /// </summary>
        public SourceBibliographicSourceDetails GetBibliographicSources()
        {
            SourceBibliographicSourceDetails returnValue = new SourceBibliographicSourceDetails();
            StringBuilder stringBuilder = new StringBuilder();
            StringBuilder verboseIssueStringBuilder = new StringBuilder();

            // Whether sources exist is judged from the archive entries, not the report data. Data
            // with parents but no source files still prints the no-sources line and skips the page
            // check.
            if (CitationArchiveEntriesSources.Any() == false)
            {
                stringBuilder.AppendLine(Resources.NoBibliographicSourceText);
            }
            else
            {
                stringBuilder.AppendLine(Resources.BibliographicSourcesText);

                foreach (var item in BibliographicSourceViewModelParents.OrderBy(o => o.TagName))
                {
                    stringBuilder.AppendLine($"{item.StoredFileGuid} - {item.TagName} - {item.FileName}");
                }

                // This enumerates BibliographicSourceStorages directly. It is reached only when
                // source files exist, and it assumes the report data is present. A missing list
                // is skipped.
                if (CitationReportFileData.BibliographicSourceStorages != null)
                {
                    foreach (var item in CitationReportFileData.BibliographicSourceStorages)
                    {
                        // A storage that is not an attached file and has page number 0 adds one
                        // indented line; attached files are exempt whatever their page number.
                        if (item.IsAttachedFile() == false && item.PageNumber == 0 )
                        {
                            verboseIssueStringBuilder.AppendLine($"     {item.TagName} - {Resources.PageNumberSetTo0Text}");    
                        }
                    }
                }
            }
            
            returnValue.Issues = verboseIssueStringBuilder.ToString();
            returnValue.BibliographicSources = stringBuilder.ToString();

            return returnValue;
        }

        /// <summary>
        /// Lists every source in the document by tag and author between section breaks, including
        /// the "pg" tags that RadDocumentParentSources leaves out. A missing document or list gives
        /// a single explanatory line instead.
        /// </summary>
        public string GetRadDocumentBibliographicSources()
        {
            StringBuilder stringBuilder = new StringBuilder();

            if (RadDocument == null)
            {
                stringBuilder.AppendLine(Resources.RadDocumentNullNoBiblioText);
            }
            else
            {
                var bibliographicSources = RadDocument.BibliographicSources;

                if (bibliographicSources == null)
                {
                    stringBuilder.AppendLine(Resources.RadDocumentBibliograNullText);
                }
                else
                {
                    stringBuilder.AppendLine(Resources.RadDocumentBibliograText);

                    stringBuilder.AppendLine(Resources.SectionBreakText);

                    foreach (var item in bibliographicSources)
                    {
                        stringBuilder.AppendLine($"{item.TagName} - {item.Author}");
                    }

                    stringBuilder.AppendLine(Resources.SectionBreakText);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Writes one line per source entry with its name and its length in the archive.
        /// </summary>
        public string GetSourceFiles()
        {
            StringBuilder stringBuilder = new StringBuilder();

            if (CitationArchiveEntriesSources.Any() == false)
            {
                stringBuilder.AppendLine(Resources.NoSourceFilesText);
            }
            else
            {
                stringBuilder.AppendLine(Resources.SourceFilesText);

                foreach (var item in CitationArchiveEntriesSources)
                {
                    stringBuilder.AppendLine($"{item.Name} - Size: {item.Length}");
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Sums TimesCited across all storages, parents and others alike. A missing data object or
        /// a null list gives 0.
        /// </summary>
        public int GetTotalCitations()
        {
            if (CitationReportFileData == null
                || CitationReportFileData.BibliographicSourceStorages == null)
            {
                return 0;
            }

            return CitationReportFileData.BibliographicSourceStorages.Sum(o => o.TimesCited); 
        }

        /// <summary>
        /// Guards Dispose against repeated work and makes BuildInspectionReport return only the
        /// disposed message once set.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Releases the document, the report data and the citation report file. Safe to call multiple times.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                // Goes through the RadDocument setter, which also clears DocumentStatisticsInfo
                // and passes null to the TOC inspection.
                RadDocument = null;
                CitationReportFileData = null;
                // Only the package is disposed here; the archive entry list, OpenedFile and the
                // cached reports are left as they are.
                CitationReportFile?.Dispose();
                disposed = true;
            }
        }

        /// <summary>
        /// Builds both reports once and caches them, so later calls return the same two objects.
        /// Because the cache is checked first, a call after Dispose still returns reports built
        /// before disposal; only a first call after Dispose yields the disposed report.
        /// </summary>
        public (InspectionReport Summary, InspectionReport Verbose) InspectionReports()
        {
            if (cachedSummaryInspectionReport != null && cachedVerboseInspectionReport != null)
                return (cachedSummaryInspectionReport, cachedVerboseInspectionReport);

            SourceFileDetails sourceFileDetails = null;
            SourceBibliographicSourceDetails bibliographicSourceDetails = null;
            string verboseAppendix = null;

            // Compute source file and bibliographic details once (shared by both modes)
            if (this.CitationReportFileData != null && CitationArchiveEntries != null)
            {
                sourceFileDetails = GetSourceFileDetails();
                bibliographicSourceDetails = GetBibliographicSources();
                IsCitationFileDataValid = bibliographicSourceDetails.AnyIssues == false;

                // Build the verbose detail portion (bibliographic sources + radDocument info)
                // that only the verbose mode needs to append.
                verboseAppendix = BuildVerboseInspectionAppendix(bibliographicSourceDetails);
            }

            // The summary is built first. BuildInspectionReport sets OpenedFile and
            // OpenedFilePossibles as side effects, so the verbose build sees the OpenedFile chosen
            // during the summary build.
            cachedSummaryInspectionReport = BuildInspectionReport(false, sourceFileDetails, bibliographicSourceDetails, null);
            cachedVerboseInspectionReport = BuildInspectionReport(true, sourceFileDetails, bibliographicSourceDetails, verboseAppendix);

            return (cachedSummaryInspectionReport, cachedVerboseInspectionReport);
        }

        public InspectionReport InspectionReport()
        {
            return InspectionReport(true);
        }

        /// <summary>
        /// Either overload builds both reports on its first call. The parameterless overload
        /// returns the verbose report.
        /// </summary>
        public InspectionReport InspectionReport(bool verbose)
        {
            var (summary, verboseReport) = InspectionReports();
            return verbose ? verboseReport : summary;
        }

        /// <summary>
        /// The appendix holds the bibliographic listing, the document's sources, the source files
        /// and the total cite count between section markers. It is an empty string when no
        /// bibliographic details were computed.
        /// </summary>
        private string BuildVerboseInspectionAppendix(SourceBibliographicSourceDetails bibliographicSourceDetails)
        {
            if (bibliographicSourceDetails == null)
                return string.Empty;

            var verboseStringBuilder = new StringBuilder();
            verboseStringBuilder.AppendLine(Resources.SectionBreakText);
            verboseStringBuilder.AppendLine(Resources.VerboseDataText);
            verboseStringBuilder.AppendLine(Resources.SectionBreakText);
            verboseStringBuilder.AppendLine(bibliographicSourceDetails.BibliographicSources);
            verboseStringBuilder.AppendLine(GetRadDocumentBibliographicSources());
            verboseStringBuilder.AppendLine(GetSourceFiles());
            verboseStringBuilder.AppendLine($"{Resources.TotalCitesText} {GetTotalCitations()}");
            verboseStringBuilder.AppendLine(Resources.SectionBreakText);
            verboseStringBuilder.AppendLine(Resources.EndVerboseDataText);
            verboseStringBuilder.AppendLine(Resources.SectionBreakText);
            return verboseStringBuilder.ToString();
        }

        /// <summary>
        /// Appends one line per check and sets IssuesFound when any check fails. In verbose mode,
        /// passing checks add a confirmation line as well; in summary mode only failures and a few
        /// fixed facts are written. Besides returning the report, it may set OpenedFile and replace
        /// OpenedFilePossibles.
        /// </summary>
        private InspectionReport BuildInspectionReport(bool verbose, SourceFileDetails sourceFileDetails,
            SourceBibliographicSourceDetails bibliographicSourceDetails, string verboseAppendix)
        {
            var returnValue = new InspectionReport() { IssuesFound = false };
            StringBuilder stringBuilder = new StringBuilder();

            // A disposed inspection produces a report holding only the disposed message, with
            // IssuesFound set to true.
            if (this.disposed)
            {
                returnValue.Disposed = true;
                stringBuilder.AppendLine(Resources.FileDisposedTrueText);
                returnValue.IssuesFound = true;
                returnValue.Detail = stringBuilder.ToString();

                return returnValue;
            }

            // Collects failures across all checks; if it stays false, the closing no-issues line
            // is added.
            bool atleastOneBadItem = false;

            //Summary data - always included
            stringBuilder.AppendLine($"{Resources.FileNameText} {FileName}");

            // Provider, file existence, package and data presence are each checked in turn. A
            // failure is written in both modes, a pass only in verbose mode.
            if (ProviderIsNull)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine(Resources.ErrorProviderIsMissingText);
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.ProviderPresentText);
            }

            if (FileDoesNotExist)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine(Resources.ErrorFileDoesNotExistText);
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.FileexistsText);
            }

            if (this.CitationReportFile == null)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine(Resources.ErrorCitationReportFileMissingText);
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.CitationReportispreseText);
            }

            if (this.CitationReportFileData == null)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine(Resources.ErrorCitationReportFileDataMissingText);
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.CitationReportFileDatText);
            }

            if (CitationDataRetrievalException != null)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine(Resources.ErrorExceptionDuringCitationDataRetrievalText);
                stringBuilder.AppendLine(CitationDataRetrievalException.Message);
                if (verbose)
                {
                    stringBuilder.AppendLine(Resources.StackTraceText);
                    stringBuilder.AppendLine(CitationDataRetrievalException.StackTrace);
                }
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.NoexceptionsduringcitText);
            }

            // Version, data GUID and file type are written in both modes whenever data is present.
            if (this.CitationReportFileData != null)
            {
                stringBuilder.AppendLine($"{Resources.VersionText}{CitationReportFileData.Version}");
                stringBuilder.AppendLine($"{Resources.DataFileGuidText} {CitationReportFileData.FileGuid}");
                stringBuilder.AppendLine($"{Resources.CitationFileTypeText} {CitationReportFileData.CitationFileType}");

                // OpenedFile is rebuilt from the data on every report build, replacing any earlier
                // value. It reads the path from CitationReportFile, so that object must be set
                // whenever report data is. Last-opened and last-modified values come from
                // OpenedFile.FileInfo access and write times in UTC.
                OpenedFile = new OpenedFileViewModel()
                {
                    FileGuid = CitationReportFileData.FileGuid,
                    FileLocation = this.CitationReportFile.FilePath,
                    CitationFileType = CitationReportFileData.CitationFileType
                };
                OpenedFile.LastOpened = OpenedFile.FileInfo.LastAccessTimeUtc;
                OpenedFile.LastModified = OpenedFile.FileInfo.LastWriteTimeUtc;

                // A null storage list counts as a failure; an empty list does not.
                if (CitationReportFileData.BibliographicSourceStorages == null)
                {
                    atleastOneBadItem = true;
                    stringBuilder.AppendLine(Resources.ErrorCitationReportFileDataBiblioSourceMissingText);
                }
                else if (verbose)
                {
                    stringBuilder.AppendLine(Resources.CitationReportFileDataBiblographicSourcesPresentText);
                }

                // The remaining data fields are written only in verbose mode: search history, user
                // settings, PDF info, environment settings, and the read-only and password fields.
                if (verbose)
                {
                    if (CitationReportFileData.SearchHistory == null ||
                        CitationReportFileData.SearchHistory.Any() == false)
                    {
                        stringBuilder.AppendLine(Resources.CitationReportFileDataSearchHistoryEmpty);
                    }
                    else
                    {
                        stringBuilder.AppendLine(Resources.CitationReportFileDataSearchHistory);
                        foreach (var item in CitationReportFileData.SearchHistory)
                        {
                            stringBuilder.AppendLine($"     {item}");
                        }
                    }

                    stringBuilder.AppendLine(Resources.CitationReportFileDataUserInfoText);
                    stringBuilder.AppendLine($"     {Resources.FileCreatorText} {CitationReportFileData.FileCreator}");
                    stringBuilder.AppendLine($"     {Resources.FileOwnerText} {CitationReportFileData.FileOwner}");
                    stringBuilder.AppendLine($"     {Resources.RequireTrackChangesText} {CitationReportFileData.RequireTrackChanges}");

                    if (CitationReportFileData.PdfDocumentInfo == null)
                    {
                        stringBuilder.AppendLine(Resources.CitationReportFileDataPdfDocEmptyText);
                    }
                    else
                    {
                        stringBuilder.AppendLine(Resources.CitationReportFileDataPdfDocInfoText);
                        stringBuilder.AppendLine($"     {Resources.AuthorText} {CitationReportFileData.PdfDocumentInfo.Author}");
                        stringBuilder.AppendLine($"     {Resources.CreatorText} {CitationReportFileData.PdfDocumentInfo.Creator}");
                        stringBuilder.AppendLine($"     {Resources.IncludeCreationDateText} {CitationReportFileData.PdfDocumentInfo.IncludeCreationDate}");
                        stringBuilder.AppendLine($"     {Resources.KeywordsText} {CitationReportFileData.PdfDocumentInfo.Keywords}");
                        stringBuilder.AppendLine($"     {Resources.ProducerText} {CitationReportFileData.PdfDocumentInfo.Producer}");
                        stringBuilder.AppendLine($"     {Resources.SubjectText} {CitationReportFileData.PdfDocumentInfo.Subject}");
                        stringBuilder.AppendLine($"     {Resources.TitleText} {CitationReportFileData.PdfDocumentInfo.Title}");
                    }

                    if (CitationReportFileData.CitationReportEnvironment == null)
                    {
                        stringBuilder.AppendLine(Resources.CitationReportFileDataReportEnvironmentEmptyText);
                    }
                    else
                    {
                        stringBuilder.AppendLine(Resources.CitationReportFileDataCitationReportText);
                        stringBuilder.AppendLine($"     {Resources.IsSpellCheckingEnabled} {CitationReportFileData.CitationReportEnvironment.IsSpellCheckingEnabled}");
                        stringBuilder.AppendLine($"     {Resources.ShowWordIndex} {CitationReportFileData.CitationReportEnvironment.ShowWordIndex}");
                    }

                    stringBuilder.AppendLine(Resources.SectionBreakText);
                    stringBuilder.AppendLine(Resources.CurrentlyNotUsedText);
                    stringBuilder.AppendLine($"{Resources.ReadOnlyText} {CitationReportFileData.ReadOnly}");
                    stringBuilder.AppendLine($"{Resources.PasswordProtectedText} {CitationReportFileData.PasswordProtected}");
                    stringBuilder.AppendLine($"{Resources.PasswordHashText} {CitationReportFileData.PasswordHash}");
                    stringBuilder.AppendLine(Resources.SectionBreakText);

                }
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.CitationReportFileDatText9);
            }

            // With no document loaded, this check fails. The nested block then tries to recover
            // the file GUID from the packaged report document so that OpenedFile can still be set.
            if (RadDocument == null)
            {
                atleastOneBadItem = true;
                // Runs only when no OpenedFile exists yet, which means report data was absent, the
                // package has a report document, and data retrieval did not throw.
                if (OpenedFile == null && ReportDocPresent && CitationDataRetrievalException == null)
                {
                    // The report stream is copied to a temporary file and read back as text lines,
                    // and the file is deleted right after reading. Only the first line is used.
                    var tempFileName = Path.GetTempFileName();
                    using (var stream = new System.IO.FileStream(tempFileName, FileMode.Create, FileAccess.Write))
                    {
                        CitationReportFile.GetCitationReportFile().CopyTo(stream);
                    }

                    var lineFromReportFile = File.ReadAllLines(tempFileName);
                    File.Delete(tempFileName);

                    string compareToken = " Tag=";

                    if (lineFromReportFile.Length > 0)
                    {
                        var line = lineFromReportFile[0];
                        if (line != null && line.Contains(compareToken))
                        {
                            // The GUID text is taken to begin one character after " Tag=" and to
                            // be 36 characters long. Example: the token at index 10 gives a start
                            // of 10 + 5 + 1 = 16. The substring is taken only when 16 + 36 = 52 is
                            // less than the line length, so the line needs at least 53 characters.
                            var addressFindStart = line.IndexOf(compareToken);
                            var guidLength = 36;

                            var addressStart = addressFindStart +
                                               compareToken.Length + 1;

                            if (addressStart + guidLength < line.Length)
                            {
                                var stringGuid = line.Substring(addressStart, guidLength);
                                Guid tryGuid = Guid.Empty;

                                // If the 36 characters do not parse as a GUID, OpenedFile stays
                                // null and the later OpenedFile check reports it.
                                if (Guid.TryParse(stringGuid, out tryGuid))
                                {
                                    OpenedFile = new OpenedFileViewModel()
                                    {
                                        FileGuid = tryGuid,
                                        FileLocation = this.CitationReportFile.FilePath,
                                    };
                                    // On this path the file type comes from the package's file
                                    // path, because report data is absent.
                                    OpenedFile.CitationFileType =
                                        CitationFile.GetCitationFile(this.CitationReportFile.FilePath).CitationFileType;
                                    OpenedFile.LastOpened = OpenedFile.FileInfo.LastAccessTimeUtc;
                                    OpenedFile.LastModified = OpenedFile.FileInfo.LastWriteTimeUtc;
                                }
                            }
                        }
                    }
                }

                stringBuilder.AppendLine(Resources.ErrorProviderIsMissingText);
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.RadDocumentIsPresentText);
            }

            // The document's Tag is parsed as a GUID. An empty or unparsable tag leaves
            // Guid.Empty, and the unknown text is printed.
            if (RadDocument != null)
            {
                Guid guid = Guid.Empty;
                if (string.IsNullOrEmpty(RadDocument.Tag) == false)
                {
                    Guid.TryParse(RadDocument.Tag, out guid);
                }

                if (guid != Guid.Empty)
                {
                    stringBuilder.AppendLine($"{Resources.RadDocumentFileGuidText} {guid}");
                }
                else
                {
                    stringBuilder.AppendLine($"{Resources.RadDocumentFileGuidText} {Resources.UnknownText}");
                }

                // The document GUID sets OpenedFile only when neither the report data nor the
                // fallback above already did. It also needs CitationReportFile for the path.
                if (OpenedFile == null && guid != Guid.Empty)
                {

                    OpenedFile = new OpenedFileViewModel()
                    {
                        FileGuid = guid,
                        FileLocation = this.CitationReportFile.FilePath
                    };
                    OpenedFile.CitationFileType =
                        CitationFile.GetCitationFile(this.CitationReportFile.FilePath).CitationFileType;
                    OpenedFile.LastOpened = OpenedFile.FileInfo.LastAccessTimeUtc;
                    OpenedFile.LastModified = OpenedFile.FileInfo.LastWriteTimeUtc;
                }

                if (RadDocument.BibliographicSources == null)
                {
                    atleastOneBadItem = true;
                    stringBuilder.AppendLine(Resources.ErrorRadDocumentBiblioSourceMissingText);
                }
                else if (verbose)
                {
                    stringBuilder.AppendLine(Resources.RadDocumentBibliograpText);
                }

                // Statistics come from DocumentStatisticsInfo, which the RadDocument setter filled
                // when the document was assigned. Comment and revision counts are read from the
                // document directly.
                if (verbose)
                {
                    stringBuilder.AppendLine(Resources.RadDocumentStatsText);
                    stringBuilder.AppendLine($"{Resources.PagesCountText} {DocumentStatisticsInfo.PagesCount}");
                    stringBuilder.AppendLine($"{Resources.SectionsCountText} {DocumentStatisticsInfo.SectionsCount}");
                    stringBuilder.AppendLine($"{Resources.WordsCountText} {DocumentStatisticsInfo.WordsCount}");
                    stringBuilder.AppendLine($"{Resources.CharactersCountText} {DocumentStatisticsInfo.CharactersCount}");
                    stringBuilder.AppendLine($"{Resources.SpacesCountText} {DocumentStatisticsInfo.SpacesCount}");
                    stringBuilder.AppendLine($"{Resources.ParagraphsCountText} {DocumentStatisticsInfo.ParagraphsCount}");
                    stringBuilder.AppendLine($"{Resources.LinesCountText} {DocumentStatisticsInfo.LinesCount}");
                    stringBuilder.AppendLine($"{Resources.CommentCountText} {RadDocument.CommentCount()}");
                    stringBuilder.AppendLine(
                        $"{Resources.TrackChangesCountText} {RadDocument.GetAllRevisions().Count()}");
                }

                // More than one table of contents adds a warning line in both modes but does not
                // mark the report as failed.
                int count = RadDocument.TableOfContentsCount();
                if (count > 1)
                {
                    stringBuilder.AppendLine($"{Resources.WarningRadDocumentTabText} {count}");
                }

                // The TOC inspection built by the RadDocument setter supplies its own issue text
                // for the chosen mode.
                stringBuilder.AppendLine(TOCFieldInspectionReport.GetIssues(verbose));
            }

            if (CitationArchiveEntries == null)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine(Resources.ErrorCitationArchiveEntriesMissingText);
            }
            else if (verbose)
            {
                stringBuilder.AppendLine(Resources.CitationArchiveEntrieText);
            }

            // Folder checks use the substring tests of SourcesFolderPresent and DataFolderPresent.
            // The file counts are printed in both modes, but only when a Sources folder was found.
            if (CitationArchiveEntries != null)
            {
                if (SourcesFolderPresent == false)
                {
                    atleastOneBadItem = true;
                    stringBuilder.AppendLine(Resources.ErrorSourcesFolderDoesNotExistText);
                }
                else if (verbose)
                {
                    stringBuilder.AppendLine(Resources.SourcesFolderexistsText);
                }

                if (SourcesFolderPresent)
                {
                    stringBuilder.AppendLine($"{Resources.SourcesFileCountText} {CitationArchiveEntriesSources.Count}");
                    stringBuilder.AppendLine($"{Resources.BibliographicSourceFiText} {BibliographicSourceViewModelParents.Count}");
                }

                if (DataFolderPresent == false)
                {
                    atleastOneBadItem = true;
                    stringBuilder.AppendLine(Resources.ErrorDataFolderDoesNotExistText);
                }
                else if (verbose)
                {
                    stringBuilder.AppendLine(Resources.DataFolderExistsText);
                }

                // After opening, the report document and data entries are not tested, and verbose
                // mode prints their exists lines regardless. Otherwise both must be present in the
                // archive.
                if (InspectAfterOpening)
                {
                    if (verbose)
                    {
                        stringBuilder.AppendLine(Resources.InspectionAfterOpeninText);
                        stringBuilder.AppendLine(Resources.ReportDocExistsText);
                        stringBuilder.AppendLine(Resources.CitationReportFileDataExistsText);
                    }
                }
                else
                {
                    if (ReportDocPresent == false)
                    {
                        atleastOneBadItem = true;
                        stringBuilder.AppendLine(Resources.ErrorReportDocMissingText);
                    }
                    else if (verbose)
                    {
                        stringBuilder.AppendLine(Resources.ReportDocExistsText);
                    }

                    if (CitationReportFileDataPresent == false)
                    {
                        atleastOneBadItem = true;
                        stringBuilder.AppendLine(Resources.ErrorCitationReportFileDataMissingText);
                    }
                    else if (verbose)
                    {
                        stringBuilder.AppendLine(Resources.CitationReportFileDataExistsText);
                    }
                }
            }

            // Runs the source-file and bibliographic checks. The details normally arrive
            // precomputed from InspectionReports and are computed here only when none were passed.
            if (this.CitationReportFileData != null && CitationArchiveEntries != null)
            {
                // Reuse pre-computed sourceFileDetails if available, otherwise compute lazily
                if (sourceFileDetails == null)
                    sourceFileDetails = GetSourceFileDetails();

                // A mismatch marks the report as failed and appends the issue lines produced by
                // GetSourceFileDetails.
                if (sourceFileDetails.AnyIssues)
                {
                    atleastOneBadItem = true;
                    stringBuilder.AppendLine(Resources.IssueSourceFilesDoNotMatchText);
                    stringBuilder.AppendLine(sourceFileDetails.Issues);
                }
                else
                {
                    stringBuilder.AppendLine(Resources.AllSourceFilesmatchedText);
                }

                // Reuse pre-computed bibliographicSourceDetails if available, otherwise compute lazily
                if (bibliographicSourceDetails == null)
                {
                    bibliographicSourceDetails = GetBibliographicSources();
                    IsCitationFileDataValid = bibliographicSourceDetails.AnyIssues == false;
                }

                if (bibliographicSourceDetails.AnyIssues)
                {
                    atleastOneBadItem = true;
                    stringBuilder.AppendLine(Resources.IssueBibliographicSouText);
                    stringBuilder.AppendLine(bibliographicSourceDetails.Issues);
                }
                else
                {
                    stringBuilder.AppendLine(Resources.AllBibliographicSourcText);
                }
                
                // Append verbose-only details (these lines are NOT in summary mode)
                if (verbose && !string.IsNullOrEmpty(verboseAppendix))
                {
                    stringBuilder.AppendLine(verboseAppendix);
                }
            }

            //Summary data - always included
            if (IOException != null)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine($"{Resources.IOExceptionText} {IOException.Message}");
            }

            // Without an OpenedFile, the report searches FileGuidMatchViewModels for paths whose
            // file name matches FileName ignoring case, and adds each hit to a new
            // OpenedFilePossibles list. Example: "C:\A\Report.dat" matches "D:\B\report.dat" but
            // not "D:\B\Report2.dat". An empty match list is mentioned only in verbose mode.
            if (OpenedFile == null)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine(Resources.ErrorOpenedFileWasNotDefinedText);
                if (FileGuidMatchViewModels == null)
                {
                    stringBuilder.AppendLine(Resources.ErrorFileGuidMatchViewModelsNotDefinedText);
                }
                else if (FileGuidMatchViewModels.Any() == false)
                {
                    if (verbose)
                    {
                        stringBuilder.AppendLine(Resources.IssueFileGuidMatchVieText);
                    }
                }
                else
                {
                    // The list is replaced on every build, so it reflects only the most recent
                    // build that had no OpenedFile.
                    OpenedFilePossibles = new List<OpenedFileViewModel>();
                    foreach (var item in FileGuidMatchViewModels)
                    {
                        foreach (var filePath in item.FilePaths)
                        {
                            if (Path.GetFileName(filePath).ToLower() == Path.GetFileName(FileName).ToLower())
                            {
                                var openedFile = new OpenedFileViewModel()
                                {
                                    FileGuid = item.FileGuid,
                                    FileLocation = filePath,
                                };
                                openedFile.CitationFileType = item.CitationFileType;
                                openedFile.LastOpened = openedFile.FileInfo.LastAccessTimeUtc;
                                openedFile.LastModified = openedFile.FileInfo.LastWriteTimeUtc;
                                stringBuilder.AppendLine($"{Resources.PossibleOpenedFilefouText} {filePath}");
                                OpenedFilePossibles.Add(openedFile);
                            }
                        }
                    }

                    if (OpenedFilePossibles.Any() == false)
                    {
                        stringBuilder.AppendLine(Resources.IssueNoPossibleOpenedFileFoundText);
                    }
                }
            }
            else if (verbose)
            {
                // The backup count is fetched through the extension method on every verbose build,
                // using ApplicationName and the injected services.
                stringBuilder.AppendLine(Resources.OpenedFileispresentText);
                stringBuilder.AppendLine(Resources.OpenedFileDataText);
                stringBuilder.AppendLine($"{Resources.FileGuidText} {OpenedFile.FileGuid}");
                stringBuilder.AppendLine($"{Resources.FileNameText} {OpenedFile.FileName}");
                stringBuilder.AppendLine($"{Resources.NumberOfBackupsText} {OpenedFile.GetNumberOfBackupsUsingExtensions(ApplicationName, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver)}");
                stringBuilder.AppendLine($"{Resources.CitationFileCountText} {OpenedFile.CitationFileCount}");
                stringBuilder.AppendLine($"{Resources.CitationFileTypeText} {OpenedFile.CitationFileType}");
            }

            if (Exception != null)
            {
                atleastOneBadItem = true;
                stringBuilder.AppendLine($"{Resources.ExceptionText} {Exception.Message}");
            }

            if (atleastOneBadItem == false)
            {
                stringBuilder.AppendLine(Resources.NoIssuesFoundWithFileText);
            }

            // The two bibliographic flags are copied from the inspection's state at the moment the
            // report is built.
            returnValue.IssuesFound = atleastOneBadItem;
            returnValue.Detail = stringBuilder.ToString();
            returnValue.Verbose = verbose;
            returnValue.MissingBibliographicSourceViewModel = this.MissingBibliographicSourceViewModel;
            returnValue.AvailableRestoreBibliographicSourceFromBackUp = this.AvailableRestoreBibliographicSourceFromBackUp;

            return returnValue;
        }

        /// <summary>
        /// Returns an empty collection when no OpenedFile was set, so call this after a report has
        /// been built.
        /// </summary>
        public ObservableCollection<ReportTreeItem> GetReportTreeItem()
        {
            if (OpenedFile != null)
            {
                return GetReportTreeItem(OpenedFile);
            }

            return new ObservableCollection<ReportTreeItem>();
        }
        
        public ObservableCollection<ReportTreeItem> GetReportTreeItem(OpenedFileViewModel openedFile)
        {
            return GetReportTreeItem(openedFile, true);
        }

        /// <summary>
        /// Builds one node for the opened file with children for location, last opened, last
        /// modified, supporting documents, file contents and backups, in that order. With
        /// includeHeader false, only the children are returned, which is how a backup's subtree is
        /// nested. It relies on CitationReportFile to list the contents and supporting documents.
        /// </summary>
        public ObservableCollection<ReportTreeItem> GetReportTreeItem(OpenedFileViewModel openedFile, bool includeHeader)
        {
            var returnValue = new ReportTreeItem()
            {
                Description = Path.GetFileNameWithoutExtension(openedFile.FileName),
                BaseObject = openedFile
            };

            returnValue.Children = new ObservableCollection<ReportTreeItem>();
            returnValue.Children.Add(new ReportTreeItem() { Description = Resources.FileLocationText + ": " + openedFile.FileLocation });
            returnValue.Children.Add(new ReportTreeItem() { Description = $"{Resources.LastOpenedText}: {openedFile.LastOpenedLocal}" });
            returnValue.Children.Add(new ReportTreeItem() { Description = $"{Resources.LastModifiedText}: {openedFile.LastModifiedLocal}" });

            var fileContentsReportTreeItem = new ReportTreeItem() { Description = $"{Resources.FileContentsText ?? ""}" };
            // File contents are listed first because the supporting-documents node is built from
            // them; the supporting node is still added to the tree before the contents node.
            fileContentsReportTreeItem.Children =  new ObservableCollection<ReportTreeItem>(CitationReportFile.GetReportTreeItemsFileContents());
            var documentsReportTreeItem = new ReportTreeItem() { Description = $"{Resources.SupportingDocumentsText ?? ""}" };
            returnValue.Children.Add(documentsReportTreeItem);
            documentsReportTreeItem.Children = new ObservableCollection<ReportTreeItem>(CitationReportFile.GetReportTreeItemsSupportingDocuments(fileContentsReportTreeItem.Children.ToList()));
            returnValue.Children.Add(fileContentsReportTreeItem);
            
            // Backups are looked up with ApplicationName and the injected services. A null or
            // empty result gives a single no-backups node.
            var backups = openedFile.GetOpenedFileBackupsUsingExtensions(ApplicationName, linkBuilder, mapperGenericProvider, jsonTypeInfoResolver);
            if (backups == null ||
                backups.Any() == false)
            {
                returnValue.Children.Add(new ReportTreeItem() { Description = Resources.NoBackupsFoundText });
            }
            else
            {
                var backupHeaderTreeNode =
                    new ReportTreeItem() { Description = Resources.BackupsText, Children = new ObservableCollection<ReportTreeItem>() };

                returnValue.Children.Add(backupHeaderTreeNode);
                // Backups are shown newest first. Each is loaded with the static
                // StorageApplicationName, the package and the archive entries; only those whose
                // ValidReportDataFile is true get a node with their own subtree.
                foreach (var backup in backups.OrderByDescending(o => o.BackupDate))
                {
                    backup.SetCitationReportFileData(StorageApplicationName, this.CitationReportFile, CitationArchiveEntries);
                    if (backup.ValidReportDataFile != null)
                    {
                        if ((bool)backup.ValidReportDataFile)
                        {
                            // The label is the backup date converted to local time and printed
                            // without its offset, while the backup overload's own root label
                            // prints the local DateTimeOffset text.
                            var backupTreeNode =
                                new ReportTreeItem()
                                    { Description = backup.BackupDate.ToLocalTime().LocalDateTime.ToString(), BaseObject = backup };
                            backupHeaderTreeNode.Children.Add(backupTreeNode);

                            backupTreeNode.Children = GetReportTreeItem(backup, false);
                            continue;
                        }
                    }

                    // A backup whose data file is invalid, or could not be judged (null), has
                    // DeleteFiles called on it, so building this tree can remove backup files.
                    backup.DeleteFiles();
                }
            }

            return includeHeader ? new ObservableCollection<ReportTreeItem>() { returnValue } : returnValue.Children;
        }

        public ObservableCollection<ReportTreeItem> GetReportTreeItem(OpenedFileBackupViewModel backup)
        {
            return GetReportTreeItem(backup, true);
        }

        /// <summary>
        /// Builds a backup's subtree: version, data GUID, parent source count, report and data file
        /// nodes, then one node per backup source file with where it was found. It expects the
        /// backup's report data and its storage list to be loaded, since both are read without a
        /// null check.
        /// </summary>
        public ObservableCollection<ReportTreeItem> GetReportTreeItem(OpenedFileBackupViewModel backup, bool includeHeader)
        {
            var returnValue = new ReportTreeItem()
            {
                Description = backup.BackupDate.ToLocalTime().ToString(),
                BaseObject = backup
            };

            var backupTreeNode = returnValue;
            backupTreeNode.Children = new ObservableCollection<ReportTreeItem>();
            backupTreeNode.Children.Add(
                new ReportTreeItem()
                    { Description = $"{Resources.VersionText}: {backup.CitationReportFileData.Version}" });
            backupTreeNode.Children.Add(new ReportTreeItem()
            {
                Description = $"{Resources.DataFileGuid}: {backup.CitationReportFileData.FileGuid}"
            });
            backupTreeNode.Children.Add(new ReportTreeItem()
            {
                Description =
                    $"{Resources.SupportingDocumentsText}: {backup.CitationReportFileData.BibliographicSourceStorages.Where(o => o.IsParentCite()).Count()}"
            });
            backupTreeNode.Children.Add(
                new ReportTreeItem() { Description = Resources.ReportText, BaseObject = backup.ReportFileInfo });
            backupTreeNode.Children.Add(new ReportTreeItem()
                { Description = Resources.ReportDataText, BaseObject = backup.ReportDataFileInfo });

            var srcFilesToHandle = new ReportTreeItem()
                { Description = Resources.SupportingDocumentsCurrentVersionText, Children = new ObservableCollection<ReportTreeItem>() };
            returnValue.Children.Add(srcFilesToHandle);

            // Each source file node carries its FileInfo both as the base object and for display,
            // and its label names the location through GetStringValue.
            foreach (var item in backup.OpenedFileBackupSourceFiles)
            {
                var desc = $"{item.TagName} - {Resources.FileLocationText}: ({GetStringValue(item.FoundLocation)})";
                srcFilesToHandle.Children.Add(new ReportTreeItem()
                    { Description = desc, BaseObject = item.FileInfo, FileInfoDisplay = item.FileInfo });
            }

            return includeHeader ? new ObservableCollection<ReportTreeItem>() { returnValue } : returnValue.Children;
        }

        /// <summary>
        /// Lists each possible opened file by its location, then always adds the all-backups node
        /// last. With no possibles, the collection holds just that node.
        /// </summary>
        public ObservableCollection<ReportTreeItem> GetFileOptionItems()
        {
            var returnValue = new ObservableCollection<ReportTreeItem>();

            if (OpenedFilePossibles != null)
            {
                foreach (var item in OpenedFilePossibles)
                {
                    returnValue.Add(new ReportTreeItem() { Description = item.FileLocation, BaseObject = item });
                }
            }

            returnValue.Add(GetAllFileOptionItems());


            return returnValue;
        }

        /// <summary>
        /// Each match group whose first path is not null becomes a report node labelled with a
        /// running number and its GUID, with one child per path.
        /// </summary>
        public ReportTreeItem GetAllFileOptionItems()
        {
            var returnValue = new ReportTreeItem()
            {
                Description = Resources.AllFileBackupsText,
                Children = new ObservableCollection<ReportTreeItem>()
            };
            int reportIndex = 0;
            foreach (var sourceViewModel in FileGuidMatchViewModels)
            {
                // The number is raised before the path check, so skipped groups leave gaps: if the
                // first group has no paths and the second does, the only node is labelled 2.
                reportIndex++;
                var filePath = sourceViewModel.FilePaths.FirstOrDefault();
                if (filePath != null)
                {
                    var openedFile = new OpenedFileViewModel()
                    {
                        FileGuid = sourceViewModel.FileGuid,
                        FileLocation = filePath
                    };
                    openedFile.CitationFileType = sourceViewModel.CitationFileType;
                    openedFile.LastOpened = openedFile.FileInfo.LastAccessTimeUtc;
                    openedFile.LastModified = openedFile.FileInfo.LastWriteTimeUtc;

                    var reportNode = new ReportTreeItem()
                    {
                        Description = $"{Resources.ReportText} {reportIndex} - {sourceViewModel.FileGuid}",
                        BaseObject = openedFile,
                        Children = new ObservableCollection<ReportTreeItem>()
                    };
                    returnValue.Children.Add(reportNode);
                    foreach (var filepath in sourceViewModel.FilePaths)
                    {
                        reportNode.Children.Add(new ReportTreeItem()
                        {
                            Description = filepath
                        });
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maps each found location to its resource text; NotFound and any unlisted value share the
        /// not-found text.
        /// </summary>
        private static string GetStringValue(FoundLocation foundLocation)
        {
            switch (foundLocation)
            {
                case FoundLocation.CitationFile:
                    return Resources.CitationFileText;
                case FoundLocation.ImportFilePath:
                    return Resources.ImportFilePathText;
                case FoundLocation.CacheFolder:
                    return Resources.CacheFolderText;
                case FoundLocation.NotFound:
                    return Resources.NotFoundText;
                default:
                    return Resources.NotFoundText;
            }
        }
    }
}
