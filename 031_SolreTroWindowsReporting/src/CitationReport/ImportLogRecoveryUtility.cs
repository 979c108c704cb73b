using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using SolreTro.Windows.Reporting.CitationReport.Packaging;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Citation;
using WordDto = SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Reporting.Properties;

namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Utility class for detecting and recovering from import log corruption.
    /// </summary>
    public static class ImportLogRecoveryUtility
    {
        /// <summary>
        /// Represents a correction entry in the XAML sync corrections log.
        /// </summary>
        public class XamlSyncCorrectionEntry
        {
            [System.Text.Json.Serialization.JsonPropertyName("entryNumber")]
            public int EntryNumber { get; set; } // Sequential number for this incident

            [System.Text.Json.Serialization.JsonPropertyName("timestamp")]
            public DateTimeOffset Timestamp { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("filePath")]
            public string FilePath { get; set; } // Path to the .cit file

            [System.Text.Json.Serialization.JsonPropertyName("trigger")]
            public string Trigger { get; set; } // What triggered the sync

            [System.Text.Json.Serialization.JsonPropertyName("dialogMessage")]
            public string DialogMessage { get; set; } // The exact dialog message shown to user (null if no dialog)

            [System.Text.Json.Serialization.JsonPropertyName("userResponse")]
            public bool? UserResponse { get; set; } // null = no dialog shown, true = user clicked Yes, false = user clicked No (but fix applied anyway)

            [System.Text.Json.Serialization.JsonPropertyName("issuesDetected")]
            public List<string> IssuesDetected { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("actionsPerformed")]
            public List<string> ActionsPerformed { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("issuesFixed")]
            public int IssuesFixed { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("note")]
            public string Note { get; set; } // Additional context about the correction

            [System.Text.Json.Serialization.JsonPropertyName("backupFile")]
            public string BackupFile { get; set; } // Path to backup file before correction (if backup was created)
        }

        /// <summary>
        /// Represents the XAML sync corrections log file.
        /// </summary>
        public class XamlSyncCorrectionsLog
        {
            [System.Text.Json.Serialization.JsonPropertyName("version")]
            public string Version { get; set; } = "1.0";

            [System.Text.Json.Serialization.JsonPropertyName("createdDate")]
            public DateTimeOffset CreatedDate { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("lastModifiedDate")]
            public DateTimeOffset LastModifiedDate { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("entries")]
            public List<XamlSyncCorrectionEntry> Entries { get; set; }
        }
        private const string RecoveryOfferedLogFileName = "Logs/RecoveryOffered.json";

        /// <summary>
        /// Represents the recovery offered log entry that tracks when recovery was offered
        /// and prevents asking again for the same issues.
        /// </summary>
        public class RecoveryOfferedLog
        {
            [System.Text.Json.Serialization.JsonPropertyName("version")]
            public string Version { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("issueFingerprint")]
            public string IssueFingerprint { get; set; }

            [System.Text.Json.Serialization.JsonPropertyName("lastOfferedTimestamp")]
            public DateTimeOffset LastOfferedTimestamp { get; set; }
        }

        /// <summary>
        /// Represents the result of checking and potentially recovering from log corruption.
        /// </summary>
        public class CorruptionRecoveryResult
        {
            public bool CorruptionDetected { get; set; }
            public List<string> CorruptionIssues { get; set; }
            public bool RecoveryAttempted { get; set; }
            public bool RecoverySuccessful { get; set; }
            public int SourcesRecovered { get; set; }
            public List<string> LogValidationIssues { get; set; }
            public List<WordDto.BibliographicSource> RecoveredSources { get; set; }
        }

        /// <summary>
        /// Represents the result of checking and potentially fixing XAML sync issues.
        /// </summary>
        public class XamlSyncResult
        {
            public bool SyncIssuesDetected { get; set; }
            public List<string> SyncIssues { get; set; }
            public bool SynchronizationPerformed { get; set; }
            public List<string> SyncActions { get; set; }
        }

        /// <summary>
        /// Detects corruption in the import log and bibliographic source collection.
        /// </summary>
        /// <param name="citationReportFile">The citation report file to check.</param>
        /// <returns>A list of detected corruption issues.</returns>
        public static List<string> DetectCorruption(CitationReportFile citationReportFile, bool includeXamlValidation = true)
        {
            var issues = new List<string>();

            if (citationReportFile == null || citationReportFile.ZipArchive == null)
            {
                issues.Add("Citation report file or archive is null.");
                return issues;
            }

            try
            {
                var fileData = citationReportFile.CitationReportFileData;
                if (fileData == null)
                {
                    issues.Add("Citation report file data is null.");
                    return issues;
                }

                var importLog = ImportLogService.GetImportLog(citationReportFile);
                var physicalGuids = CollectReferencedSourceGuids(fileData);

                // Check that the files referenced by each BibliographicSource exist
                if (fileData.BibliographicSourceStorages != null && fileData.BibliographicSourceStorages.Count > 0)
                {
                    foreach (var source in fileData.BibliographicSourceStorages)
                    {
                        if (source.StoredFileGuid != Guid.Empty)
                        {
                            // A null extension becomes empty, so a source stored without extension
                            // is looked up as "Sources/{guid}" exactly.
                            var sourcePath = $"{CitationReportFileExtensions.SourcesFolderName}/{source.StoredFileGuid}{source.FileExtension ?? string.Empty}";
                            if (citationReportFile.ZipArchive.GetEntry(sourcePath) == null)
                            {
                                issues.Add($"Missing source file for bibliographic source '{source.TagName}' (GUID: {source.StoredFileGuid}).");
                            }
                        }

                        if (source.StoredConvertedFileGuid != Guid.Empty)
                        {
                            var convertedPath = $"{CitationReportFileExtensions.SourcesFolderName}/{source.StoredConvertedFileGuid}{source.FileConvertedExtension ?? string.Empty}";
                            if (citationReportFile.ZipArchive.GetEntry(convertedPath) == null)
                            {
                                issues.Add($"Missing converted file for bibliographic source '{source.TagName}' (GUID: {source.StoredConvertedFileGuid}).");
                            }
                        }

                        // This also fires for a source whose StoredFileGuid is empty and whose
                        // CitationSource is anything other than WebAddress, even when a converted
                        // file exists.
                        if (source.CitationSource != CitationSource.WebAddress && source.StoredFileGuid == Guid.Empty)
                        {
                            // A non-web source without file is also a potential issue but maybe allow if it's just a placeholder.
                            issues.Add($"Bibliographic source '{source.TagName}' has empty file GUID but is not a web address.");
                        }
                    }
                }

                // Files listed in the known orphan registry are left out of both the orphaned-file
                // check and the undocumented-file check below.
                var knownOrphanFileGuids = OrphanedSourceFileRegistryService.GetKnownOrphanFileGuids(citationReportFile);

                // Check if any file in Sources folder is missing from import log and fileData
                foreach (var entry in citationReportFile.ZipArchive.Entries)
                {
                    if (entry.FullName.StartsWith($"{CitationReportFileExtensions.SourcesFolderName}/") && 
                        !entry.FullName.EndsWith("/"))
                    {
                        // Only entries whose name without extension parses as a GUID are checked;
                        // other files in Sources are never reported as orphaned.
                        var fileName = Path.GetFileNameWithoutExtension(entry.FullName);
                        if (Guid.TryParse(fileName, out var fileGuid))
                        {
                            // Files in Sources that aren't referenced by fileData or the known orphan registry are reported.
                            if (!physicalGuids.Contains(fileGuid) && !knownOrphanFileGuids.Contains(fileGuid))
                            {
                                issues.Add($"Orphaned file found in Sources folder: {entry.FullName}");
                            }
                        }
                    }
                }

                // Optionally check XAML sync issues
                if (includeXamlValidation)
                {
                    AppendXamlValidationIssues(citationReportFile, fileData, issues);
                }

                if (importLog != null && importLog.Entries != null)
                {
                    var validateEntryFileGuids = new HashSet<Guid>();
                    foreach (var entry in importLog.Entries)
                    {
                        if (entry.Success && entry.FileGuid.HasValue)
                        {
                            if (entry.ActionType == ImportLogActionType.Import || 
                                entry.ActionType == ImportLogActionType.Convert ||
                                entry.ActionType == ImportLogActionType.Replace)
                            {
                                validateEntryFileGuids.Add(entry.FileGuid.Value);
                            }
                        }
                    }
                    
                    // This second pass over Sources runs only when an import log with entries was
                    // read; with no log, no file is reported as undocumented.
                    foreach (var entry in citationReportFile.ZipArchive.Entries)
                    {
                        if (entry.FullName.StartsWith($"{CitationReportFileExtensions.SourcesFolderName}/") && 
                            !entry.FullName.EndsWith("/"))
                        {
                            var fileName = Path.GetFileNameWithoutExtension(entry.FullName);
                            if (Guid.TryParse(fileName, out var fileGuid))
                            {
                                if (!validateEntryFileGuids.Contains(fileGuid) && !knownOrphanFileGuids.Contains(fileGuid))
                                {
                                    issues.Add($"File in Sources folder is not documented in import log: {entry.FullName}");
                                }
                            }
                        }
                    }

                    foreach (var entry in importLog.Entries)
                    {
                        if (entry.Success && entry.FileGuid.HasValue && entry.FileGuid.Value != Guid.Empty)
                        {
                            // Replace is left out of this check even though it counts as
                            // documenting a file above, so a replaced file that is missing from
                            // Sources raises no issue here.
                            if (entry.ActionType == ImportLogActionType.Import || entry.ActionType == ImportLogActionType.Convert)
                            {
                                // Check if file exists in Sources folder
                                var fileExists = false;
                                foreach (var zipEntry in citationReportFile.ZipArchive.Entries)
                                {
                                    var entryPath = zipEntry.FullName;
                                    // This is a prefix match on "Sources/{guid}" with any
                                    // extension, so a converted file or any entry whose name
                                    // starts with the GUID text also counts as present.
                                    if (entryPath.StartsWith($"{CitationReportFileExtensions.SourcesFolderName}/{entry.FileGuid.Value}"))
                                    {
                                        fileExists = true;
                                        break;
                                    }
                                }

                                if (!fileExists)
                                {
                                    var fileReference = !string.IsNullOrEmpty(entry.FilePath) 
                                        ? entry.FilePath 
                                        : entry.FileGuid.Value.ToString();
                                    issues.Add($"Import log entry references file that is missing from Sources folder: {fileReference} (GUID: {entry.FileGuid.Value})");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends detection early, and the issues found before the failure are
                // returned together with the error message, so the list can be partial.
                issues.Add($"Error during corruption detection: {ex.Message}");
            }

            return issues;
        }

        private static void AppendXamlValidationIssues(
            CitationReportFile citationReportFile,
            CitationReportFileData fileData,
            List<string> issues)
        {
            // Each validator issue is turned into one message with the same prefix; only the
            // UnusedSource case can be skipped.
            foreach (var xamlIssue in XamlReportValidator.ValidateXamlReport(citationReportFile, fileData.BibliographicSourceStorages))
            {
                if (xamlIssue.IssueType == XamlValidationIssueType.UnusedSource &&
                    !string.IsNullOrWhiteSpace(xamlIssue.TagName) &&
                    fileData.BibliographicSourceStorages != null)
                {
                    var sourceForTag = fileData.BibliographicSourceStorages.FirstOrDefault(
                        s => s != null && string.Equals(s.TagName, xamlIssue.TagName, StringComparison.OrdinalIgnoreCase));

                    // Unused-source findings are dropped for a non-web source with no stored file,
                    // because the loop above in DetectCorruption already reports that source as
                    // having an empty file GUID; this avoids counting it twice.
                    if (sourceForTag != null &&
                        sourceForTag.CitationSource != CitationSource.WebAddress &&
                        sourceForTag.StoredFileGuid == Guid.Empty)
                    {
                        continue;
                    }
                }

                issues.Add($"XAML validation issue: {xamlIssue.Message}");
            }
        }
        public static OrphanSourceRegistrySyncResult SynchronizeKnownOrphanSourceFiles(CitationReportFile citationReportFile)
        {
            // Without an archive or file data there is nothing to compare against, so an empty
            // orphan list is returned instead of null.
            if (citationReportFile?.ZipArchive == null || citationReportFile.CitationReportFileData == null)
            {
                return new OrphanSourceRegistrySyncResult { KnownOrphans = new List<OrphanedSourceFileEntry>() };
            }

            try
            {
                var referencedGuids = CollectReferencedSourceGuids(citationReportFile.CitationReportFileData);
                return OrphanedSourceFileRegistryService.SynchronizeKnownOrphanSourceFiles(citationReportFile, referencedGuids);
            }
            catch (Exception)
            {
                // Any failure while collecting or syncing gives the same empty result as missing
                // input, so callers cannot tell the two apart.
                return new OrphanSourceRegistrySyncResult { KnownOrphans = new List<OrphanedSourceFileEntry>() };
            }
        }

        /// <summary>
        /// Also the set that DetectCorruption checks against; it includes the stored GUIDs of older
        /// document versions, so files kept for earlier versions are not treated as orphans.
        /// </summary>
        private static HashSet<Guid> CollectReferencedSourceGuids(CitationReportFileData fileData)
        {
            var referenced = new HashSet<Guid>();
            if (fileData?.BibliographicSourceStorages == null)
            {
                return referenced;
            }

            foreach (var source in fileData.BibliographicSourceStorages)
            {
                if (source == null)
                {
                    continue;
                }

                if (source.StoredFileGuid != Guid.Empty)
                {
                    referenced.Add(source.StoredFileGuid);
                }

                if (source.StoredConvertedFileGuid != Guid.Empty)
                {
                    referenced.Add(source.StoredConvertedFileGuid);
                }

                if (source.StoredDocumentFileVersions != null)
                {
                    foreach (var version in source.StoredDocumentFileVersions)
                    {
                        if (version != null && version.StoredFileGuid != Guid.Empty)
                        {
                            referenced.Add(version.StoredFileGuid);
                        }
                    }
                }
            }

            return referenced;
        }

        /// <summary>
        /// Detects XAML synchronization issues between the XAML file and bibliographic storage.
        /// </summary>
        /// <param name="citationReportFile">The citation report file to check.</param>
        /// <param name="fileData">Optional pre-loaded file data. If null, will be read from the file.</param>
        /// <returns>A list of detected synchronization issues.</returns>
        public static List<string> DetectXamlSyncIssues(CitationReportFile citationReportFile, CitationReportFileData fileData = null)
        {
            var issues = new List<string>();

            if (citationReportFile == null || citationReportFile.ZipArchive == null)
            {
                // With no file or archive this returns null, not a list; callers such as
                // CheckAndFixXamlSync treat null the same as no issues.
                return null;
            }

            try
            {
                if (fileData == null)
                {
                    fileData = citationReportFile.CitationReportFileData;
                }

                if (fileData == null)
                {
                    issues.Add("Citation report file data is null.");
                    // Still check if XAML file exists
                    var citationFileType = citationReportFile.GetCitationFileType();
                    if (citationFileType == CitationFileType.Unknown)
                    {
                        // An unknown file type falls back to PlainText so an entry name can still
                        // be built and looked up.
                        citationFileType = CitationFileType.PlainText; // fallback for XAML rendering
                    }
                    var citationFile = CitationFile.GetCitationFile(citationFileType);
                    // fileData is always null at this point, so the entry name is built without
                    // file data.
                    var xamlFileName = citationReportFile.GetReportDocumentEntryName(citationFile, fileData);
                    var xamlEntry = citationReportFile.ZipArchive.GetEntry(xamlFileName);
                    if (xamlEntry == null)
                    {
                        issues.Add("XAML file is missing from the citation report.");
                    }
                    return issues;
                }

                // Use the validator for comprehensive checks
                var xamlIssues = XamlReportValidator.ValidateAllXamlReports(citationReportFile, fileData.BibliographicSourceStorages);
                // Validation runs over every report document in the package; the existence check
                // below only needs one of them to be present.
                AppendXamlSyncIssueMessages(issues, xamlIssues);

                // Check if XAML document exists
                var fileType = citationReportFile.GetCitationFileType();
                if (fileType == CitationFileType.Unknown)
                {
                    fileType = CitationFileType.PlainText; // fallback for XAML rendering
                }
                var file = CitationFile.GetCitationFile(fileType);
                if (!citationReportFile.HasAnyReportDocumentEntry(file))
                {
                    issues.Add("XAML file is missing from the citation report.");
                }
            }
            catch (Exception ex)
            {
                issues.Add($"Error detecting XAML sync issues: {ex.Message}");
            }

            return issues;
        }

        /// <summary>
        /// Detects XAML synchronization issues by reading directly from a .cit file path.
        /// </summary>
        /// <param name="citFilePath">The path to the .cit file.</param>
        /// <param name="fileData">The citation report file data to validate.</param>
        /// <returns>A list of detected synchronization issues (empty if none were found).</returns>
        public static List<string> DetectXamlSyncIssuesFromCitPath(string citFilePath, CitationReportFileData fileData)
        {
            var issues = new List<string>();

            if (string.IsNullOrWhiteSpace(citFilePath))
            {
                issues.Add("Citation report file path is null or empty.");
                return issues;
            }

            if (fileData == null)
            {
                issues.Add("Citation report file data is null.");
                return issues;
            }

            try
            {
                // Use the direct path method for comprehensive checks
                var xamlIssues = XamlReportValidator.ValidateXamlReportFromCitFile(citFilePath, fileData.BibliographicSourceStorages);
                AppendXamlSyncIssueMessages(issues, xamlIssues);
            }
            catch (Exception ex)
            {
                issues.Add($"Error detecting XAML sync issues: {ex.Message}");
            }

            return issues;
        }

        private static void AppendXamlSyncIssueMessages(List<string> issues, List<XamlValidationIssue> xamlIssues)
        {
            if (xamlIssues == null || xamlIssues.Count == 0)
            {
                return;
            }

            foreach (var xamlIssue in xamlIssues)
            {
                string issueMessage = xamlIssue.Message;

                // Make it clearer when the problem is about TagName
                if (!string.IsNullOrWhiteSpace(xamlIssue.TagName))
                {
                    issueMessage = $"XAML sync issue: {xamlIssue.Message}";
                }

                issues.Add(issueMessage);
            }
        }

        /// <summary>
        /// Generates a unique "Unknown###" tag name by finding the next available number.
        /// Checks both existing fileData and recovered sources to avoid duplicates.
        /// </summary>
        /// <param name="fileData">The citation report file data containing sources.</param>
        /// <param name="recoveredSources">Optional dictionary of recovered sources that haven't been added to fileData yet.</param>
        /// <returns>A unique tag name in the format "Unknown###".</returns>
        private static string GenerateUnknownTagName(CitationReportFileData fileData, Dictionary<Guid, WordDto.BibliographicSource> recoveredSources = null)
        {
            // Only numbers greater than zero after the literal "Unknown" prefix are collected;
            // names such as "UnknownX" or "Unknown-3" are ignored, and "Unknown0" does not block
            // any number.
            var existingNumbers = new HashSet<int>();

            // Check existing sources in fileData
            if (fileData?.BibliographicSourceStorages != null)
            {
                foreach (var source in fileData.BibliographicSourceStorages)
                {
                    if (source != null && !string.IsNullOrWhiteSpace(source.TagName) &&
                        source.TagName.StartsWith("Unknown", StringComparison.OrdinalIgnoreCase))
                    {
                        var numberPart = source.TagName.Substring("Unknown".Length);
                        if (int.TryParse(numberPart, out int number) && number > 0)
                        {
                            existingNumbers.Add(number);
                        }
                    }
                }
            }

            // Also check recovered sources that might not be in fileData yet
            if (recoveredSources != null)
            {
                foreach (var source in recoveredSources.Values)
                {
                    if (source != null && !string.IsNullOrWhiteSpace(source.TagName) &&
                        source.TagName.StartsWith("Unknown", StringComparison.OrdinalIgnoreCase))
                    {
                        var numberPart = source.TagName.Substring("Unknown".Length);
                        if (int.TryParse(numberPart, out int number) && number > 0)
                        {
                            existingNumbers.Add(number);
                        }
                    }
                }
            }

            // Find the next available number (starting from 1)
            int nextNumber = 1;
            while (existingNumbers.Contains(nextNumber))
            {
                nextNumber++;
            }

            // D3 pads to at least three digits but does not cut off larger numbers, so 1000 gives
            // "Unknown1000".
            return $"Unknown{nextNumber:D3}"; // D3 = 3-digit format (001, 002, etc.)
        }

        /// <summary>
        /// Extracts TagName to Url mapping from CitationFields and BibliographicSources in a RadDocument.
        /// </summary>
        /// <param name="radDocument">The RadDocument to extract tag names from.</param>
        /// <returns>A dictionary mapping Url (WebAddress) to TagName.</returns>
        private static Dictionary<string, string> ExtractTagNamesFromRadDocument(RadDocument radDocument)
        {
            // Keys are matched without regard to case, so two URLs that differ only in case share
            // one tag name and the last one written wins.
            var tagNamesByWebAddress = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            if (radDocument == null)
            {
                return tagNamesByWebAddress;
            }

            try
            {
                // First, try to get from BibliographicSources collection
                if (radDocument.BibliographicSources != null)
                {
                    foreach (var source in radDocument.BibliographicSources)
                    {
                        if (source != null && !string.IsNullOrWhiteSpace(source.TagName) && !string.IsNullOrWhiteSpace(source.URL))
                        {
                            // When several sources share a URL, the later source in the collection
                            // overwrites the earlier tag name.
                            tagNamesByWebAddress[source.URL] = source.TagName;
                        }
                    }
                }

                // Also check CitationFields directly for any that might not be in BibliographicSources
                var citationFields = radDocument.EnumerateChildrenOfType<FieldRangeStart>()
                    .Where(f => f.Field is CitationField)
                    .Select(f => f.Field as CitationField)
                    .Where(cf => cf != null && !string.IsNullOrWhiteSpace(cf.SourceName));

                foreach (var citation in citationFields)
                {
                    // Try to find the matching BibliographicSource by SourceName
                    if (radDocument.BibliographicSources != null)
                    {
                        var matchingSource = radDocument.BibliographicSources.FirstOrDefault(
                            bs => bs != null && string.Equals(bs.TagName, citation.SourceName, StringComparison.OrdinalIgnoreCase) &&
                                  !string.IsNullOrWhiteSpace(bs.URL));

                        // This adds a URL only when the first loop did not already map it, so tag
                        // names from BibliographicSources take precedence over names found through
                        // citation fields.
                        if (matchingSource != null && !tagNamesByWebAddress.ContainsKey(matchingSource.URL))
                        {
                            tagNamesByWebAddress[matchingSource.URL] = citation.SourceName;
                        }
                    }
                }
            }
            catch
            {
                // Ignore errors during extraction, fall back to "Unknown###" generation
            }

            return tagNamesByWebAddress;
        }

        /// <summary>
        /// Attempts to recover bibliographic sources from the import log.
        /// </summary>
        /// <param name="citationReportFile">The citation report file to recover from.</param>
        /// <param name="importLog">The import log to use for recovery.</param>
        /// <returns>A list of recovered bibliographic sources, or null if recovery failed.</returns>
        public static List<WordDto.BibliographicSource> RecoverBibliographicCollection(
            CitationReportFile citationReportFile,
            ImportLog importLog)
        {
            if (citationReportFile == null || importLog == null || importLog.Entries == null)
            {
                return null;
            }

            try
            {
                // The dictionary is keyed by BibliographicSourceId, so a later Import for the same
                // id replaces the earlier one and a Delete removes it.
                var recoveredSources = new Dictionary<Guid, WordDto.BibliographicSource>();
                var fileData = citationReportFile.CitationReportFileData;
                
                // Extract TagNames from XAML (CitationFields and BibliographicSources) as a fallback
                RadDocument radDocument = null;
                Dictionary<string, string> tagNamesByWebAddress = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                try
                {
                    radDocument = citationReportFile.GetCitationReportRadDocument();
                    if (radDocument != null)
                    {
                        tagNamesByWebAddress = ExtractTagNamesFromRadDocument(radDocument);
                    }
                }
                catch
                {
                    // Ignore errors getting document, will use "Unknown###" as fallback
                }
                
                // Sort entries by timestamp to process them in order
                var sortedEntries = importLog.Entries
                    .OrderBy(e => e.Timestamp)
                    .ToList();

                foreach (var entry in sortedEntries)
                {
                    // Only process successful entries
                    if (!entry.Success)
                    {
                        continue;
                    }

                    switch (entry.ActionType)
                    {
                        case ImportLogActionType.Import:
                            // An Import with no id or no file GUID adds nothing, because the
                            // source could not be keyed or tied to a stored file.
                            if (entry.BibliographicSourceId.HasValue && entry.FileGuid.HasValue)
                            {
                                var source = new WordDto.BibliographicSource
                                {
                                    Id = entry.BibliographicSourceId.Value,
                                    StoredFileGuid = entry.FileGuid.Value,
                                    URL = entry.FilePath ?? string.Empty
                                };

                                if (entry.FileGuid.HasValue && !string.IsNullOrEmpty(entry.FilePath))
                                {
                                    source.FileExtension = Path.GetExtension(entry.FilePath);
                                    source.FileName = Path.GetFileNameWithoutExtension(entry.FilePath);
                                    source.Description = source.FileName;
                                }
                                
                                // Try to restore TagName from XAML (CitationFields) using FilePath
                                if (string.IsNullOrWhiteSpace(source.TagName) && 
                                    !string.IsNullOrWhiteSpace(source.URL) && 
                                    tagNamesByWebAddress.TryGetValue(source.URL, out var tagNameFromXaml))
                                {
                                    source.TagName = tagNameFromXaml;
                                }
                                
                                // If still no TagName, generate a unique "Unknown###" tag name
                                if (string.IsNullOrWhiteSpace(source.TagName) && fileData != null)
                                {
                                    // recoveredSources is passed in so names given earlier in this
                                    // replay are not used again before they reach fileData.
                                    source.TagName = GenerateUnknownTagName(fileData, recoveredSources);
                                }

                                recoveredSources[entry.BibliographicSourceId.Value] = source;
                            }
                            break;

                        case ImportLogActionType.Delete:
                            if (entry.BibliographicSourceId.HasValue)
                            {
                                // Removing an id that was never imported, or was already removed,
                                // does nothing.
                                recoveredSources.Remove(entry.BibliographicSourceId.Value);
                            }
                            break;

                        case ImportLogActionType.Replace:
                            // Update the GUID for the replaced source
                            if (entry.BibliographicSourceId.HasValue && entry.FileGuid.HasValue)
                            {
                                // A Replace for a source that was not imported earlier, or was
                                // already deleted, is ignored and does not create a source.
                                if (recoveredSources.TryGetValue(entry.BibliographicSourceId.Value, out var existingSource))
                                {
                                    // Keep the existing ID and description, update the GUID
                                    existingSource.StoredFileGuid = entry.FileGuid.Value;
                                    // Update the URL (FileName with path) if FilePath is available
                                    if (!string.IsNullOrEmpty(entry.FilePath))
                                    {
                                        existingSource.URL = entry.FilePath;
                                        // Update file extension if available
                                        existingSource.FileExtension = Path.GetExtension(entry.FilePath);
                                        // Update FileName if FilePath is available
                                        existingSource.FileName = Path.GetFileNameWithoutExtension(entry.FilePath);
                                        existingSource.Description = existingSource.FileName;
                                    }
                                    
                                    // Try to restore TagName from XAML (CitationFields) using FilePath after update
                                    if (string.IsNullOrWhiteSpace(existingSource.TagName) && 
                                        !string.IsNullOrWhiteSpace(existingSource.URL) && 
                                        tagNamesByWebAddress.TryGetValue(existingSource.URL, out var tagNameFromXaml))
                                    {
                                        existingSource.TagName = tagNameFromXaml;
                                    }
                                    
                                    // If still no TagName, generate a unique "Unknown###" tag name
                                    if (string.IsNullOrWhiteSpace(existingSource.TagName) && fileData != null)
                                    {
                                        existingSource.TagName = GenerateUnknownTagName(fileData, recoveredSources);
                                    }
                                }
                            }
                            break;

                        case ImportLogActionType.FieldUpdate:
                            // Field updates are metadata changes and are not reconstructed
                            break;
                    }
                }

                // Fix any sources that still have no TagName
                if (fileData != null)
                {
                    foreach (var source in recoveredSources.Values)
                    {
                        if (string.IsNullOrWhiteSpace(source.TagName))
                        {
                            // Try one more time with Url
                            if (!string.IsNullOrWhiteSpace(source.URL) && 
                                tagNamesByWebAddress.TryGetValue(source.URL, out var tagNameFromXaml))
                            {
                                source.TagName = tagNameFromXaml;
                            }
                            else
                            {
                                // Generate unique "Unknown###" tag name
                                source.TagName = GenerateUnknownTagName(fileData, recoveredSources);
                            }
                        }
                    }
                }
                
                // An empty list means the log was read but no source is left after replay; null
                // means the input was missing or an exception was thrown.
                return recoveredSources.Values.ToList();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Validates the import log for common issues.
        /// </summary>
        /// <param name="importLog">The import log to validate.</param>
        /// <returns>A list of validation issues.</returns>
        public static List<string> ValidateLogIntegrity(ImportLog importLog)
        {
            var issues = new List<string>();

            if (importLog == null)
            {
                issues.Add("Import log is null.");
                return issues;
            }

            if (importLog.Entries == null)
            {
                issues.Add("Import log entries collection is null.");
                return issues;
            }

            // Check for missing required fields
            for (int i = 0; i < importLog.Entries.Count; i++)
            {
                var entry = importLog.Entries[i];

                if (entry == null)
                {
                    issues.Add($"Entry at index {i} is null.");
                    continue;
                }

                // Check for required fields based on action type
                switch (entry.ActionType)
                {
                    case ImportLogActionType.Import:
                        if (!entry.BibliographicSourceId.HasValue)
                        {
                            issues.Add($"Import entry at index {i} is missing BibliographicSourceId.");
                        }
                        if (string.IsNullOrEmpty(entry.FilePath))
                        {
                            issues.Add($"Import entry at index {i} is missing FilePath.");
                        }
                        break;

                    case ImportLogActionType.Delete:
                        if (!entry.BibliographicSourceId.HasValue)
                        {
                            issues.Add($"Delete entry at index {i} is missing BibliographicSourceId.");
                        }
                        break;

                    case ImportLogActionType.Replace:
                        if (!entry.BibliographicSourceId.HasValue)
                        {
                            issues.Add($"Replace entry at index {i} is missing BibliographicSourceId.");
                        }
                        if (!entry.FileGuid.HasValue)
                        {
                            issues.Add($"Replace entry at index {i} is missing FileGuid.");
                        }
                        break;
                }

                // Check for valid timestamp
                if (entry.Timestamp == default(DateTimeOffset))
                {
                    issues.Add($"Entry at index {i} has invalid timestamp.");
                }
            }

            return issues;
        }

        /// <summary>
        /// Synchronizes bibliographic sources between BibliographicSourceStorages and XAML.
        /// Adds missing sources to XAML and removes orphaned sources from XAML.
        /// </summary>
        /// <param name="citationReportFile">The citation report file to synchronize.</param>
        /// <returns>A list of actions performed, or null if no synchronization was needed.</returns>
        public static List<string> SyncXamlBibliographicSources(
            CitationReportFile citationReportFile, 
            CitationReportFileData fileData = null, 
            string dialogMessage = null, 
            bool? userResponse = null)
        {
            var actions = new List<string>();

            if (citationReportFile == null || citationReportFile.ZipArchive == null)
            {
                return null;
            }

            try
            {
                if (fileData == null)
                {
                    fileData = citationReportFile.CitationReportFileData;
                }
                if (fileData == null || fileData.BibliographicSourceStorages == null)
                {
                    return null;
                }

                var citationFileType = citationReportFile.GetCitationFileType();
                if (citationFileType == CitationFileType.Unknown)
                {
                    citationFileType = CitationFileType.PlainText; // fallback for XAML rendering
                }
                var file = CitationFile.GetCitationFile(citationFileType);
                var xamlEntryNames = citationReportFile.GetReportDocumentEntryNames(file);

                // No report document entry at all: one document is created under the primary entry
                // name and the method returns without syncing other languages.
                if (xamlEntryNames.Count == 0)
                {
                    // XAML file is missing - create a minimal XAML structure for the primary language
                    var xamlFileName = citationReportFile.GetReportDocumentEntryName(file, fileData);
                    // Storage may contain sources without a TagName; those are skipped in the new
                    // document, but the count recorded in the action includes them.
                    var minimalXaml = CreateMinimalXamlWithSources(fileData.BibliographicSourceStorages);
                    using (var xamlStream = citationReportFile.ZipArchive.CreateEntry(xamlFileName).Open())
                    using (var writer = new StreamWriter(xamlStream, System.Text.Encoding.UTF8))
                    {
                        writer.Write(minimalXaml);
                    }
                    actions.Add($"Created XAML file with {fileData.BibliographicSourceStorages.Count} bibliographic sources.");

                    LogXamlSyncCorrections(
                        citationReportFile,
                        actions,
                        citationReportFile.FilePath,
                        dialogMessage,
                        userResponse);

                    return actions;
                }

                foreach (var xamlFileName in xamlEntryNames)
                {
                    var xamlActions = SyncSingleReportXamlBibliographicSources(
                        citationReportFile,
                        fileData,
                        xamlFileName,
                        dialogMessage,
                        userResponse);

                    if (xamlActions != null && xamlActions.Count > 0)
                    {
                        actions.AddRange(xamlActions);
                    }
                }

                // Returns null when every document was already in sync, so callers can treat null
                // as "nothing changed".
                return actions.Count > 0 ? actions : null;
            }
            catch (Exception ex)
            {
                // When an exception is thrown, the returned list can hold both actions already
                // applied and the error message.
                actions.Add($"Error during XAML synchronization: {ex.Message}");
                return actions.Count > 0 ? actions : null;
            }
        }

        private static List<string> SyncSingleReportXamlBibliographicSources(
            CitationReportFile citationReportFile,
            CitationReportFileData fileData,
            string xamlFileName,
            string dialogMessage,
            bool? userResponse)
        {
            var actions = new List<string>();

            // A name from GetReportDocumentEntryNames can still miss here, so the entry is created
            // rather than assumed to exist.
            var xamlEntry = citationReportFile.ZipArchive.GetEntry(xamlFileName);
            string backupXamlPath = null;
            if (xamlEntry == null)
            {
                // XAML file is missing - create it
                var minimalXaml = CreateMinimalXamlWithSources(fileData.BibliographicSourceStorages);
                using (var xamlStream = citationReportFile.ZipArchive.CreateEntry(xamlFileName).Open())
                using (var writer = new StreamWriter(xamlStream, System.Text.Encoding.UTF8))
                {
                    writer.Write(minimalXaml);
                }
                actions.Add($"[{xamlFileName}] Created XAML file with {fileData.BibliographicSourceStorages.Count} bibliographic sources.");
                LogXamlSyncCorrections(citationReportFile, actions, citationReportFile.FilePath, dialogMessage, userResponse);
                return actions;
            }

            // Create backup of XAML file before making changes
            backupXamlPath = BackupXamlFile(citationReportFile, xamlFileName, xamlEntry);

            // Read existing XAML
            string xamlContent;
            using (var xamlStream = xamlEntry.Open())
            using (var reader = new StreamReader(xamlStream, System.Text.Encoding.UTF8))
            {
                xamlContent = reader.ReadToEnd();
            }

            // Parse XAML
            XDocument xamlDoc;
            // Invalid XML makes Parse throw; the exception reaches SyncXamlBibliographicSources,
            // which stops with an error action, so later documents are not synced.
            xamlDoc = XDocument.Parse(xamlContent);

            var root = xamlDoc.Root;
            if (root == null)
            {
                return null;
            }

            // Find or create BibliographicSources element
            // Use LocalName matching to handle nested element names like "RadDocument.BibliographicSources"
            var bibliographicSourcesElement = root.Descendants()
                .FirstOrDefault(e => e.Name.LocalName == "BibliographicSources" || 
                                    e.Name.LocalName.EndsWith(".BibliographicSources", StringComparison.Ordinal));
            
            var xmlns = root.Name.Namespace;

            // If BibliographicSources element doesn't exist, create it
            if (bibliographicSourcesElement == null)
            {
                bibliographicSourcesElement = new XElement(xmlns + "RadDocument.BibliographicSources");
                root.Add(bibliographicSourcesElement);
                actions.Add($"[{xamlFileName}] Created BibliographicSources collection in XAML.");
            }

            // Get all BibliographicSource elements in XAML
            var xamlBibliographicSources = bibliographicSourcesElement.Elements()
                .Where(e => e.Name.LocalName == "BibliographicSource")
                .ToList();
            // Tag names are compared without regard to case, matching how storage tag names are
            // gathered below, so "Smith2020" and "smith2020" count as the same source.
            var xamlTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var element in xamlBibliographicSources)
            {
                var tagNameAttr = element.Attribute("TagName");
                if (tagNameAttr != null && !string.IsNullOrWhiteSpace(tagNameAttr.Value))
                {
                    xamlTagNames.Add(tagNameAttr.Value);
                }
            }

            // Get all TagNames from BibliographicSourceStorages
            var storageTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var source in fileData.BibliographicSourceStorages)
            {
                if (source != null && !string.IsNullOrWhiteSpace(source.TagName))
                {
                    storageTagNames.Add(source.TagName);
                }
            }

            // Step 1: Remove orphaned sources from XAML (not in BibliographicSourceStorages)
            foreach (var element in xamlBibliographicSources.ToList())
            {
                var tagNameAttr = element.Attribute("TagName");
                if (tagNameAttr != null && !string.IsNullOrWhiteSpace(tagNameAttr.Value))
                {
                    var tagName = tagNameAttr.Value;
                    // xamlTagNames was built before removal, so a name removed here is still
                    // counted as present in Step 2; that is safe because removed names are by
                    // definition not in storage.
                    if (!storageTagNames.Contains(tagName))
                    {
                        // This source is in XAML but not in BibliographicSourceStorages - remove it
                        element.Remove();
                        actions.Add($"[{xamlFileName}] Removed orphaned bibliographic source '{tagName}' from XAML.");
                    }
                }
            }

            // Step 2: Add missing sources to XAML (in BibliographicSourceStorages but not in XAML)
            var xmlnsXaml = xamlBibliographicSources.Any() ? xamlBibliographicSources.First().Name.Namespace : "clr-namespace:Telerik.Windows.Documents.Model.BibliographicReferences;assembly=Telerik.Windows.Controls.RichTextBox";
            foreach (var source in fileData.BibliographicSourceStorages)
            {
                if (source == null || string.IsNullOrWhiteSpace(source.TagName))
                {
                    continue;
                }

                if (!xamlTagNames.Contains(source.TagName))
                {
                    // This source is in BibliographicSourceStorages but not in XAML - add it
                    var newElement = new XElement(
                        xmlnsXaml + "BibliographicSource",
                        new XAttribute("TagName", source.TagName)
                    );
                    bibliographicSourcesElement.Add(newElement);
                    actions.Add($"[{xamlFileName}] Added bibliographic source '{source.TagName}' to XAML.");
                }
            }

            // Save changes if any were made
            if (actions.Count > 0)
            {
                // ZipArchive cannot replace an entry's contents in place, so the old entry is
                // deleted and a new one is created under the same name.
                xamlEntry.Delete();
                using (var xamlStream = citationReportFile.ZipArchive.CreateEntry(xamlFileName).Open())
                using (var writer = new StreamWriter(xamlStream, System.Text.Encoding.UTF8))
                {
                    xamlDoc.Save(writer);
                }

                // Log all corrections in the system log
                LogXamlSyncCorrections(citationReportFile, actions, citationReportFile.FilePath, dialogMessage, userResponse, backupXamlPath);
            }

            return actions;
        }

        /// <summary>
        /// Tag names are XML-escaped when inserted, so a name containing a quote, '&lt;' or
        /// '&amp;' still gives a document that XDocument.Parse accepts.
        /// </summary>
        private static string CreateMinimalXamlWithSources(System.Collections.Generic.IList<WordDto.BibliographicSource> sources)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("<t:RadDocument xmlns:t=\"clr-namespace:Telerik.Windows.Documents.Model;assembly=Telerik.Windows.Controls.RichTextBox\">");
            sb.AppendLine("  <t:RadDocument.BibliographicSources>");
            if (sources != null)
            {
                foreach (var source in sources)
                {
                    if (!string.IsNullOrWhiteSpace(source?.TagName))
                    {
                        // The namespace is declared again on each element because the t prefix on
                        // the root points to a different namespace.
                        sb.AppendLine($"    <t:BibliographicSource TagName=\"{System.Security.SecurityElement.Escape(source.TagName)}\" xmlns:t=\"clr-namespace:Telerik.Windows.Documents.Model.BibliographicReferences;assembly=Telerik.Windows.Controls.RichTextBox\" />");
                    }
                }
            }
            sb.AppendLine("  </t:RadDocument.BibliographicSources>");
            sb.AppendLine("</t:RadDocument>");
            return sb.ToString();
        }

        /// <summary>
        /// Reads the XAML sync corrections log from the ZIP archive.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <returns>The XAML sync corrections log, or null if it doesn't exist.</returns>
        public static XamlSyncCorrectionsLog ReadXamlSyncCorrectionsLog(CitationReportFile citationReportFile)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null)
            {
                return null;
            }

            try
            {
                // The path is written here and in LogXamlSyncCorrections as a plain literal, not a
                // shared constant, so both must change together.
                var entry = citationReportFile.ZipArchive.GetEntry("Logs/XamlSyncCorrections.json");
                if (entry == null)
                {
                    return null;
                }

                using (var stream = entry.Open())
                using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    var json = reader.ReadToEnd();
                    if (string.IsNullOrWhiteSpace(json))
                    {
                        // An empty or unreadable log is treated as missing, and the next write
                        // starts a new log with entry number 1, discarding the old contents.
                        return null;
                    }
                    
                    var options = new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true,
                        ReadCommentHandling = JsonCommentHandling.Skip
                    };
                    
                    return JsonSerializer.Deserialize<XamlSyncCorrectionsLog>(json, options);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Backs up the XAML file before making corrections.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <param name="xamlFileName">The XAML file name.</param>
        /// <param name="xamlEntry">The XAML file entry to backup.</param>
        /// <returns>The backup file path, or null if backup failed.</returns>
        private static string BackupXamlFile(CitationReportFile citationReportFile, string xamlFileName, ZipArchiveEntry xamlEntry)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null || xamlEntry == null)
            {
                return null;
            }

            try
            {
                // Ensure backups folder exists
                var backupsFolder = "Backups/";
                if (citationReportFile.ZipArchive.GetEntry(backupsFolder) == null)
                {
                    citationReportFile.ZipArchive.CreateEntry(backupsFolder);
                }

                // Generate backup filename with timestamp
                var timestamp = DateTimeOffset.Now;
                var originalFileName = Path.GetFileNameWithoutExtension(xamlFileName);
                var extension = Path.GetExtension(xamlFileName);
                // The timestamp has second precision, so two backups of the same document in the
                // same second get the same name; CreateEntry then adds a second entry with that
                // name instead of failing.
                var timestampStr = timestamp.ToString("yyyy-MM-dd_HH-mm-ss");
                var backupFileName = $"{backupsFolder}{originalFileName}_{timestampStr}{extension}";

                // Read original XAML content
                string xamlContent;
                using (var stream = xamlEntry.Open())
                using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    xamlContent = reader.ReadToEnd();
                }

                // Create backup file
                using (var backupStream = citationReportFile.ZipArchive.CreateEntry(backupFileName).Open())
                using (var writer = new StreamWriter(backupStream, System.Text.Encoding.UTF8))
                {
                    writer.Write(xamlContent);
                }

                // Enforce backup retention policy (keep maximum 10 backups per original file)
                EnforceBackupRetention(citationReportFile, originalFileName, extension, maxBackups: 10);

                return backupFileName;
            }
            catch
            {
                // Backup failed - continue with correction anyway
                return null;
            }
        }

        /// <summary>
        /// Enforces backup retention policy by keeping only the most recent N backups.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <param name="baseFileName">The base file name (without extension).</param>
        /// <param name="extension">The file extension.</param>
        /// <param name="maxBackups">Maximum number of backups to keep (default: 10).</param>
        private static void EnforceBackupRetention(CitationReportFile citationReportFile, string baseFileName, string extension, int maxBackups = 10)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null || maxBackups <= 0)
            {
                return;
            }

            try
            {
                var backupsFolder = "Backups/";
                var backupPattern = $"{backupsFolder}{baseFileName}_";
                
                // Find all backup files matching the pattern and extract timestamps
                var backupFiles = new List<(ZipArchiveEntry Entry, DateTimeOffset Timestamp)>();
                
                foreach (var entry in citationReportFile.ZipArchive.Entries)
                {
                    // The prefix check is by base name only, so "Report_" also matches backups of
                    // a document named "Report_v2"; those entries are kept out of the count only
                    // when the rest of the name fails to parse as a timestamp.
                    if (entry.FullName.StartsWith(backupPattern, StringComparison.OrdinalIgnoreCase) &&
                        entry.FullName.EndsWith(extension, StringComparison.OrdinalIgnoreCase) &&
                        !entry.FullName.EndsWith("/"))
                    {
                        // Extract timestamp from filename: "Backups/FileName_2025-01-15_14-30-45.xaml"
                        // Remove prefix "Backups/FileName_" and suffix extension
                        var prefixLength = backupPattern.Length;
                        var suffixLength = extension.Length;
                        
                        if (entry.FullName.Length > prefixLength + suffixLength)
                        {
                            var timestampPart = entry.FullName.Substring(prefixLength, entry.FullName.Length - prefixLength - suffixLength);
                            
                            // Try to parse timestamp: "yyyy-MM-dd_HH-mm-ss"
                            if (DateTimeOffset.TryParseExact(timestampPart, "yyyy-MM-dd_HH-mm-ss", null, System.Globalization.DateTimeStyles.None, out var timestamp))
                            {
                                backupFiles.Add((entry, timestamp));
                            }
                        }
                    }
                }
                
                // Sort by timestamp (oldest first)
                backupFiles.Sort((a, b) => a.Timestamp.CompareTo(b.Timestamp));
                
                // Remove oldest backups if we have more than maxBackups
                if (backupFiles.Count > maxBackups)
                {
                    var filesToRemove = backupFiles.Count - maxBackups;
                    // Entries are deleted only after the scan is done, because deleting while
                    // enumerating ZipArchive.Entries would throw.
                    for (var i = 0; i < filesToRemove; i++)
                    {
                        backupFiles[i].Entry.Delete();
                    }
                }
            }
            catch
            {
                // Ignore errors during cleanup - don't fail the backup operation
            }
        }

        /// <summary>
        /// Logs XAML synchronization corrections to the log file.
        /// If the XamlSyncCorrections log entry already exists, appends a new correction entry to it.
        /// Otherwise, creates a new log entry.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <param name="actions">The list of actions performed during synchronization.</param>
        /// <param name="filePath">The path to the .cit file ("Unknown" is recorded if null).</param>
        /// <param name="dialogMessage">The exact dialog message shown to the user (null if no dialog was shown).</param>
        /// <param name="userResponse">User's response to the dialog: null if no dialog shown, true if user clicked Yes (requested correction), false if user clicked No (but fix was applied anyway).</param>
        private static void LogXamlSyncCorrections(CitationReportFile citationReportFile, List<string> actions, string filePath, string dialogMessage = null, bool? userResponse = null, string backupFilePath = null)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null || actions == null || actions.Count == 0)
            {
                return;
            }

            try
            {
                // Ensure Logs folder exists
                var logsFolder = "Logs/";
                if (citationReportFile.ZipArchive.GetEntry(logsFolder) == null)
                {
                    citationReportFile.ZipArchive.CreateEntry(logsFolder);
                }

                // Read existing log if it exists
                var log = ReadXamlSyncCorrectionsLog(citationReportFile);
                var now = DateTimeOffset.Now;
                if (log == null)
                {
                    log = new XamlSyncCorrectionsLog
                    {
                        Version = "1.0",
                        CreatedDate = now,
                        LastModifiedDate = now,
                        Entries = new List<XamlSyncCorrectionEntry>()
                    };
                }
                else
                {
                    log.LastModifiedDate = now;
                }

                // Extract issues from actions
                var issuesDetected = new List<string>();
                // Issue labels are taken back out of the action text, so this code must keep the
                // exact wording and quoting used for actions in
                // SyncSingleReportXamlBibliographicSources.
                foreach (var action in actions)
                {
                    // Parse action to extract issue type
                    if (action.Contains("Added bibliographic source", StringComparison.OrdinalIgnoreCase))
                    {
                        // Extract tag name from action: "Added bibliographic source '{tagName}' to XAML."
                        var tagNameStart = action.IndexOf("'") + 1;
                        var tagNameEnd = action.IndexOf("'", tagNameStart);
                        if (tagNameStart > 0 && tagNameEnd > tagNameStart)
                        {
                            var tagName = action.Substring(tagNameStart, tagNameEnd - tagNameStart);
                            issuesDetected.Add($"Missing source: {tagName}");
                        }
                    }
                    else if (action.Contains("orphaned", StringComparison.OrdinalIgnoreCase))
                    {
                        // Extract tag name from action: "Removed orphaned bibliographic source '{tagName}' from XAML."
                        var tagNameStart = action.IndexOf("'") + 1;
                        var tagNameEnd = action.IndexOf("'", tagNameStart);
                        if (tagNameStart > 0 && tagNameEnd > tagNameStart)
                        {
                            var tagName = action.Substring(tagNameStart, tagNameEnd - tagNameStart);
                            issuesDetected.Add($"Orphaned source: {tagName}");
                        }
                    }
                    else if (action.Contains("Created XAML file", StringComparison.OrdinalIgnoreCase))
                    {
                        issuesDetected.Add("Missing XAML file");
                    }
                    else if (action.Contains("Created BibliographicSources collection", StringComparison.OrdinalIgnoreCase))
                    {
                        issuesDetected.Add("Missing BibliographicSources element");
                    }
                }

                // If we don't have specific issues extracted, use generic message
                if (issuesDetected.Count == 0)
                {
                    issuesDetected.Add("XAML synchronization performed");
                }

                // Determine entry number (next sequential number for this incident)
                var entryNumber = log.Entries.Count + 1;

                // Determine trigger and note based on dialog message and user response
                string trigger = "XAML synchronization";
                string note = string.Empty;

                // Both values are checked because a caller may pass a response without message
                // text, or a message with no response.
                if (!string.IsNullOrWhiteSpace(dialogMessage) || userResponse.HasValue)
                {
                    // A dialog was or could have been shown
                    if (userResponse.HasValue)
                    {
                        if (!userResponse.Value)
                        {
                            // User declined, but fix was applied anyway
                            note = "User declined the fix, but correction was applied anyway as the application requires synchronized XAML to function correctly. Without synchronization, the application cannot operate properly.";
                        }
                        else
                        {
                            // User accepted
                            note = "User confirmed the fix and corrections were applied as requested.";
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(dialogMessage))
                    {
                        // Dialog was shown but user response wasn't tracked
                        note = "User was informed of the issues. Correction was applied automatically as this is required for the application to function correctly.";
                    }
                }
                else
                {
                    note = "Correction was applied automatically as this is required for the application to function correctly.";
                }

                // Create log entry
                var entry = new XamlSyncCorrectionEntry
                {
                    EntryNumber = entryNumber,
                    Timestamp = now,
                    FilePath = filePath ?? "Unknown",
                    Trigger = trigger,
                    DialogMessage = dialogMessage,
                    UserResponse = userResponse,
                    IssuesDetected = issuesDetected,
                    ActionsPerformed = actions,
                    IssuesFixed = issuesDetected.Count,
                    Note = note,
                    BackupFile = backupFilePath
                };

                log.Entries.Add(entry);

                // Save log to ZIP archive
                var logEntry = citationReportFile.ZipArchive.GetEntry("Logs/XamlSyncCorrections.json");
                if (logEntry != null)
                {
                    // The old entry is deleted first, otherwise CreateEntry would add a second
                    // entry with the same name.
                    logEntry.Delete();
                }

                var options = new JsonSerializerOptions
                {
                    WriteIndented = true,
                    DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull
                };
                var json = JsonSerializer.Serialize(log, options);
                using (var stream = citationReportFile.ZipArchive.CreateEntry("Logs/XamlSyncCorrections.json").Open())
                using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
                {
                    writer.Write(json);
                }
            }
            catch (Exception)
            {
                // Logging failure should not break the main flow
                // Silently continue - the corrections were still applied
            }
        }

        /// <summary>
        /// Reads the recovery offered log from the ZIP archive.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <returns>The recovery offered log, or null if it doesn't exist.</returns>
        private static RecoveryOfferedLog ReadRecoveryOfferedLog(CitationReportFile citationReportFile)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null)
            {
                return null;
            }

            try
            {
                var entry = citationReportFile.ZipArchive.GetEntry(RecoveryOfferedLogFileName);
                if (entry == null)
                {
                    return null;
                }

                using (var stream = entry.Open())
                using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    var json = reader.ReadToEnd();
                    if (string.IsNullOrWhiteSpace(json))
                    {
                        return null;
                    }

                    var options = new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true,
                        ReadCommentHandling = JsonCommentHandling.Skip
                    };

                    return JsonSerializer.Deserialize<RecoveryOfferedLog>(json, options);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Computes a fingerprint (signature) from a list of issues.
        /// </summary>
        /// <param name="issues">The list of issues to fingerprint.</param>
        /// <returns>A fingerprint string representing the issue set.</returns>
        private static string ComputeIssueFingerprint(List<string> issues)
        {
            // Empty input gives an empty fingerprint; ShouldSkipRecoveryPrompt never compares it,
            // because it returns early on an empty issue list.
            if (issues == null || issues.Count == 0)
            {
                return string.Empty;
            }

            // Sort issues to ensure consistent fingerprinting regardless of detection order
            var sortedIssues = issues.OrderBy(s => s, StringComparer.Ordinal).ToList();
            
            // Join with a delimiter that's unlikely to appear in issue descriptions
            return string.Join("|", sortedIssues);
        }

        /// <summary>
        /// Checks if recovery should be skipped because it was already offered for the same issues.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <param name="allIssues">The current list of issues.</param>
        /// <returns>True if recovery should be skipped, false otherwise.</returns>
        public static bool ShouldSkipRecoveryPrompt(CitationReportFile citationReportFile, List<string> allIssues)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null || allIssues == null || allIssues.Count == 0)
            {
                return false;
            }

            try
            {
                var recoveryOfferedLog = ReadRecoveryOfferedLog(citationReportFile);
                if (recoveryOfferedLog == null)
                {
                    return false; // No log exists, so don't skip
                }

                // Compute fingerprint of current issues
                var currentFingerprint = ComputeIssueFingerprint(allIssues);

                // Check if fingerprint matches the last offered issues
                return string.Equals(recoveryOfferedLog.IssueFingerprint, currentFingerprint, StringComparison.Ordinal);
            }
            catch
            {
                return false; // Error reading log, so don't skip
            }
        }

        /// <summary>
        /// Logs that recovery was offered for the current set of issues.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <param name="allIssues">The list of issues for which recovery was offered.</param>
        public static void LogRecoveryOffered(CitationReportFile citationReportFile, List<string> allIssues)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null || allIssues == null || allIssues.Count == 0)
            {
                return;
            }

            try
            {
                // Ensure Logs folder exists
                var logsFolder = "Logs/";
                if (citationReportFile.ZipArchive.GetEntry(logsFolder) == null)
                {
                    citationReportFile.ZipArchive.CreateEntry(logsFolder);
                }

                // Create recovery offered log entry
                var recoveryOfferedLog = new RecoveryOfferedLog
                {
                    Version = "1.0",
                    IssueFingerprint = ComputeIssueFingerprint(allIssues),
                    LastOfferedTimestamp = DateTimeOffset.Now
                };

                // Delete existing file if it exists (CreateEntry fails if file already exists)
                var existingEntry = citationReportFile.ZipArchive.GetEntry(RecoveryOfferedLogFileName);
                // Only one record is kept; each offer replaces the previous fingerprint.
                if (existingEntry != null)
                {
                    existingEntry.Delete();
                }

                var options = new JsonSerializerOptions
                {
                    WriteIndented = true,
                    DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull
                };
                var json = JsonSerializer.Serialize(recoveryOfferedLog, options);
                using (var stream = citationReportFile.ZipArchive.CreateEntry(RecoveryOfferedLogFileName).Open())
                using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
                {
                    writer.Write(json);
                }

                // Save the file to persist the log entry
                citationReportFile.SaveToFile();
            }
            catch
            {
                // Logging failure should not break the main flow
                // Silently continue
            }
        }

        /// <summary>
        /// Checks for corruption and potentially performs recovery if needed.
        /// </summary>
        public static CorruptionRecoveryResult CheckAndRecoverCorruption(
            CitationReportFile citationReportFile, 
            CitationReportFileData fileData,
            Func<string, bool> shouldAttemptRecovery)
        {
            var result = new CorruptionRecoveryResult
            {
                CorruptionIssues = new List<string>(),
                LogValidationIssues = new List<string>()
            };

            if (citationReportFile == null || fileData == null)
            {
                return result;
            }

            // Include XAML validation issues in the corruption check
            var detectedIssues = DetectCorruption(citationReportFile, includeXamlValidation: true);
            result.CorruptionDetected = detectedIssues != null && detectedIssues.Count > 0;
            result.CorruptionIssues = detectedIssues ?? new List<string>();

            if (!result.CorruptionDetected)
            {
                return result;
            }

            // Build message with issues
            var recoveryMessage = $"{Resources.PotentialIssuesDetectedText}\n\n" +
                                string.Join("\n", detectedIssues.Take(5));
            
            if (detectedIssues.Count > 5)
            {
                recoveryMessage += $"\n{string.Format(Resources.MoreIssuesText, detectedIssues.Count - 5)}";
            }

            recoveryMessage += $"\n\n{Resources.WouldYouLikeToAttemptRecoveryText}";

            // Ask user for confirmation
            var shouldRecover = shouldAttemptRecovery?.Invoke(recoveryMessage) ?? false;
            if (!shouldRecover)
            {
                return result;
            }

            result.RecoveryAttempted = true;

            // Attempt recovery
            var importLog = ImportLogService.GetImportLog(citationReportFile);
            
            // Validate log integrity
            var logIssues = ValidateLogIntegrity(importLog);
            result.LogValidationIssues = logIssues ?? new List<string>();

            // Do not recover from a log that failed validation
            if (logIssues != null && logIssues.Count > 0)
            {
                return result;
            }

            // Try to recover from log
            var recoveredSources = RecoverBibliographicCollection(citationReportFile, importLog);
            
            // An empty replay result does not replace the stored sources, so a log that ends in
            // deletes never wipes the collection.
            if (recoveredSources != null && recoveredSources.Count > 0)
            {
                result.RecoverySuccessful = true;
                result.SourcesRecovered = recoveredSources.Count;
                result.RecoveredSources = recoveredSources;

                // Update fileData with recovered sources
                fileData.BibliographicSourceStorages = recoveredSources;

                // Save recovered data
                try
                {
                    SaveCitationReportFileData(citationReportFile, fileData);
                    citationReportFile.SaveToFile();
                }
                catch
                {
                    // Save failed, but we still have the recovered data
                }
            }

            return result;
        }

        /// <summary>
        /// Checks for XAML sync issues and performs automatic synchronization if needed.
        /// </summary>
        /// <param name="citationReportFile">The citation report file.</param>
        /// <param name="fileData">The citation report file data.</param>
        /// <returns>The synchronization result.</returns>
        public static XamlSyncResult CheckAndFixXamlSync(CitationReportFile citationReportFile, CitationReportFileData fileData)
        {
            var result = new XamlSyncResult
            {
                SyncIssues = new List<string>(),
                SyncActions = new List<string>()
            };

            if (citationReportFile == null || fileData == null)
            {
                return result;
            }

            // Only check XAML sync for PlainText files (which use XAML)
            if (fileData.CitationFileType != CitationFileType.PlainText)
            {
                return result;
            }

            var syncIssues = DetectXamlSyncIssues(citationReportFile, fileData);
            result.SyncIssuesDetected = syncIssues != null && syncIssues.Count > 0;
            result.SyncIssues = syncIssues ?? new List<string>();

            if (!result.SyncIssuesDetected)
            {
                return result;
            }

            // Missing storage entries are added before the document is synced; otherwise Step 1 of
            // the sync would remove document sources that only lack a storage record.
            if (RepairMissingBibliographicSourcesFromSyncIssues(citationReportFile, fileData, syncIssues))
            {
                try
                {
                    SaveCitationReportFileData(citationReportFile, fileData);
                    citationReportFile.SaveToFile();
                }
                catch { }
                syncIssues = DetectXamlSyncIssues(citationReportFile, fileData);
                result.SyncIssuesDetected = syncIssues != null && syncIssues.Count > 0;
                result.SyncIssues = syncIssues ?? new List<string>();
                if (!result.SyncIssuesDetected)
                {
                    return result;
                }
            }

            var syncMessage = $"{Resources.XamlSyncIssuesDetectedText}\n\n{string.Join("\n", syncIssues.Take(5))}";
            if (syncIssues.Count > 5)
            {
                syncMessage += $"\n{string.Format(Resources.MoreIssuesText, syncIssues.Count - 5)}";
            }
            syncMessage += $"\n\n{Resources.XamlSyncRequiredText}";

            // userResponse is passed as null, so the log records that the user was informed but
            // had no choice, and the sync runs without asking.
            var syncActions = SyncXamlBibliographicSources(
                citationReportFile, 
                fileData, 
                syncMessage, 
                userResponse: null);
            
            if (syncActions != null && syncActions.Count > 0)
            {
                result.SynchronizationPerformed = true;
                result.SyncActions = syncActions;
                
                // Save the file after synchronization
                try
                {
                    // Saving happens only when actions were returned; the earlier repair save has
                    // already run if the storage was changed.
                    citationReportFile.SaveToFile();
                }
                catch
                {
                    // Save failed, but synchronization was performed
                }
            }

            return result;
        }

        /// <summary>
        /// Repairs missing bibliographic sources based on XAML sync issues.
        /// This is a fallback repair mechanism when XAML validation detects missing sources.
        /// </summary>
        private static bool RepairMissingBibliographicSourcesFromSyncIssues(
            CitationReportFile citationReportFile,
            CitationReportFileData fileData,
            List<string> xamlSyncIssues)
        {
            if (citationReportFile == null || fileData == null || xamlSyncIssues == null || xamlSyncIssues.Count == 0)
            {
                return false;
            }

            // Ensure BibliographicSourceStorages exists
            if (fileData.BibliographicSourceStorages == null)
            {
                // A missing collection is replaced with an empty list so repairs can add to it;
                // this change alone does not mark a repair as made.
                fileData.BibliographicSourceStorages = new List<WordDto.BibliographicSource>();
            }

            bool anyRepairMade = false;
            
            // First, try to fix any sources that have empty TagName
            RadDocument radDocument = null;
            Dictionary<string, string> tagNamesByWebAddress = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                radDocument = citationReportFile.GetCitationReportRadDocument();
                if (radDocument != null)
                {
                    tagNamesByWebAddress = ExtractTagNamesFromRadDocument(radDocument);
                }
            }
            catch
            {
                // Ignore errors, will use "Unknown###" as fallback
            }

            foreach (var source in fileData.BibliographicSourceStorages)
            {
                if (source != null)
                {
                    if (string.IsNullOrWhiteSpace(source.TagName))
                    {
                        // Try to restore TagName from XAML
                        if (!string.IsNullOrWhiteSpace(source.URL) &&
                            tagNamesByWebAddress.TryGetValue(source.URL, out var tagNameFromXaml))
                        {
                            source.TagName = tagNameFromXaml;
                            anyRepairMade = true;
                        }
                        else
                        {
                            // Generate unique "Unknown###" tag name
                            source.TagName = GenerateUnknownTagName(fileData, null);
                            anyRepairMade = true;
                        }
                    }

                    // TagName is never empty at this point, because it was filled above if it was
                    // blank.
                    var trimmedTagName = source.TagName.Trim();
                    if (!string.Equals(source.TagName, trimmedTagName, StringComparison.Ordinal))
                    {
                        source.TagName = trimmedTagName;
                        anyRepairMade = true;
                    }
                }
            }
            
            // Extract tag names from XAML sync issues
            // Patterns: "TagName '...' that doesn't exist in CitationReportFileData", "TagName '...' that doesn't exist in XAML BibliographicSources or CitationReportFileData"
            var missingTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var issue in xamlSyncIssues)
            {
                if (string.IsNullOrWhiteSpace(issue))
                {
                    continue;
                }

                foreach (var tagName in ExtractMissingTagNamesFromXamlSyncIssue(issue))
                {
                    missingTagNames.Add(tagName);
                }
            }

            // Returns true even without missing tag names when a blank or padded tag name was
            // fixed above, so the caller still saves and checks again.
            if (missingTagNames.Count == 0)
            {
                return anyRepairMade;
            }

            foreach (var tagName in missingTagNames)
            {
                // Check if tag already exists (by exact match or normalized match)
                var exists = fileData.BibliographicSourceStorages.Any(
                    source => source != null &&
                              !string.IsNullOrWhiteSpace(source.TagName) &&
                              string.Equals(source.TagName.Trim(), tagName, StringComparison.OrdinalIgnoreCase));

                if (!exists)
                {
                    // Create a placeholder source entry
                    // Ensure GUIDs are valid - use NewGuid() instead of Empty
                    // Set CitationSource to WebAddress so it doesn't require StoredFileGuid validation
                    var newSource = new WordDto.BibliographicSource
                    {
                        Id = Guid.NewGuid(),
                        TagName = tagName,
                        CitationSource = CitationSource.WebAddress
                    };

                    fileData.BibliographicSourceStorages.Add(newSource);
                    anyRepairMade = true;
                }
            }

            return anyRepairMade;
        }

        private static IEnumerable<string> ExtractMissingTagNamesFromXamlSyncIssue(string issue)
        {
            if (string.IsNullOrWhiteSpace(issue))
            {
                yield break;
            }

            // These strings must match the validator's messages exactly, apart from letter case;
            // if a message changes, the missing tag is no longer extracted and the source is not
            // repaired.
            var knownPatterns = new[]
            {
                // ValidateCitationFields: citation references a TagName not present in either collection
                (prefix: "Citation references TagName '", suffix: "' that doesn't exist in CitationReportFileData."),
                (prefix: "Citation references TagName '", suffix: "' that doesn't exist in XAML BibliographicSources or CitationReportFileData."),
                (prefix: "XAML BibliographicSource has TagName '", suffix: "' that doesn't exist in CitationReportFileData."),
            };

            foreach (var rule in knownPatterns)
            {
                var prefix = rule.prefix;
                var suffix = rule.suffix;
                var searchIndex = 0;
                while (searchIndex < issue.Length)
                {
                    var prefixIndex = issue.IndexOf(prefix, searchIndex, StringComparison.OrdinalIgnoreCase);
                    if (prefixIndex < 0)
                    {
                        break;
                    }

                    var tagNameStart = prefixIndex + prefix.Length;
                    var suffixIndex = issue.IndexOf(suffix, tagNameStart, StringComparison.OrdinalIgnoreCase);
                    // If the suffix is not found, IndexOf returns -1; the search then moves past
                    // the prefix, tries again and ends when no later prefix is found.
                    if (suffixIndex <= tagNameStart)
                    {
                        searchIndex = tagNameStart;
                        continue;
                    }

                    var tagName = issue.Substring(tagNameStart, suffixIndex - tagNameStart).Trim();
                    if (!string.IsNullOrWhiteSpace(tagName))
                    {
                        yield return tagName;
                    }

                    // Searching resumes after the suffix, so one message can yield several tag
                    // names, and the same name may be returned again by another pattern; the
                    // caller's set drops duplicates.
                    searchIndex = suffixIndex + suffix.Length;
                }
            }
        }

        /// <summary>
        /// Saves the citation report file data to the ZIP archive.
        /// </summary>
        public static void SaveCitationReportFileData(CitationReportFile citationReportFile, CitationReportFileData fileData)
        {
            if (citationReportFile == null || citationReportFile.ZipArchive == null || fileData == null)
            {
                return;
            }

            // Writes the data into the archive only; callers must still call SaveToFile to persist
            // it.
            CitationReportPackage.WriteData(citationReportFile.ZipArchive, fileData, null, null);
        }
    }
}
