/*
 * Reads and writes the parts of a citation report zip archive: the report document, the report
 * data, per-report JSON files (manifest, bindings, citations lock) under "Reports/<guid>/", and
 * stored source files under "Sources/". Report entry names come from the data's FileGuid in "N"
 * format (32 hex digits, no hyphens), and fall back to the citation file's fixed ReportDocument
 * name when there is no GUID. Zip entries cannot be overwritten in place, so every rewrite deletes
 * the old entry and then creates a new one. Save paths rename entries to timestamped backups,
 * write, then call SaveToFile, and rename the backups back on failure. The static
 * StorageApplicationName and CacheFolderLocation are shared by the cache and tree-building
 * methods.
 */
using System;
using Telerik.Windows.Documents.Model;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Linq;
using SolreTro.Windows.Word.ViewModels;
using SolreTro;
using SolreTro.DataTypes;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Documents;
using System.Collections.Generic;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Reporting.Mapping;
using SolreTro.Windows.Documents.Import.ViewModels;
using SolreTro.DependencyInjection;
using Telerik.Windows.Documents.FormatProviders;
using SolreTro.Windows.Documents.Import;
using System.Reflection;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using SolreTro.Windows.Word.Dto;
using SolreTro.Threading;
using SolreTro.Entities;
using SolreTro.Documents.Dto;
using System.Linq.Expressions;
using SolreTro.Entities.ViewModel;
using System.Text.Json;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Reporting.CitationReport.Packaging;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;

namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Extension methods over CitationReportFile. The only state they keep of their own is the two
    /// public static fields below, and those fields are read by the source-replacement and
    /// tree-building methods.
    /// </summary>
    public static class CitationReportFileExtensions
    {
        /// <summary>
        /// Folder for stored source files. The methods below spell the "Sources/" prefix as a
        /// literal string, so changing this constant alone does not move where entries are read or
        /// written.
        /// </summary>
        public const string SourcesFolderName = "Sources";
        /// <summary>
        /// Folder that holds GUID-named report documents and the per-report subfolders.
        /// GetReportDocumentEntryNames spells "Reports/" as a literal, so that literal must be kept
        /// in step with this value.
        /// </summary>
        private const string ReportsFolder = "Reports";
        /// <summary>
        /// File name of the per-report manifest (title, sync mode, finalized and read-only flags,
        /// timestamps), stored at "Reports/&lt;guid N&gt;/report.manifest.json".
        /// </summary>
        private const string ReportManifestFileName = "report.manifest.json";
        /// <summary>
        /// File name of the per-report bindings document, stored alongside the manifest in the
        /// report's own subfolder.
        /// </summary>
        private const string ReportBindingsFileName = "bindings.json";
        /// <summary>
        /// File name of the per-report citations lock, which holds the bibliography registry hash
        /// captured at write time.
        /// </summary>
        private const string ReportCitationsLockFileName = "citations.lock.json";
        /// <summary>
        /// Application name passed to BibliographicSourceViewModel cache calls. It must be assigned
        /// before GetReportTreeItemsFileContents runs, or before ReplaceSourceFile runs with
        /// storeReplacedFile set.
        /// </summary>
        public static string StorageApplicationName;
        /// <summary>
        /// Cache folder resolved from StorageApplicationName. GetReportTreeItemsFileContents
        /// overwrites it on every call, and GetReportTreeItemName then reads it to place cached
        /// copies of entries.
        /// </summary>
        public static string CacheFolderLocation;

        /// <summary>
        /// Builds "Reports/&lt;guid N&gt;&lt;extension&gt;". For example, GUID
        /// 1b4e28ba-2fa1-11d2-883f-0016d3cca427 with ".xaml" gives
        /// "Reports/1b4e28ba2fa111d2883f0016d3cca427.xaml". When the GUID is empty or the citation
        /// file has no extension, it returns the legacy ReportDocument name instead, and it returns
        /// null when citationFile is null.
        /// </summary>
        public static string BuildGuidReportDocumentEntryName(this CitationFile citationFile, System.Guid reportGuid)
        {
            if (citationFile == null || reportGuid == System.Guid.Empty || string.IsNullOrWhiteSpace(citationFile.ReportDocumentExtension))
            {
                return citationFile?.ReportDocument;
            }

            return $"{ReportsFolder}/{reportGuid:N}{citationFile.ReportDocumentExtension}";
        }

        /// <summary>
        /// Resolves which document entry to read. It tries the GUID-named entry first if it exists
        /// in the archive, then the legacy ReportDocument entry if that exists. When neither
        /// exists, it returns the name a new write would use. When there is no archive, no
        /// existence check is made and the write name is returned directly.
        /// </summary>
        public static string GetReportDocumentEntryName(this CitationReportFile citationReportFile, CitationFile citationFile, CitationReportFileData citationReportFileData = null)
        {
            if (citationFile == null)
            {
                return string.Empty;
            }

            ZipArchive zipArchive = citationReportFile?.ZipArchive;
            // A null data object or an empty FileGuid leads to the legacy name, because
            // BuildGuidReportDocumentEntryName falls back when the GUID is empty.
            Guid reportGuid = citationReportFileData?.FileGuid ?? Guid.Empty;
            string guidEntryName = BuildGuidReportDocumentEntryName(citationFile, reportGuid);
            if (zipArchive == null)
            {
                return guidEntryName ?? citationFile.ReportDocument;
            }

            if (!string.IsNullOrWhiteSpace(guidEntryName) && zipArchive.GetEntry(guidEntryName) != null)
            {
                return guidEntryName;
            }

            if (!string.IsNullOrWhiteSpace(citationFile.ReportDocument) && zipArchive.GetEntry(citationFile.ReportDocument) != null)
            {
                return citationFile.ReportDocument;
            }

            // Neither entry is present yet. Preferring the GUID name means a later write and a
            // later read agree on the same entry.
            return guidEntryName ?? citationFile.ReportDocument;
        }

        /// <summary>
        /// Lists every report document entry in the archive. These are the files directly under
        /// "Reports/" that end in the citation file's extension (defaulting to ".xaml"), plus the
        /// legacy ReportDocument entry when it exists. The result is empty when there is no archive
        /// or no citation file. Order follows archive order, with the legacy entry last.
        /// </summary>
        public static IReadOnlyList<string> GetReportDocumentEntryNames(this CitationReportFile citationReportFile, CitationFile citationFile)
        {
            List<string> entryNames = new List<string>();
            if (citationReportFile?.ZipArchive == null || citationFile == null)
            {
                return entryNames;
            }

            string extension = citationFile.ReportDocumentExtension;
            if (string.IsNullOrWhiteSpace(extension))
            {
                extension = ".xaml";
            }

            HashSet<string> seenEntries = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            string reportsFolderPrefix = "Reports/";
            foreach (ZipArchiveEntry entry in citationReportFile.ZipArchive.Entries)
            {
                // Entries written with backslash separators are normalized so that they match the
                // forward-slash prefix check.
                string normalized = entry.FullName?.Replace('\\', '/');
                if (string.IsNullOrWhiteSpace(normalized) ||
                    !normalized.StartsWith(reportsFolderPrefix, System.StringComparison.OrdinalIgnoreCase) ||
                    !normalized.EndsWith(extension, System.StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                // Skips nested entries. For example, "Reports/abc/bindings.json" becomes
                // "abc/bindings.json", which still contains '/', so anything in a per-report
                // subfolder is excluded.
                string relativeEntryName = normalized.Substring(reportsFolderPrefix.Length);
                if (relativeEntryName.Contains('/'))
                {
                    continue;
                }

                // The set compares names case-insensitively, so two entries that differ only in
                // letter case are listed once.
                if (seenEntries.Add(normalized))
                {
                    entryNames.Add(normalized);
                }
            }

            // The legacy entry is checked under its raw name. It is added only if that exact name
            // was not already collected by the scan above.
            if (!string.IsNullOrWhiteSpace(citationFile.ReportDocument) &&
                citationReportFile.ZipArchive.GetEntry(citationFile.ReportDocument) != null &&
                seenEntries.Add(citationFile.ReportDocument))
            {
                entryNames.Add(citationFile.ReportDocument);
            }

            return entryNames;
        }

        /// <summary>
        /// True when at least one GUID-named or legacy report document exists. It uses the same
        /// rules as GetReportDocumentEntryNames.
        /// </summary>
        public static bool HasAnyReportDocumentEntry(this CitationReportFile citationReportFile, CitationFile citationFile)
        {
            return GetReportDocumentEntryNames(citationReportFile, citationFile).Count > 0;
        }

        /// <summary>
        /// Name to write the document under, with no archive lookup. It is the GUID name when the
        /// data has a FileGuid and the citation file has an extension, and the legacy
        /// ReportDocument name otherwise.
        /// </summary>
        public static string GetReportDocumentEntryNameForWrite(this CitationFile citationFile, CitationReportFileData citationReportFileData)
        {
            Guid reportGuid = citationReportFileData?.FileGuid ?? Guid.Empty;
            return BuildGuidReportDocumentEntryName(citationFile, reportGuid) ?? citationFile.ReportDocument;
        }

        /// <summary>
        /// Path of this report's manifest, taken from the data's FileGuid. It is empty when there
        /// is no data or no GUID, and callers treat an empty name as a signal to skip the write.
        /// </summary>
        public static string GetReportManifestEntryNameForWrite(this CitationReportFileData citationReportFileData)
        {
            if (citationReportFileData == null || citationReportFileData.FileGuid == Guid.Empty)
            {
                return string.Empty;
            }

            return $"{ReportsFolder}/{citationReportFileData.FileGuid:N}/{ReportManifestFileName}";
        }

        /// <summary>
        /// Path of this report's bindings document. It follows the same empty-name rule as the
        /// manifest path.
        /// </summary>
        public static string GetReportBindingsEntryNameForWrite(this CitationReportFileData citationReportFileData)
        {
            if (citationReportFileData == null || citationReportFileData.FileGuid == Guid.Empty)
            {
                return string.Empty;
            }

            return $"{ReportsFolder}/{citationReportFileData.FileGuid:N}/{ReportBindingsFileName}";
        }

        /// <summary>
        /// Path of this report's citations lock. It follows the same empty-name rule as the
        /// manifest path.
        /// </summary>
        public static string GetReportCitationsLockEntryNameForWrite(this CitationReportFileData citationReportFileData)
        {
            if (citationReportFileData == null || citationReportFileData.FileGuid == Guid.Empty)
            {
                return string.Empty;
            }

            return $"{ReportsFolder}/{citationReportFileData.FileGuid:N}/{ReportCitationsLockFileName}";
        }

        /// <summary>
        /// Rewrites the manifest of the report identified by the data's FileGuid. Finalizing forces
        /// the sync mode to DoNotSync and sets read-only. Unfinalizing keeps the existing read-only
        /// flag and restores a syncing mode. The title and creation time carry over from the
        /// existing manifest. The entry is only changed in the archive; nothing is saved to disk
        /// here.
        /// </summary>
        public static void SetReportFinalizedState(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, bool isFinalized)
        {
            if (citationReportFile == null || citationReportFileData == null || citationReportFileData.FileGuid == Guid.Empty)
            {
                return;
            }

            string manifestEntryName = GetReportManifestEntryNameForWrite(citationReportFileData);
            if (string.IsNullOrWhiteSpace(manifestEntryName))
            {
                return;
            }

            CitationReportDocumentManifest existingManifest = null;
            ZipArchiveEntry existingEntry = citationReportFile.ZipArchive.GetEntry(manifestEntryName);
            if (existingEntry != null)
            {
                // The old manifest is read fully before its entry is deleted, because its title,
                // sync mode and CreatedUtc feed the replacement.
                using (Stream existingStream = existingEntry.Open())
                {
                    existingManifest = JsonSerializer.Deserialize<CitationReportDocumentManifest>(existingStream, CitationReportPackage.BuildSerializerOptions());
                }

                existingEntry.Delete();
            }

            DateTimeOffset nowUtc = DateTimeOffset.UtcNow;
            // Finalizing always stores DoNotSync. Unfinalizing normalizes the stored mode instead.
            // For example, a manifest with mode DoNotSync that is unfinalized normalizes to
            // DoNotSync, which is then changed to LiveLink, so the report syncs again.
            string normalizedSyncMode = isFinalized ? "DoNotSync" : CitationReportSyncModes.Normalize(existingManifest?.SyncMode);
            if (!isFinalized && string.Equals(normalizedSyncMode, "DoNotSync", StringComparison.OrdinalIgnoreCase))
            {
                normalizedSyncMode = "LiveLink";
            }

            // Finalizing implies read-only. Unfinalizing does not clear a read-only flag the
            // existing manifest already had.
            bool isReadOnly = isFinalized || (existingManifest?.IsReadOnly ?? false);
            CitationReportDocumentManifest manifest = new CitationReportDocumentManifest
            {
                ReportId = citationReportFileData.FileGuid,
                Title = existingManifest?.Title ?? (citationReportFileData.FileCreator.ToString()),
                SyncMode = normalizedSyncMode,
                CreatedUtc = existingManifest?.CreatedUtc ?? nowUtc,
                ModifiedUtc = nowUtc,
                IsFinalized = isFinalized,
                IsReadOnly = isReadOnly
            };

            WriteReportDocumentManifestEntry(citationReportFile, manifestEntryName, manifest);
        }

        /// <summary>
        /// Same layout as GetReportManifestEntryNameForWrite, but taken from a bare GUID rather
        /// than a data object. It is empty for Guid.Empty.
        /// </summary>
        public static string BuildReportManifestEntryName(Guid reportGuid)
        {
            if (reportGuid == Guid.Empty)
            {
                return string.Empty;
            }

            return $"{ReportsFolder}/{reportGuid:N}/{ReportManifestFileName}";
        }

        /// <summary>
        /// Bindings path for a bare GUID. It is empty for Guid.Empty.
        /// </summary>
        public static string BuildReportBindingsEntryName(Guid reportGuid)
        {
            if (reportGuid == Guid.Empty)
            {
                return string.Empty;
            }

            return $"{ReportsFolder}/{reportGuid:N}/{ReportBindingsFileName}";
        }

        /// <summary>
        /// Citations lock path for a bare GUID. It is empty for Guid.Empty.
        /// </summary>
        public static string BuildReportCitationsLockEntryName(Guid reportGuid)
        {
            if (reportGuid == Guid.Empty)
            {
                return string.Empty;
            }

            return $"{ReportsFolder}/{reportGuid:N}/{ReportCitationsLockFileName}";
        }

        /// <summary>
        /// Reads and deserializes the manifest for a report GUID. It returns false when there is no
        /// archive, the GUID is empty, the entry is missing, or the JSON is the literal null.
        /// Malformed JSON is not caught, so the serializer's exception reaches the caller.
        /// </summary>
        public static bool TryGetReportDocumentManifest(this CitationReportFile citationReportFile, Guid reportGuid, out CitationReportDocumentManifest manifest)
        {
            manifest = null;
            if (citationReportFile?.ZipArchive == null || reportGuid == Guid.Empty)
            {
                return false;
            }

            string manifestEntryName = BuildReportManifestEntryName(reportGuid);
            ZipArchiveEntry manifestEntry = citationReportFile.ZipArchive.GetEntry(manifestEntryName);
            if (manifestEntry == null)
            {
                return false;
            }

            using (Stream manifestStream = manifestEntry.Open())
            {
                manifest = JsonSerializer.Deserialize<CitationReportDocumentManifest>(manifestStream, CitationReportPackage.BuildSerializerOptions());
            }

            return manifest != null;
        }

        /// <summary>
        /// Same pattern as TryGetReportDocumentManifest, but for the bindings document. A missing
        /// entry gives false with a null out value, and malformed JSON is not caught.
        /// </summary>
        public static bool TryGetReportBindingsDocument(this CitationReportFile citationReportFile, Guid reportGuid, out CitationReportBindingsDocument bindingsDocument)
        {
            bindingsDocument = null;
            if (citationReportFile?.ZipArchive == null || reportGuid == Guid.Empty)
            {
                return false;
            }

            string bindingsEntryName = BuildReportBindingsEntryName(reportGuid);
            ZipArchiveEntry bindingsEntry = citationReportFile.ZipArchive.GetEntry(bindingsEntryName);
            if (bindingsEntry == null)
            {
                return false;
            }

            using (Stream bindingsStream = bindingsEntry.Open())
            {
                bindingsDocument = JsonSerializer.Deserialize<CitationReportBindingsDocument>(bindingsStream, CitationReportPackage.BuildSerializerOptions());
            }

            return bindingsDocument != null;
        }

        /// <summary>
        /// Sets or clears read-only on a report. Finalized reports are left unchanged, so read-only
        /// cannot be cleared on a finalized report through this method. With no existing manifest,
        /// one is created with the GUID in "N" form as its title.
        /// </summary>
        public static void SetReportReadOnlyState(this CitationReportFile citationReportFile, Guid reportGuid, bool isReadOnly)
        {
            if (citationReportFile == null || reportGuid == Guid.Empty)
            {
                return;
            }

            CitationReportDocumentManifest existingManifest = null;
            // The return value is not needed. A missing or unreadable manifest simply leaves
            // existingManifest null, and the defaults below apply.
            TryGetReportDocumentManifest(citationReportFile, reportGuid, out existingManifest);
            if (existingManifest?.IsFinalized == true)
            {
                return;
            }

            DateTimeOffset nowUtc = DateTimeOffset.UtcNow;
            CitationReportDocumentManifest manifest = new CitationReportDocumentManifest
            {
                ReportId = reportGuid,
                Title = existingManifest?.Title ?? reportGuid.ToString("N"),
                SyncMode = CitationReportSyncModes.Normalize(existingManifest?.SyncMode),
                CreatedUtc = existingManifest?.CreatedUtc ?? nowUtc,
                ModifiedUtc = nowUtc,
                IsFinalized = false,
                IsReadOnly = isReadOnly
            };

            string manifestEntryName = BuildReportManifestEntryName(reportGuid);
            WriteReportDocumentManifestEntry(citationReportFile, manifestEntryName, manifest);
        }

        /// <summary>
        /// Changes the sync mode of a non-finalized report. The read-only flag and title are kept,
        /// and the mode given is passed through CitationReportSyncModes.Normalize before it is
        /// stored.
        /// </summary>
        public static void SetReportSyncModeState(this CitationReportFile citationReportFile, Guid reportGuid, string syncMode)
        {
            if (citationReportFile == null || reportGuid == Guid.Empty)
            {
                return;
            }

            CitationReportDocumentManifest existingManifest = null;
            TryGetReportDocumentManifest(citationReportFile, reportGuid, out existingManifest);
            if (existingManifest?.IsFinalized == true)
            {
                return;
            }

            DateTimeOffset nowUtc = DateTimeOffset.UtcNow;
            CitationReportDocumentManifest manifest = new CitationReportDocumentManifest
            {
                ReportId = reportGuid,
                Title = existingManifest?.Title ?? reportGuid.ToString("N"),
                SyncMode = CitationReportSyncModes.Normalize(syncMode),
                CreatedUtc = existingManifest?.CreatedUtc ?? nowUtc,
                ModifiedUtc = nowUtc,
                IsFinalized = existingManifest?.IsFinalized ?? false,
                IsReadOnly = existingManifest?.IsReadOnly ?? false
            };

            string manifestEntryName = BuildReportManifestEntryName(reportGuid);
            WriteReportDocumentManifestEntry(citationReportFile, manifestEntryName, manifest);
        }

        /// <summary>
        /// GUID-based twin of the data-based SetReportFinalizedState, with the same sync-mode and
        /// read-only rules. When no manifest exists, the title falls back to the report GUID in "N"
        /// form rather than the creator GUID.
        /// </summary>
        public static void SetReportFinalizedState(this CitationReportFile citationReportFile, Guid reportGuid, bool isFinalized)
        {
            if (citationReportFile == null || reportGuid == Guid.Empty)
            {
                return;
            }

            CitationReportDocumentManifest existingManifest = null;
            TryGetReportDocumentManifest(citationReportFile, reportGuid, out existingManifest);

            DateTimeOffset nowUtc = DateTimeOffset.UtcNow;
            string normalizedSyncMode = isFinalized ? "DoNotSync" : CitationReportSyncModes.Normalize(existingManifest?.SyncMode);
            if (!isFinalized && string.Equals(normalizedSyncMode, "DoNotSync", StringComparison.OrdinalIgnoreCase))
            {
                normalizedSyncMode = "LiveLink";
            }

            bool isReadOnly = isFinalized || (existingManifest?.IsReadOnly ?? false);
            CitationReportDocumentManifest manifest = new CitationReportDocumentManifest
            {
                ReportId = reportGuid,
                Title = existingManifest?.Title ?? reportGuid.ToString("N"),
                SyncMode = normalizedSyncMode,
                CreatedUtc = existingManifest?.CreatedUtc ?? nowUtc,
                ModifiedUtc = nowUtc,
                IsFinalized = isFinalized,
                IsReadOnly = isReadOnly
            };

            string manifestEntryName = BuildReportManifestEntryName(reportGuid);
            WriteReportDocumentManifestEntry(citationReportFile, manifestEntryName, manifest);
        }

        /// <summary>
        /// Prepares the per-report files for a report GUID. The manifest is created with LiveLink
        /// and the given title only when none exists; an existing manifest is left as it is. The
        /// bindings are always rewritten as an empty list and the citations lock is always
        /// recaptured, so any bindings already stored for this GUID are cleared.
        /// </summary>
        public static void EnsureReportPackageScaffold(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, Guid reportGuid, string title)
        {
            if (citationReportFile == null || citationReportFileData == null || reportGuid == Guid.Empty)
            {
                return;
            }

            CitationReportDocumentManifest existingManifest = null;
            if (!TryGetReportDocumentManifest(citationReportFile, reportGuid, out existingManifest))
            {
                DateTimeOffset nowUtc = DateTimeOffset.UtcNow;
                CitationReportDocumentManifest manifest = new CitationReportDocumentManifest
                {
                    ReportId = reportGuid,
                    Title = title ?? string.Empty,
                    SyncMode = "LiveLink",
                    CreatedUtc = nowUtc,
                    ModifiedUtc = nowUtc,
                    IsFinalized = false,
                    IsReadOnly = false
                };

                WriteReportDocumentManifestEntry(citationReportFile, BuildReportManifestEntryName(reportGuid), manifest);
            }

            // The write helpers take their entry names from citationReportFileData.FileGuid. That
            // GUID is temporarily switched to reportGuid, and the finally block restores it even
            // if a write throws, so the caller's data still names its own report afterwards.
            Guid originalFileGuid = citationReportFileData.FileGuid;
            try
            {
                citationReportFileData.FileGuid = reportGuid;
                WriteReportBindingsDocument(citationReportFile, citationReportFileData, Array.Empty<CitationReportBindingEntry>());
                WriteReportCitationsLockDocument(citationReportFile, citationReportFileData, DateTimeOffset.UtcNow);
            }
            finally
            {
                citationReportFileData.FileGuid = originalFileGuid;
            }
        }

        /// <summary>
        /// Puts a file on disk into the archive as the GUID-named document for reportGuid,
        /// replacing any entry already there. Nothing is saved to disk here.
        /// </summary>
        public static void AddReportXamlDocument(this CitationReportFile citationReportFile, CitationFile citationFile, Guid reportGuid, string xamlFilePath)
        {
            if (citationReportFile == null || citationFile == null || reportGuid == Guid.Empty || string.IsNullOrWhiteSpace(xamlFilePath))
            {
                return;
            }

            string entryName = BuildGuidReportDocumentEntryName(citationFile, reportGuid);
            ZipArchiveEntry existing = citationReportFile.ZipArchive?.GetEntry(entryName);
            // CreateEntry does not replace an entry that has the same name, so the old one is
            // deleted first to avoid two entries with one name.
            existing?.Delete();
            AddFileToCitationReportFile(citationReportFile, xamlFilePath, entryName);
        }

        /// <summary>
        /// Deletes the report's GUID-named document and every entry under "Reports/&lt;guid N&gt;/"
        /// (manifest, bindings and lock). Names are compared case-insensitively after normalizing
        /// backslashes.
        /// </summary>
        public static void RemoveReportPackageEntries(this CitationReportFile citationReportFile, CitationFile citationFile, Guid reportGuid)
        {
            if (citationReportFile?.ZipArchive == null || citationFile == null || reportGuid == Guid.Empty)
            {
                return;
            }

            ZipArchive zipArchive = citationReportFile.ZipArchive;
            string reportDocumentEntryName = BuildGuidReportDocumentEntryName(citationFile, reportGuid);
            string reportFolderPrefix = $"{ReportsFolder}/{reportGuid:N}/";
            // The matches are collected into a list before any deletion, because deleting entries
            // while enumerating ZipArchive.Entries would change the collection during the
            // enumeration.
            List<ZipArchiveEntry> entriesToDelete = zipArchive.Entries.Where(entry =>
            {
                string normalized = entry.FullName?.Replace('\\', '/');
                if (string.IsNullOrWhiteSpace(normalized))
                {
                    return false;
                }

                return string.Equals(normalized, reportDocumentEntryName, StringComparison.OrdinalIgnoreCase) ||
                       normalized.StartsWith(reportFolderPrefix, StringComparison.OrdinalIgnoreCase);
            }).ToList();

            foreach (ZipArchiveEntry entry in entriesToDelete)
            {
                entry.Delete();
            }
        }

        /// <summary>
        /// Overwrites only the title of a report manifest, creating the manifest if it is missing.
        /// Unlike the read-only and sync-mode setters, it does not stop on finalized reports, and
        /// it carries the finalized and read-only flags over unchanged. A null title is stored as
        /// an empty string.
        /// </summary>
        public static void SetReportManifestTitle(this CitationReportFile citationReportFile, Guid reportGuid, string title)
        {
            if (citationReportFile == null || reportGuid == Guid.Empty)
            {
                return;
            }

            CitationReportDocumentManifest existingManifest = null;
            TryGetReportDocumentManifest(citationReportFile, reportGuid, out existingManifest);

            DateTimeOffset nowUtc = DateTimeOffset.UtcNow;
            CitationReportDocumentManifest manifest = new CitationReportDocumentManifest
            {
                ReportId = reportGuid,
                Title = title ?? string.Empty,
                SyncMode = existingManifest != null ? CitationReportSyncModes.Normalize(existingManifest.SyncMode) : "LiveLink",
                CreatedUtc = existingManifest?.CreatedUtc ?? nowUtc,
                ModifiedUtc = nowUtc,
                IsFinalized = existingManifest?.IsFinalized ?? false,
                IsReadOnly = existingManifest?.IsReadOnly ?? false
            };

            string manifestEntryName = BuildReportManifestEntryName(reportGuid);
            WriteReportDocumentManifestEntry(citationReportFile, manifestEntryName, manifest);
        }

        /// <summary>
        /// Loads the report data. The package version is checked first, so a newer package format
        /// throws before any parsing. Data is then read either from the modular layout or from the
        /// single data entry. A missing single entry returns null without any data-version check.
        /// The data version is checked after loading, and a GUID is assigned when the data has
        /// none.
        /// </summary>
        public static CitationReportFileData GetCitationReportFileData(this CitationReportFile citationReportFile, ILinkBuilder linkBuilder, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            CitationReportFileData citationReportFileData = null;

            // The third argument of the exception is true for a package-format mismatch and false
            // for the data-format mismatch further down.
            if (CitationReportPackageIntegrity.TryGetUnsupportedPackageVersion(citationReportFile.ZipArchive, out int packageVersion))
            {
                throw new CitationReportPackageVersionException(
                    $"This citation report was created by a newer version of the application (package format v{packageVersion}). " +
                    $"This version supports up to v2. Please update the application to open it.",
                    packageVersion,
                    CitationReportPackageIntegrity.SupportedPackageVersion,
                    true);
            }

            if (CitationReportPackage.IsModular(citationReportFile.ZipArchive))
            {
                // ReadData receives a factory for the archive rather than the archive itself.
                citationReportFileData = CitationReportPackage.ReadData(() => citationReportFile.ZipArchive, jsonTypeInfoResolver);
            }
            else
            {
                ZipArchiveEntry entry = citationReportFile.ZipArchive?.GetEntry(citationReportFile.GetCitationReportFileDataName());
                if (entry == null)
                {
                    return null;
                }

                using (var stream = entry.Open())
                {
                    citationReportFileData = CitationReportFileData.FromStream(stream, jsonTypeInfoResolver);
                }
            }

            // A null result from deserialization becomes an empty data object, so the version and
            // GUID steps below can still run.
            citationReportFileData ??= new CitationReportFileData();

            if (CitationReportPackageIntegrity.IsDataVersionUnsupported(citationReportFileData.Version))
            {
                throw new CitationReportPackageVersionException(
                    $"This citation report was created by a newer version of the application (data format v{citationReportFileData.Version}). " +
                    $"This version supports up to v8. Please update the application to open it.",
                    citationReportFileData.Version,
                    CitationReportPackageIntegrity.SupportedDataVersion,
                    false);
            }

            // The new GUID exists only in memory. Until the data is written back, each load of a
            // GUID-less file yields a different GUID, and therefore different GUID-based entry
            // names.
            if (citationReportFileData.FileGuid == Guid.Empty)
            {
                citationReportFileData.FileGuid = Guid.NewGuid();
            }

            return citationReportFileData;
        }

        /// <summary>
        /// Turns the file type detected by GetCitationFileType into its CitationFile descriptor.
        /// </summary>
        public static CitationFile GetCitationFile(this CitationReportFile citationReportFile)
        {
            return CitationFile.GetCitationFile(citationReportFile.GetCitationFileType());
        }

        /// <summary>
        /// Saves a report document file and the data together, with rollback. This runs only when
        /// the archive is open in Update mode; in any other mode nothing happens and false is
        /// returned. The existing document and data entries are renamed to backup names, the new
        /// content is written, the backups are deleted, and the archive is saved. Any exception
        /// restores the backups, saves, and rethrows.
        /// </summary>
        public static bool UpdateCitationReportUsingExtensions(this CitationReportFile citationReportFile, string MainDocument, CitationReportFileData citationReportFileData, IList<BibliographicSourceViewModel> bibliographicSourceViewModels, ILinkBuilder linkBuilder, IJsonTypeInfoResolver jsonTypeInfoResolver, IReadOnlyList<CitationReportBindingEntry> reportBindings = null)
        {
            bool completed = false;
            if (citationReportFile.ZipArchive.Mode == ZipArchiveMode.Update)
            {
                CitationFile citationFile = CitationFile.GetCitationFile(citationReportFileData.CitationFileType);
                string ext;
                // The backup suffix is ".bak" followed by the local time as
                // yyyy-MM-dd_HH-mm-ss-fff, so backup names from separate calls do not collide.
                ext = $".bak{DateTime.Now:yyyy-MM-dd_HH-mm-ss-fff}";

                // Set names
                var fileName = citationReportFile.GetReportDocumentEntryName(citationFile, citationReportFileData);
                // The name being read (fileName) can be the legacy entry while the name being
                // written (fileNameWrite) is the GUID entry. The catch block below uses the
                // difference between the two.
                var fileNameWrite = citationFile.GetReportDocumentEntryNameForWrite(citationReportFileData);
                string tempCitationReportFileName = fileName + ext;
                string tempCitationReportFileDataName = citationReportFile.GetCitationReportFileDataName() + ext;

                // Retrieve the old archive entries
                bool replaceReportDocument = !citationReportFile.IsReportDocumentMutationBlocked(citationReportFileData);
                if (replaceReportDocument)
                {
                    // Rename the original entries, to back up
                    citationReportFile.RenameZipEntry(tempCitationReportFileName, fileName);
                }
                // RenameZipEntry does nothing when the source entry is absent, so a package
                // without a single data entry simply gets no data backup.
                citationReportFile.RenameZipEntry(tempCitationReportFileDataName, citationReportFile.GetCitationReportFileDataName());

                try
                {
                    // Update the Citation Report with the update to the extensions
                    citationReportFile.AddToCitationReportFileUsingExtensions(MainDocument, citationReportFileData, bibliographicSourceViewModels, linkBuilder, jsonTypeInfoResolver, replaceReportDocument, reportBindings, flushToDisk: false);

                    // Delete backup files
                    if (replaceReportDocument)
                    {
                        citationReportFile.ZipArchive.GetEntry(tempCitationReportFileName)?.Delete();
                    }
                    citationReportFile.ZipArchive.GetEntry(tempCitationReportFileDataName)?.Delete();

                    // Update the ZipArchive, by closing and reopening
                    citationReportFile.SaveToFile();

                    // Only logs what was actually persisted. Failures inside are swallowed, so
                    // this step cannot undo a save that has already completed.
                    VerifyPersonBusinessPersistedOnDisk(citationReportFile, citationReportFileData, jsonTypeInfoResolver);

                    completed = true;
                }
                catch (Exception)
                {
                    ZipArchiveEntry newEntry;

                    // When the document was moved from a legacy name to a GUID name, the new GUID
                    // entry is removed here, so restoring the backup does not leave two report
                    // documents. When both names are equal, the rename below replaces the entry,
                    // because RenameZipEntry deletes its target first.
                    if (replaceReportDocument && !string.IsNullOrWhiteSpace(fileNameWrite) && !string.Equals(fileNameWrite, fileName, StringComparison.OrdinalIgnoreCase))
                    {
                        newEntry = citationReportFile.ZipArchive.GetEntry(fileNameWrite);
                        newEntry?.Delete();
                    }

                    // Recover backup files
                    if (replaceReportDocument)
                    {
                        citationReportFile.RenameZipEntry(fileName, tempCitationReportFileName);
                    }
                    citationReportFile.RenameZipEntry(citationReportFile.GetCitationReportFileDataName(), tempCitationReportFileDataName);

                    // Update the ZipArchive, by closing and reopening
                    citationReportFile.SaveToFile();
                    // The archive has already been restored and saved at this point, so the caller
                    // sees the original exception with the file back in its prior state.
                    throw;
                }
            }
            return completed;
        }

        /// <summary>
        /// Rewrites only the data entry, with a temp-file backup. Returns false only when the
        /// archive is not open in Update mode. Even when writing fails and the backup is written
        /// back, it still returns true.
        /// </summary>
        public static bool UpdateCitationReport(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData)
        {
            if (citationReportFile.ZipArchive.Mode == ZipArchiveMode.Update)
            {
                // Create a temp file to copy previous 
                string tempFileName = Path.GetTempFileName();
                bool backupExists = false;

                // Backup the previous FileData
                var zipCitationReportFileData = citationReportFile.ZipArchive.GetEntry(citationReportFile.GetCitationReportFileDataName());
                if (zipCitationReportFileData != null)
                {
                    using (FileStream file = File.Create(tempFileName))
                    using (Stream stream = zipCitationReportFileData.Open())
                    {
                        stream.CopyTo(file);
                    }

                    // Remove it from the zip file
                    zipCitationReportFileData.Delete();
                    backupExists = true;
                }

                // Write the new FileData to the zip file
                // If fails, restore from backup
                if (!citationReportFile.AddToCitationReportFile(citationReportFileData))
                {
                    CitationReportFileData fileDataToWrite = null;
                    // If the backup exists, read it, and write it back
                    if (backupExists)
                    {
                        // The backup is read back from the temp file. If no old data entry
                        // existed, fileDataToWrite stays null and the call below only saves.
                        fileDataToWrite = CitationReportFile.GetCitationReportFileData(tempFileName);
                    }
                    citationReportFile.AddToCitationReportFile(fileDataToWrite);
                }

                // Delete the backup file
                if (File.Exists(tempFileName))
                {
                    File.Delete(tempFileName);
                }

                // Update the ZipArchive, by closing and reopening
                citationReportFile.SaveToFile();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores a file under a freshly generated GUID. The overload below does the copy.
        /// </summary>
        public static CitationReportActionResult AddCitationReportSourceFile(this CitationReportFile citationReportFile, string filePath)
        {
            Guid guid = Guid.NewGuid();
            if (citationReportFile == null)
            {
                throw new ArgumentNullException("citationReportFile");
            }
            return AddCitationReportSourceFile(citationReportFile, filePath, guid);
        }

        /// <summary>
        /// Copies a file on disk into "Sources/&lt;guid&gt;&lt;extension&gt;", with the GUID in
        /// default hyphenated form, for example "Sources/1b4e28ba-2fa1-11d2-883f-0016d3cca427.pdf".
        /// Each successful add saves the archive immediately. A missing file sets only the error
        /// message and adds no entry.
        /// </summary>
        public static CitationReportActionResult AddCitationReportSourceFile(this CitationReportFile citationReportFile, string filePath, Guid guid)
        {
            CitationReportActionResult citationReportActionResult = new CitationReportActionResult();
            if (citationReportFile == null)
            {
                throw new ArgumentNullException("citationReportFile");
            }
            if (System.IO.File.Exists(filePath))
            {
                // The extension keeps its leading dot, and readers must pass the same dot-prefixed
                // extension to find the entry again.
                string ext = System.IO.Path.GetExtension(filePath);

                // Create the entry, and open it
                // Write the data from the input stream, to the output stream
                using (Stream stream = citationReportFile.ZipArchive.CreateEntry($"Sources/{guid.ToString()}{ext}").Open())
                {
                    using (var inputFileStream = System.IO.File.OpenRead(filePath))
                    {
                        inputFileStream.CopyTo(stream);
                    }
                }
                // Update the ZipArchive, by closing and reopening
                citationReportFile.SaveToFile();

                // Update the result
                citationReportActionResult.CompletedWithoutError = true;
                citationReportActionResult.ResultGuid = guid;
            }
            else
            {
                citationReportActionResult.ErrorMessage = Properties.Resources.FileDoesNotExistText;
            }
            return citationReportActionResult;
        }

        /// <summary>
        /// Opens a stored source file for reading. The caller owns and disposes the returned
        /// stream. It returns null when there is no archive or no entry with that GUID and
        /// extension.
        /// </summary>
        public static Stream GetCitationReportSourceFile(this CitationReportFile citationReportFile, Guid guid, string ext)
        {
            if (citationReportFile?.ZipArchive == null)
            {
                return null;
            }

            var entry = citationReportFile.ZipArchive.GetEntry($"Sources/{guid}{ext}");
            if (entry != null)
            {
                return entry.Open();
            }
            return null;
        }

        /// <summary>
        /// Opens any archive entry by its full name, or returns null when it is absent. Unlike the
        /// source-file reader, it does not check whether the archive is null.
        /// </summary>
        public static Stream GetCitationReportFile(this CitationReportFile citationReportFile, CitationArchiveEntry citationArchiveEntry)
        {
            ZipArchiveEntry entry = citationReportFile.ZipArchive.GetEntry(citationArchiveEntry.FullName);
            if (entry != null)
            {
                return entry.Open();
            }
            return null;
        }

        /// <summary>
        /// Last write time of a stored source entry. DateTimeOffset.MinValue is returned when there
        /// is no archive or no matching entry, and callers can compare against that value.
        /// </summary>
        public static System.DateTimeOffset GetSourceFileDate(this CitationReportFile citationReportFile, Guid guid, string ext)
        {
            if (citationReportFile?.ZipArchive == null)
            {
                return DateTimeOffset.MinValue;
            }
            var entry = citationReportFile.ZipArchive.GetEntry($"Sources/{guid}{ext}");
            if (entry != null)
            {
                return entry.LastWriteTime;
            }
            return DateTimeOffset.MinValue;
        }

        /// <summary>
        /// Last write time of an archive entry, with MinValue when it cannot be found.
        /// GetReportTreeItemName compares it against a cached copy's file time.
        /// </summary>
        public static System.DateTimeOffset GetFileDate(this CitationReportFile citationReportFile, CitationArchiveEntry citationArchiveEntry)
        {
            if (citationReportFile?.ZipArchive == null || citationArchiveEntry == null)
            {
                return DateTimeOffset.MinValue;
            }

            var entry = citationReportFile.ZipArchive.GetEntry(citationArchiveEntry.FullName);

            if (entry != null)
            {
                return entry.LastWriteTime;
            }
            return DateTimeOffset.MinValue;
        }

        /// <summary>
        /// Returns the report data as a readable stream. A modular package is assembled into one
        /// JSON object and written into a memory stream positioned at 0. A package with a single
        /// data entry returns that entry's stream directly.
        /// </summary>
        public static Stream GetCitationReportDataFile(this CitationReportFile citationReportFile)
        {
            if (CitationReportPackage.IsModular(citationReportFile?.ZipArchive))
            {
                JsonObject root = CitationReportPackage.ReadRoot(citationReportFile.ZipArchive, true);
                if (root == null)
                {
                    return null;
                }

                MemoryStream stream = new MemoryStream();
                // UTF-8 without a byte-order mark. leaveOpen keeps the memory stream usable after
                // the writer is disposed, and disposing the writer flushes the text into the
                // stream.
                using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false), leaveOpen: true))
                {
                    writer.Write(root.ToJsonString());
                }

                stream.Position = 0;
                return stream;
            }

            var entry = citationReportFile.ZipArchive?.GetEntry(citationReportFile.GetCitationReportFileDataName());
            if (entry != null)
            {
                return entry.Open();
            }
            return null;
        }

        /// <summary>
        /// Opens the report document entry selected from the detected file type and the loaded
        /// data's FileGuid. It returns null when the entry or the archive is missing.
        /// </summary>
        public static Stream GetCitationReportFile(this CitationReportFile citationReportFile)
        {
            CitationFile citationFile = citationReportFile.GetCitationFile();
            string entryName = citationReportFile.GetReportDocumentEntryName(citationFile, citationReportFile.CitationReportFileData);
            var entry = citationReportFile.ZipArchive?.GetEntry(entryName);
            if (entry != null)
            {
                return entry.Open();
            }
            return null;
        }

        /// <summary>
        /// Moves a stored source file to a new GUID by copying its bytes into memory, deleting the
        /// old entry, and creating one under the new name. It returns false when the source entry
        /// is absent. Nothing is saved to disk here.
        /// </summary>
        public static bool RenameSourceFile(this CitationReportFile citationReportFile, Guid guidSource, Guid guidNew, string ext)
        {
            // Renames old source file to new source file
            var zipEntry = citationReportFile.ZipArchive.GetEntry($"Sources/{guidSource}{ext}");
            if (zipEntry != null)
            {
                byte[] buffer;
                using (Stream stream = zipEntry.Open())
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    stream.CopyTo(memoryStream);
                    buffer = memoryStream.ToArray();
                }

                zipEntry.Delete();

                using (var stream = citationReportFile.ZipArchive.CreateEntry($"Sources/{guidNew}{ext}").Open())
                {
                    stream.Write(buffer, 0, buffer.Length);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the file behind a source and all its child cites. The new file must exist and
        /// have the same extension as the old one. It is stored under a new GUID (which saves the
        /// archive). A converted copy is regenerated when the source had one. The view models are
        /// repointed to the new file, and the old stored files are either kept as version history
        /// or deleted.
        /// </summary>
        public static CitationReportActionResult ReplaceSourceFile(this CitationReportFile citationReportFile, BibliographicSourcesViewModel bibliographicSourcesViewModel, BibliographicSourceViewModel bibliographicSourceViewModel, string filePath, bool storeReplacedFile)
        {
            CitationReportActionResult citationReportActionResult = new CitationReportActionResult();
            // Replacement works on the parent cite, so starting from a child still updates the
            // whole family.
            if (!bibliographicSourceViewModel.IsParentCite())
            {
                bibliographicSourceViewModel = bibliographicSourcesViewModel.GetParentBibliographicSourceViewModel(bibliographicSourceViewModel);
            }
            List<BibliographicSourceViewModel> bibliographicSourceViewModels = bibliographicSourcesViewModel.GetChildrenBibliographicSourceViewModels(bibliographicSourceViewModel);
            var oldExt = bibliographicSourceViewModel.FileExtension;

            if (!File.Exists(filePath))
            {
                citationReportActionResult.CompletedWithoutError = false;
                citationReportActionResult.ErrorMessage = Properties.Resources.FileDoesNotExistText;
                return citationReportActionResult;
            }
            // The comparison ignores case. For example, ".PDF" against ".pdf" passes, while
            // ".docx" against ".pdf" is rejected with an error result.
            if (Path.GetExtension(filePath).ToLower() != oldExt.ToLower())
            {
                citationReportActionResult.CompletedWithoutError = false;
                citationReportActionResult.ErrorMessage = Properties.Resources.MustBeSameFileExtTypeText;
                return citationReportActionResult;
            }

            // The snapshot is taken before StoredFileGuid is overwritten further down. It later
            // serves either as the version-history record or as the key for deleting the old
            // entry.
            StoredDocumentFileVersionViewModel storedDocumentFileVersionViewModel = new StoredDocumentFileVersionViewModel()
            {
                StoredFileGuid = bibliographicSourceViewModel.StoredFileGuid,
                FileExtension = bibliographicSourceViewModel.FileExtension,
                Url = bibliographicSourceViewModel.URL,
                DateTimeOffsetVersion = DateTimeOffset.Now,
                FileHash = bibliographicSourceViewModel.FileHash,
                FileHashAlgorithm = bibliographicSourceViewModel.FileHashAlgorithm,
            };

            // This add saves the archive, so the new original file is committed before any
            // conversion starts.
            CitationReportActionResult sourceFileAddResult = citationReportFile.AddCitationReportSourceFile(filePath);
            StoredDocumentFileVersionViewModel storedDocumentFileVersionViewModelOld = null;

            if (!sourceFileAddResult.CompletedWithoutError)
            {
                return sourceFileAddResult;
            }

            // HasSourceFileConverted is evaluated while the view model still describes the old
            // file, so it reflects whether the replaced file had a converted copy.
            if (bibliographicSourceViewModel.HasSourceFileConverted())
            {
                // After extracting OCR Text page
                storedDocumentFileVersionViewModelOld = new StoredDocumentFileVersionViewModel()
                {
                    StoredFileGuid = bibliographicSourceViewModel.StoredConvertedFileGuid,
                    FileExtension = bibliographicSourceViewModel.FileConvertedExtension,
                    Url = $"{Properties.Resources.ConvertedFromText} - {bibliographicSourceViewModel.StoredFileGuid}{bibliographicSourceViewModel.FileExtension}",
                    DateTimeOffsetVersion = DateTimeOffset.Now,
                    FileHash = bibliographicSourceViewModel.StoredFileHash,
                    FileHashAlgorithm = bibliographicSourceViewModel.StoredFileHashAlgorithm,
                };

                OcrFileHelper ocrFileHelper = new OcrFileHelper();

                PdfFileViewModel fileViewModel = new PdfFileViewModel()
                {
                    IsPdf = false,
                    FilePath = filePath,
                    CanConvertToPdf = true,
                    ShouldConvertToPdf = true,
                    ShouldOcrFile = bibliographicSourceViewModel.Ocred,
                };

                // Blocks the calling thread until the import and conversion finish. OCR runs only
                // if the source was OCR'd before.
                var fileResult = AsyncHelper.RunSync(async () => await ocrFileHelper.ImportFileAsync(fileViewModel));

                CitationReportActionResult convertedFileAddResult = citationReportFile.AddCitationReportSourceFile(fileResult.ImportedFilePath);

                citationReportActionResult.CompletedWithoutError = convertedFileAddResult.CompletedWithoutError;
                citationReportActionResult.ErrorMessage = convertedFileAddResult.ErrorMessage;
                citationReportActionResult.ConvertedToPdf = true;
                citationReportActionResult.ConvertedResultGuid = convertedFileAddResult.ResultGuid;

                // If the converted file cannot be stored, the method returns here. The new
                // original entry stays in the archive, but the view model's original-file fields
                // are not repointed.
                if (!convertedFileAddResult.CompletedWithoutError)
                {
                    return citationReportActionResult;
                }

                // From here on, the source's converted GUID names the new converted entry.
                bibliographicSourceViewModel.StoredConvertedFileGuid = citationReportActionResult.ConvertedResultGuid;
            }
            citationReportActionResult.CompletedWithoutError = true;
            // From here on, the view model's StoredFileGuid names the new entry.
            sourceFileAddResult.ResultGuid = sourceFileAddResult.ResultGuid;

            bibliographicSourceViewModel.StoredFileGuid = sourceFileAddResult.ResultGuid;
            bibliographicSourceViewModel.URL = filePath;
            bibliographicSourceViewModel.FileName = Path.GetFileNameWithoutExtension(filePath);
            bibliographicSourceViewModel.Description = bibliographicSourceViewModel.FileName;

            // When storing the replaced file, the old entries stay in the archive and are recorded
            // as versions. Otherwise they are deleted through the snapshots taken above. Neither
            // branch saves to disk.
            if (storeReplacedFile)
            {
                // Clears the cache, with the old FileName and Ext
                bibliographicSourceViewModel.CacheFileClear(StorageApplicationName);

                if (bibliographicSourceViewModel.StoredDocumentFileVersions == null)
                {
                    bibliographicSourceViewModel.StoredDocumentFileVersions = new ObservableCollection<StoredDocumentFileVersionViewModel>();
                }
                // Store the old file versions
                bibliographicSourceViewModel.StoredDocumentFileVersions.Add(storedDocumentFileVersionViewModel);

                if (bibliographicSourceViewModel.HasSourceFileConverted())
                {
                    if (bibliographicSourceViewModel.StoredDocumentFileVersions == null)
                    {
                        bibliographicSourceViewModel.StoredDocumentFileVersions = new ObservableCollection<StoredDocumentFileVersionViewModel>();
                    }
                    // Store the old file versions
                    bibliographicSourceViewModel.StoredDocumentFileVersions.Add(storedDocumentFileVersionViewModelOld);
                }
            }
            else
            {
                // The old entry is found through the snapshot GUID, because the view model already
                // points at the new file.
                citationReportFile.DeleteCitationReportSourceFile(storedDocumentFileVersionViewModel.StoredFileGuid, bibliographicSourceViewModel.FileExtension);
                if (bibliographicSourceViewModel.HasSourceFileConverted())
                {
                    citationReportFile.DeleteCitationReportSourceFile(storedDocumentFileVersionViewModelOld.StoredFileGuid, storedDocumentFileVersionViewModelOld.FileExtension);
                }
            }

            // Children get the new stored file and path. Their converted-file fields are not
            // touched here.
            foreach (BibliographicSourceViewModel sourceViewModel in bibliographicSourceViewModels)
            {
                sourceViewModel.StoredFileGuid = sourceFileAddResult.ResultGuid;
                sourceViewModel.URL = filePath;
            }

            return citationReportActionResult;
        }

        /// <summary>
        /// Deletes a source's stored file and, when present, its converted file. The return value
        /// reflects only the original file's deletion. Nothing is saved to disk here.
        /// </summary>
        public static bool DeleteIBibliographicSourceFile(this CitationReportFile citationReportFile, IBibliographicSource bibliographicSource)
        {
            bool result = citationReportFile.DeleteCitationReportSourceFile(bibliographicSource.StoredFileGuid, bibliographicSource.FileExtension);
            if (bibliographicSource.StoredConvertedFileGuid != Guid.Empty)
            {
                citationReportFile.DeleteCitationReportSourceFile(bibliographicSource.StoredConvertedFileGuid, bibliographicSource.FileConvertedExtension);
            }
            return result;
        }

        /// <summary>
        /// Removes "Sources/&lt;guid D&gt;&lt;ext&gt;" when present and returns whether an entry
        /// was found. The deletion stays in memory until the next SaveToFile.
        /// </summary>
        public static bool DeleteCitationReportSourceFile(this CitationReportFile citationReportFile, Guid guid, string ext)
        {
            var entry = citationReportFile.ZipArchive.GetEntry($"Sources/{guid.ToString()}{ext}");
            if (entry != null)
            {
                entry.Delete();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the report document and the data. It assigns a GUID when missing and replaces the
        /// document when asked to and when the file exists. It then sets
        /// BibliographicSourceStorages from the view models, protects already stored sources
        /// against an empty list, rebuilds placeholders from archive files if needed, logs field
        /// changes, converts person and business links into investigation storage, writes the data,
        /// and optionally saves.
        /// </summary>
        public static void AddToCitationReportFileUsingExtensions(this CitationReportFile citationReportFile, string mainDocument, CitationReportFileData citationReportFileData, IList<BibliographicSourceViewModel> bibliographicSourceViewModels, ILinkBuilder linkBuilder, IJsonTypeInfoResolver jsonTypeInfoResolver, bool replaceReportDocument = true, IReadOnlyList<CitationReportBindingEntry> reportBindings = null, bool flushToDisk = true)
        {
            if (citationReportFileData != null && citationReportFileData.FileGuid == Guid.Empty)
            {
                citationReportFileData.FileGuid = Guid.NewGuid();
            }

            // Update the report document
            if (replaceReportDocument && File.Exists(mainDocument))
            {
                CitationFile citationFile = CitationFile.GetCitationFile(citationReportFileData.CitationFileType);
                citationReportFile.ReplaceCitationReport(mainDocument, citationFile, citationReportFileData, reportBindings);
            }


            if (citationReportFileData != null)
            {
                // A copy of the sources taken before they are replaced, used only for change
                // logging.
                IList<BibliographicSource> previousSources = citationReportFileData.BibliographicSourceStorages?.ToList() ?? new List<BibliographicSource>();
                int viewModelCount = bibliographicSourceViewModels?.Count ?? 0;
                // This counts source records in the data, not archive entries.
                // existingFilesInArchive below counts the actual files.
                int totalFilesInArchive = citationReportFileData.BibliographicSourceStorages?.Count ?? 0;

                // Guard: if the caller passed in an empty list but the archive already has stored
                // source files, do not overwrite the BibliographicSourceStorages with empty data.
                string sourcesFolderPrefix = "Sources/";
                // Counts file entries under "Sources/", ignoring folder entries that end in '/'.
                // For example, "Sources/" plus "Sources/x.pdf" counts as 1.
                int existingFilesInArchive = citationReportFile.ZipArchive?.Entries.Count(e => 
                {
                    string normalized = e.FullName.Replace('\\', '/');
                    return normalized.StartsWith(sourcesFolderPrefix, System.StringComparison.OrdinalIgnoreCase) && !normalized.EndsWith("/");
                }) ?? 0;
                bool hasExistingStoredFiles = existingFilesInArchive > 0;
                // With no view models passed in, while the data and the archive both already hold
                // sources, the existing BibliographicSourceStorages are kept rather than replaced
                // by an empty list.
                bool guardNeedsRebuild = hasExistingStoredFiles &&
                    viewModelCount == 0 &&
                    totalFilesInArchive > 0;
                bool fileDataEntryExists = citationReportFile.ZipArchive?.GetEntry(citationReportFile.GetCitationReportFileDataName()) != null;
                // In the same no-view-model case, rewriting the data is skipped when the single
                // data entry exists. Modular packages may lack that entry, and then the write
                // still happens.
                bool skipWriteUpdatedFileData = hasExistingStoredFiles && viewModelCount == 0 && fileDataEntryExists;

                if (!guardNeedsRebuild)
                {
                    var newSources = bibliographicSourceViewModels.ToDtoList();
                    // Ensure links are populated on DTOs
                    for (int i = 0; i < newSources.Count && i < bibliographicSourceViewModels.Count; i++)
                    {
                        var dto = newSources[i];
                        var vm = bibliographicSourceViewModels[i];
                        if (dto.PersonBusinessLink == null && vm.PersonBusiness != null)
                        {
                            // Build relative link to the IPersonBusiness as it will be stored in investigation storage
                            dto.PersonBusinessLink = linkBuilder.CreateAsRelatedAbsoluteUri(vm.PersonBusiness);
                        }
                    }
                    citationReportFileData.BibliographicSourceStorages = newSources;
                }

                // After guard step, validate whether BibliographicSourceStorages is present (empty collection counts as missing)
                int bibliographicToCheck = citationReportFileData.BibliographicSourceStorages?.Count ?? 0;
                bool rebuiltFromArchive = false;
                // When no sources remain but source files exist, one placeholder per file is
                // rebuilt. "Sources/1b4e28ba-2fa1-11d2-883f-0016d3cca427.pdf" yields
                // StoredFileGuid equal to that GUID, extension ".pdf", a fresh Id and
                // CitationSource Unknown. Files whose names do not parse as a GUID are skipped.
                if (bibliographicToCheck == 0 && existingFilesInArchive > 0 && citationReportFile.ZipArchive != null)
                {
                    var rebuilt = new List<SolreTro.Windows.Word.Dto.BibliographicSource>();
                    foreach (ZipArchiveEntry entry in citationReportFile.ZipArchive.Entries)
                    {
                        string normalized = entry.FullName.Replace('\\', '/');
                        if (normalized.StartsWith(sourcesFolderPrefix, System.StringComparison.OrdinalIgnoreCase) && !normalized.EndsWith("/"))
                        {
                            string fileName = System.IO.Path.GetFileName(normalized);
                            string guidPart = System.IO.Path.GetFileNameWithoutExtension(fileName);
                            string ext = System.IO.Path.GetExtension(fileName) ?? string.Empty;
                            if (System.Guid.TryParse(guidPart, out Guid stored))
                            {
                                rebuilt.Add(new SolreTro.Windows.Word.Dto.BibliographicSource
                                {
                                    Id = System.Guid.NewGuid(),
                                    StoredFileGuid = stored,
                                    FileExtension = ext,
                                    CitationSource = SolreTro.Windows.Word.CitationSource.Unknown,
                                    Description = null,
                                    TagName = null
                                });
                            }
                        }
                    }
                    if (rebuilt.Count > 0)
                    {
                        citationReportFileData.BibliographicSourceStorages = rebuilt;
                        rebuiltFromArchive = true;
                    }
                }

                // If we rebuilt from archive, write the data back
                if (rebuiltFromArchive)
                {
                    // Rebuilt placeholders exist only in memory, so the data must be written even
                    // when the guard above chose to skip the write.
                    skipWriteUpdatedFileData = false;
                }

                // Track changes for import logging
                TrackAndLogFieldChanges(citationReportFile, previousSources, citationReportFileData.BibliographicSourceStorages);

                // Convert Person and Business to investigation storage
                var personBusinessIds = bibliographicSourceViewModels.Where(item => item.PersonBusiness != null).Select(item => item.PersonBusiness);

                PersonBusinessPersistenceDiagnostics.LogStorages(
                    "SaveBeforeConvert",
                    citationReportFileData.InvestigationStorage,
                    citationReportFileData.BibliographicSourceStorages);

                // Investigation storage is created only when there is something to convert into
                // it.
                if (personBusinessIds.Any())
                {
                    if (citationReportFileData.InvestigationStorage == null)
                    {
                        citationReportFileData.InvestigationStorage = new InvestigationStorage();
                    }
                    citationReportFileData.InvestigationStorage.ConvertPersonBusinessToStorageUsingExtensions(linkBuilder, personBusinessIds);
                }

                PersonBusinessPersistenceDiagnostics.LogStorages(
                    "SaveAfterConvert",
                    citationReportFileData.InvestigationStorage,
                    citationReportFileData.BibliographicSourceStorages);

                if (!skipWriteUpdatedFileData)
                {
                    // The data's SyncRoot is held only while the data is serialized into the
                    // archive.
                    lock (citationReportFileData.SyncRoot)
                    {
                        // Write out citation report data, that has changed
                        CitationReportPackage.WriteData(citationReportFile.ZipArchive, citationReportFileData, jsonTypeInfoResolver);
                    }

                    // The read-back only feeds diagnostics. Any failure is swallowed so that
                    // logging cannot fail a save whose write already succeeded.
                    try
                    {
                        CitationReportFileData readBackData = CitationReportPackage.ReadData(citationReportFile.ZipArchive, jsonTypeInfoResolver);
                        PersonBusinessPersistenceDiagnostics.LogStorages(
                            "SaveReadBackFromCit",
                            readBackData?.InvestigationStorage,
                            readBackData?.BibliographicSourceStorages);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Callers that batch several changes pass false and save once themselves, as
            // UpdateCitationReportUsingExtensions does.
            if (flushToDisk)
            {
                citationReportFile.SaveToFile();
            }
        }

        /// <summary>
        /// Logs what the saved file on disk actually contains. It does nothing when there is no
        /// file path or the file is missing. It calls CloseZipArchive before opening the file again
        /// through ZipFile.OpenRead, and any error is swallowed.
        /// </summary>
        private static void VerifyPersonBusinessPersistedOnDisk(CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            string filePath = citationReportFile?.FilePath;
            if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
            {
                return;
            }

            try
            {
                citationReportFile.CloseZipArchive();

                using (ZipArchive archive = ZipFile.OpenRead(filePath))
                {
                    CitationReportFileData readBackData = CitationReportPackage.ReadData(archive, jsonTypeInfoResolver);
                    PersonBusinessPersistenceDiagnostics.LogStorages(
                        "DiskVerifyAfterFlush",
                        readBackData?.InvestigationStorage,
                        readBackData?.BibliographicSourceStorages);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Without data, the mutation check passes, the write name falls back to the legacy
        /// ReportDocument, and no manifest, bindings or lock are written, because every per-report
        /// name is empty.
        /// </summary>
        public static void ReplaceCitationReport(this CitationReportFile citationReportFile, string mainDocument, CitationFile citationFile)
        {
            ReplaceCitationReport(citationReportFile, mainDocument, citationFile, null, null);
        }

        /// <summary>
        /// Replaces the report document with a file on disk, then rewrites the manifest, bindings
        /// and citations lock. It throws InvalidOperationException when the manifest marks the
        /// report finalized or read-only.
        /// </summary>
        public static void ReplaceCitationReport(this CitationReportFile citationReportFile, string mainDocument, CitationFile citationFile, CitationReportFileData citationReportFileData, IReadOnlyList<CitationReportBindingEntry> reportBindings = null)
        {
            citationReportFile.ThrowIfReportMutationIsBlocked(citationReportFileData);

            string primaryEntryName = citationFile.GetReportDocumentEntryNameForWrite(citationReportFileData);
            string existingEntryName = citationReportFile.GetReportDocumentEntryName(citationFile, citationReportFileData);
            // Both the write name and the currently resolved name are deleted. When a legacy-named
            // document is migrated to its GUID name, the legacy entry is therefore not left
            // behind. The set ignores case, so identical names are deleted once.
            HashSet<string> entriesToReplace = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrWhiteSpace(primaryEntryName))
            {
                entriesToReplace.Add(primaryEntryName.Replace('\\', '/'));
            }
            if (!string.IsNullOrWhiteSpace(existingEntryName))
            {
                entriesToReplace.Add(existingEntryName.Replace('\\', '/'));
            }

            foreach (string entryToReplace in entriesToReplace)
            {
                ZipArchiveEntry zipEntry = citationReportFile.ZipArchive?.GetEntry(entryToReplace);
                zipEntry?.Delete();
            }

            citationReportFile.AddFileToCitationReportFile(mainDocument, primaryEntryName);

            // Bindings given by the caller are used as they are. Otherwise they are derived by
            // importing the file just stored, and an empty list results when that is not possible.
            IReadOnlyList<CitationReportBindingEntry> rebuiltBindings = reportBindings ?? TryBuildReportBindingsFromReportFile(citationReportFile, mainDocument, citationFile, citationReportFileData);
            citationReportFile.WriteReportDocumentManifest(citationReportFileData, rebuiltBindings);
        }

        /// <summary>
        /// Streams a file on disk into a new entry. CreateEntry does not replace an entry that has
        /// the same name, so callers delete any existing entry first.
        /// </summary>
        internal static void AddFileToCitationReportFile(this CitationReportFile citationReportFile, string filePathToAdd, string entryName)
        {
            // Create the entry, and open it
            // Write the data from the input stream, to the output stream
            using (Stream stream = citationReportFile.ZipArchive.CreateEntry(entryName).Open())
            {
                using (var inputFileStream = File.OpenRead(filePathToAdd))
                {
                    inputFileStream.CopyTo(stream);

                    stream.Flush();
                }
            }
        }

        /// <summary>
        /// Writes the data, using no type-info resolver, and saves. Any exception, including one
        /// from the save, is caught and reported as false. Null data just saves.
        /// </summary>
        public static bool AddToCitationReportFile(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData)
        {
            try
            {
                if (citationReportFileData != null)
                {
                    CitationReportPackage.WriteData(citationReportFile.ZipArchive, citationReportFileData, null);
                }
                citationReportFile.SaveToFile();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Caches the data version on the report file at first use, or -1 when no data is loaded.
        /// Nothing here clears the cache, so later changes to the data version are not seen.
        /// </summary>
        public static int GetFileVersion(this CitationReportFile citationReportFile)
        {
            if (!citationReportFile.CachedFileVersion.HasValue)
            {
                // Get only file version
                var citationReportFileData = citationReportFile.CitationReportFileData;
                if (citationReportFileData != null)
                {
                    citationReportFile.CachedFileVersion = citationReportFileData.Version;
                }
                else
                {
                    citationReportFile.CachedFileVersion = -1;
                }
            }

            return citationReportFile.CachedFileVersion.Value;
        }

        /// <summary>
        /// Detects the report format in this order. XAML wins when the resolved XAML entry exists,
        /// or when any entry under "Reports/" ends with the XAML extension. The legacy format is
        /// chosen next when its entry exists. Otherwise, or with no archive, the file is
        /// unidentified.
        /// </summary>
        public static CitationFileType GetCitationFileType(this CitationReportFile citationReportFile)
        {
            if (citationReportFile?.ZipArchive == null)
            {
                return CitationFileType.CitationFileUnidentified;
            }

            CitationFile xamlFile = CitationFile.GetCitationFile(CitationFileType.CitationReportXamlReportFile);
            string xamlEntryName = citationReportFile.GetReportDocumentEntryName(xamlFile, citationReportFile.CitationReportFileData);
            var xamlEntry = citationReportFile.ZipArchive.GetEntry(xamlEntryName);
            if (xamlEntry == null)
            {
                xamlEntry = citationReportFile.ZipArchive.Entries.FirstOrDefault(entry =>
                {
                    string normalized = entry.FullName?.Replace('\\', '/');
                    return !string.IsNullOrWhiteSpace(normalized) &&
                           normalized.StartsWith($"{ReportsFolder}/", StringComparison.OrdinalIgnoreCase) &&
                           normalized.EndsWith(xamlFile.ReportDocumentExtension, StringComparison.OrdinalIgnoreCase);
                });
            }
            if (xamlEntry != null)
            {
                return CitationFileType.CitationReportXamlReportFile;
            }

            CitationFile legacyCitationFile = CitationFile.GetCitationFile(CitationFileType.CitationReportLegacyReportFile);
            string legacyEntryName = citationReportFile.GetReportDocumentEntryName(legacyCitationFile, citationReportFile.CitationReportFileData);
            var legacyEntry = citationReportFile.ZipArchive.GetEntry(legacyEntryName);
            if (legacyEntry != null)
            {
                return CitationFileType.CitationReportLegacyReportFile;
            }

            return CitationFileType.CitationFileUnidentified;
        }

        /// <summary>
        /// Saves from an in-memory RadDocument. Bindings are built first, using the sync mode
        /// resolved from the manifest to decide whether legacy entries stay in sync. The document
        /// is exported to a temp file, the file-based save is run, and the temp file is deleted
        /// after it returns.
        /// </summary>
        internal static bool UpdateCitationReportUsingExtensions(this CitationReportFile citationReportFile, RadDocument reportDocument, CitationReportFileData citationReportFileData, System.Collections.Generic.List<BibliographicSourceViewModel> bibliographicSourceViewModels, ILinkBuilder linkBuilder, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            bool keepLegacyEntriesInSync = CitationReportBindingsUtility.IsPinnedSyncMode(citationReportFile.ResolveSyncModeForBindings(citationReportFileData));
            IReadOnlyList<CitationReportBindingEntry> reportBindings = CitationReportBindingsUtility.BuildBindingsFromDocument(reportDocument, keepLegacyEntriesInSync);
            string TempFile = reportDocument.ReportDocumentToTempFile(citationReportFile.GetCitationFile());
            bool update = citationReportFile.UpdateCitationReportUsingExtensions(TempFile, citationReportFileData, bibliographicSourceViewModels, linkBuilder, jsonTypeInfoResolver, reportBindings);
            if (File.Exists(TempFile))
            {
                File.Delete(TempFile);
            }

            return update;
        }

        /// <summary>
        /// Get the current Telerik Rad Document, this can be set later for Xaml (Flow) or Fixed
        /// </summary>
        /// <returns></returns>
        public static RadDocument GetCitationReportRadDocument(this CitationReportFile citationReportFile)
        {
            // Convert the primary report representation to ReportDocument
            CitationFile citationFile = citationReportFile.GetCitationFile();
            // Only XAML reports are loaded into a RadDocument. For the legacy format or an
            // unidentified file, the result is null.
            if (citationFile != null && citationFile.CitationFileType == CitationFileType.CitationReportXamlReportFile)
            {
                return citationReportFile.GetCitationReportRadDocumentByType(citationFile);
            }
            return null;
        }

        /// <summary>
        /// Loads the entry chosen by GetReportDocumentEntryName, so a GUID-named document is
        /// preferred over the legacy one.
        /// </summary>
        public static RadDocument GetCitationReportRadDocumentByType(this CitationReportFile citationReportFile, CitationFile citationFile)
        {
            // Get the citation Report from the ZipArchive, and load it to a Rad Document
            string entryToGet = citationReportFile.GetReportDocumentEntryName(citationFile, citationReportFile.CitationReportFileData);
            return citationReportFile.GetCitationReportRadDocumentByName(entryToGet, citationFile.ReportDocumentExtension);
        }

        /// <summary>
        /// Imports a named entry through the format provider registered for its extension. A
        /// missing archive, a missing entry or a missing provider each throws. For XAML, the
        /// allowed assemblies are configured and the content is passed through
        /// XamlImportUtility.GetImportBytes before import. Import errors are rethrown with the
        /// entry name and provider type.
        /// </summary>
        public static RadDocument GetCitationReportRadDocumentByName(this CitationReportFile citationReportFile, string reportName, string reportExtension)
        {
            RadDocument radDocument = null;

            if (citationReportFile.ZipArchive == null)
            {
                throw new InvalidOperationException("Cannot load document: ZipArchive is null. File may not be properly opened.");
            }

            ZipArchiveEntry zipEntry = citationReportFile.ZipArchive.GetEntry(reportName);
            if (zipEntry == null)
            {
                throw new FileNotFoundException($"Cannot find document entry '{reportName}' in the citation file archive.");
            }

            // Get the default provider for file Xaml, DocX
            IDocumentFormatProvider documentProvider = DocumentFormatProvidersManager.GetProviderByExtension(reportExtension);
            if (documentProvider == null)
            {
                throw new InvalidOperationException($"Cannot load document: No format provider found for extension '{reportExtension}'.");
            }

            if (documentProvider is Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider xamlProviderForAllowedAssemblies)
            {
                XamlFormatProviderUtility.ConfigureAllowedAssemblies(xamlProviderForAllowedAssemblies);
            }

            // Open the zip entry, and convert to RadDocument
            using (Stream stream = zipEntry.Open())
            {
                try
                {
                    if (documentProvider is Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider && reportExtension.Equals(".xaml", StringComparison.OrdinalIgnoreCase))
                    {
                        string xamlContent = XamlImportUtility.ReadXamlContentFromStream(stream);
                        byte[] bytes = XamlImportUtility.GetImportBytes(xamlContent, out _, out _);
                        using (MemoryStream scrubbedStream = new MemoryStream(bytes))
                        {
                            radDocument = documentProvider.Import(scrubbedStream);
                        }
                    }
                    else
                    {
                        radDocument = documentProvider.Import(stream);
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException($"Failed to import document '{reportName}' using {documentProvider.GetType().Name}: {ex.Message}", ex);
                }
            }
            return radDocument;
        }

        /// <summary>
        /// Wraps archive entries as CitationArchiveEntry, skipping those the factory rejects with
        /// null. It returns null when there is no archive and an empty list when nothing qualifies.
        /// </summary>
        public static List<CitationArchiveEntry> GetCitationArchiveEntries(this CitationReportFile citationReportFile)
        {
            if (citationReportFile?.ZipArchive == null)
            {
                return null;
            }
            List<CitationArchiveEntry> entries = new List<CitationArchiveEntry>();
            foreach (ZipArchiveEntry zipArchiveEntry in citationReportFile.ZipArchive.Entries)
            {
                if (CitationArchiveEntry.GetCitationArchiveEntry(zipArchiveEntry) != null)
                {
                    entries.Add(CitationArchiveEntry.GetCitationArchiveEntry(zipArchiveEntry));
                }
            }
            return entries;
        }

        /// <summary>
        /// Builds the supporting-documents tree: one node per parent cite, sorted by TagName. Each
        /// node gets its file nodes, or placeholders for files that are missing, with Original and
        /// Converted groups for converted sources and a group of stored versions. File nodes come
        /// from fileContents, looked up by file GUID.
        /// </summary>
        public static List<ReportTreeItem> GetReportTreeItemsSupportingDocuments(this CitationReportFile citationReportFile, List<ReportTreeItem> fileContents)
        {
            List<ReportTreeItem> reportTreeItems = new List<ReportTreeItem>();
            if (citationReportFile.CitationReportFileData == null || citationReportFile.CitationReportFileData.BibliographicSourceStorages == null ||
                citationReportFile.CitationReportFileData.BibliographicSourceStorages.Count == 0)
            {
                reportTreeItems.Add(new ReportTreeItem() { Description = Properties.Resources.NoSupportingDocumentsText });
            }
            else
            {
                // The index covers top-level items and their direct children. Two items with the
                // same FileGuid make Dictionary.Add throw ArgumentException.
                Dictionary<Guid, ReportTreeItem> fileContentsByGuid = new Dictionary<Guid, ReportTreeItem>();
                foreach (ReportTreeItem item in fileContents)
                {
                    if (item.BaseObject is CitationArchiveEntry entry && entry.FileGuid != Guid.Empty)
                    {
                        fileContentsByGuid.Add(entry.FileGuid, item);
                    }
                    if (item.Children != null)
                    {
                        foreach (ReportTreeItem child in item.Children)
                        {
                            if (child.BaseObject is CitationArchiveEntry childEntry && childEntry.FileGuid != Guid.Empty)
                            {
                                fileContentsByGuid.Add(childEntry.FileGuid, child);
                            }
                        }
                    }
                }

                var bibliographicSources = citationReportFile.CitationReportFileData.BibliographicSourceStorages.Where(o => o.IsParentCite()).OrderBy(o => o.TagName);
                foreach (BibliographicSource bibliographicSource in bibliographicSources)
                {
                    ReportTreeItem reportTreeItem = new ReportTreeItem() { BaseObject = bibliographicSource, Children = new ObservableCollection<ReportTreeItem>() };
                    reportTreeItems.Add(reportTreeItem);

                    // Web sources have no stored file, so their only child is the URL.
                    if (bibliographicSource.CitationSource == SolreTro.Windows.Word.CitationSource.WebAddress)
                    {
                        reportTreeItem.Description = bibliographicSource.TagName + "-" + Properties.Resources.InternetCitationText;
                        reportTreeItem.Children.Add(new ReportTreeItem() { Description = bibliographicSource.URL.ToString() });
                    }
                    else
                    {
                        reportTreeItem.Description = bibliographicSource.TagName ?? "";
                        if (bibliographicSource.HasSourceFileConverted())
                        {
                            ReportTreeItem originalReportTreeItem = new ReportTreeItem() { Description = Properties.Resources.OriginalFileText ?? "", Children = new ObservableCollection<ReportTreeItem>() };
                            reportTreeItem.Children.Add(originalReportTreeItem);
                            if (bibliographicSource.StoredFileGuid != Guid.Empty)
                            {
                                ReportTreeItem convertedReportTreeItem = null;
                                if (fileContentsByGuid.TryGetValue(bibliographicSource.StoredFileGuid, out convertedReportTreeItem))
                                {
                                    originalReportTreeItem.Children.Add(convertedReportTreeItem);
                                }
                                else
                                {
                                    // A missing file is shown as the "missing" text followed by
                                    // the GUID, so the absent entry can still be identified.
                                    originalReportTreeItem.Children.Add(new ReportTreeItem() { Description = $"{Properties.Resources.MissingMatchingFileText}-{bibliographicSource.StoredFileGuid}" });
                                }
                            }

                            ReportTreeItem convertedReportTreeItemConverted = new ReportTreeItem() { Description = Properties.Resources.ConvertedFileText ?? "", Children = new ObservableCollection<ReportTreeItem>() };
                            reportTreeItem.Children.Add(convertedReportTreeItemConverted);
                            if (bibliographicSource.StoredConvertedFileGuid != Guid.Empty)
                            {
                                ReportTreeItem convertedMatchReportTreeItem = null;
                                if (fileContentsByGuid.TryGetValue(bibliographicSource.StoredConvertedFileGuid, out convertedMatchReportTreeItem))
                                {
                                    convertedReportTreeItemConverted.Children.Add(convertedMatchReportTreeItem);
                                }
                                else
                                {
                                    convertedReportTreeItemConverted.Children.Add(new ReportTreeItem() { Description = $"{Properties.Resources.MissingMatchingFileText}-{bibliographicSource.StoredConvertedFileGuid}" });
                                }
                            }
                        }
                        else if (bibliographicSource.StoredFileGuid != Guid.Empty)
                        {
                            ReportTreeItem originalReportTreeItem = null;
                            if (fileContentsByGuid.TryGetValue(bibliographicSource.StoredFileGuid, out originalReportTreeItem))
                            {
                                reportTreeItem.Children.Add(originalReportTreeItem);
                            }
                            else
                            {
                                reportTreeItem.Children.Add(new ReportTreeItem() { Description = $"{Properties.Resources.MissingMatchingFileText}-{bibliographicSource.StoredFileGuid}" });
                            }
                        }
                        if (bibliographicSource.StoredDocumentFileVersions != null && bibliographicSource.StoredDocumentFileVersions.Any())
                        {
                            ReportTreeItem previousDocumentVersions = new ReportTreeItem() { Description = Properties.Resources.StoredDocumentFileVersionsText, Children = new ObservableCollection<ReportTreeItem>() };
                            reportTreeItem.Children.Add(previousDocumentVersions);

                            foreach (StoredDocumentFileVersion storedDocumentFileVersion in bibliographicSource.StoredDocumentFileVersions)
                            {
                                ReportTreeItem originalReportTreeItem = null;
                                if (fileContentsByGuid.TryGetValue(storedDocumentFileVersion.StoredFileGuid, out originalReportTreeItem))
                                {
                                    // A version can point at a file whose node is already placed
                                    // elsewhere in this tree, so a copy is inserted instead of the
                                    // same node.
                                    previousDocumentVersions.Children.Add(originalReportTreeItem.GetCopy());
                                }
                                else
                                {
                                    previousDocumentVersions.Children.Add(new ReportTreeItem() { Description = $"{Properties.Resources.MissingMatchingFileText}-{storedDocumentFileVersion.StoredFileGuid}" });
                                }
                            }
                        }
                    }
                }
            }
            return reportTreeItems;
        }

        /// <summary>
        /// Builds the tree of archive contents. Folder entries (names ending in '/') become group
        /// nodes, and files go under the folder node whose Description equals their path up to the
        /// last '/'. For example, "Sources/a.pdf" goes under "Sources". Files at the root sit at
        /// the top level, and folders are appended afterwards, sorted by name.
        /// </summary>
        public static List<ReportTreeItem> GetReportTreeItemsFileContents(this CitationReportFile citationReportFile)
        {
            List<ReportTreeItem> reportTreeItems = new List<ReportTreeItem>();
            List<ReportTreeItem> reportTreeItemsFolders = new List<ReportTreeItem>();

            // The cache folder is resolved again on every build, and GetReportTreeItemName reads
            // it through the static field.
            CacheFolderLocation = BibliographicSourceViewModel.GetCacheFolder(StorageApplicationName);
            List<CitationArchiveEntry> citationArchiveEntries = citationReportFile.GetCitationArchiveEntries();

            if (citationArchiveEntries == null || citationArchiveEntries.Count == 0)
            {
                reportTreeItems.Add(new ReportTreeItem() { Description = Properties.Resources.ErrorGettingCitationFilesText });
            }
            else
            {
                // Get Folder entries
                foreach (CitationArchiveEntry citationArchiveEntry in citationArchiveEntries.Where(o => o.FullName.EndsWith("/")))
                {
                    var reportTreeItem = citationArchiveEntry.GetReportTreeItemFullName();
                    reportTreeItem.Children = new ObservableCollection<ReportTreeItem>();

                    reportTreeItemsFolders.Add(reportTreeItem);
                }

                // Get File entries
                foreach (CitationArchiveEntry citationArchiveEntry in citationArchiveEntries.Where(o => !o.FullName.EndsWith("/")))
                {
                    ReportTreeItem fileTreeItem = GetReportTreeItemName(citationReportFile, citationArchiveEntry);
                    // Entries that are empty or unreadable yield null and are left out of the
                    // tree.
                    if (fileTreeItem == null)
                    {
                        continue;
                    }
                    if (citationArchiveEntry.FullName.Contains("/"))
                    {
                        string folderName = citationArchiveEntry.FullName.Substring(0, citationArchiveEntry.FullName.LastIndexOf("/"));
                        var reportTreeItem = reportTreeItemsFolders.FirstOrDefault(o => o.Description == folderName);
                        // A file whose folder has no matching node is dropped.
                        reportTreeItem?.Children.Add(fileTreeItem);
                    }
                    else
                    {
                        reportTreeItems.Add(fileTreeItem);
                    }
                }

                foreach (ReportTreeItem reportTreeItem in reportTreeItemsFolders.OrderBy(o => o.Description))
                {
                    reportTreeItems.Add(reportTreeItem);
                }
            }
            return reportTreeItems;
        }

        /// <summary>
        /// Returns -1 when there is no archive, so callers can tell "not open" apart from an empty
        /// archive (0).
        /// </summary>
        public static int GetCitationArchiveEntriesCount(this CitationReportFile citationReportFile)
        {
            if (citationReportFile?.ZipArchive == null)
            {
                return -1;
            }
            return citationReportFile.ZipArchive.Entries.Count;
        }

        /// <summary>
        /// Gives each entry a file on disk for display. Entries with a FileGuid are cached under
        /// CacheFolderLocation by name and copied again when the cache file is missing or older
        /// than the entry. Other entries are copied to a new random temp file on every call. An
        /// empty or missing stream yields null.
        /// </summary>
        private static ReportTreeItem GetReportTreeItemName(CitationReportFile citationReportFile, CitationArchiveEntry entry)
        {
            string cacheFile = string.Empty;

            if (entry.FileGuid != default)
            {
                cacheFile = Path.Combine(CacheFolderLocation, entry.Name ?? "");

                bool fileReCache = false;
                if (File.Exists(cacheFile))
                {
                    var localFileDate = (DateTimeOffset)File.GetLastWriteTime(cacheFile);
                    var localCompoundFileDate = citationReportFile.GetFileDate(entry);
                    // Checks for the create / last modified date of the sourceEntry vs the localParsedFile
                    // In this case, a new ArchiveEntry time is saved when replacing a new file
                    if (localFileDate < localCompoundFileDate)
                    {
                        fileReCache = true;
                    }
                }
                else
                {
                    fileReCache = true;
                }

                if (fileReCache)
                {
                    citationReportFile?.Dispose();

                    using (Stream tertiaryStream = citationReportFile.GetCitationReportFile(entry))
                    {
                        if (tertiaryStream != null && tertiaryStream.Length > 0)
                        {
                            using (FileStream fileStream = File.Create(cacheFile))
                            {
                                tertiaryStream.CopyTo(fileStream);
                            }
                        }
                        else
                        {
                            citationReportFile?.Dispose();
                            return null;
                        }
                    }
                    citationReportFile?.Dispose();
                }

            }
            else
            {
                // This will be the .nfo (json) file which is RTF can not handle this
                cacheFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + Path.GetExtension(entry.FullName));

                citationReportFile?.Dispose();

                using (Stream tertiaryStream = citationReportFile.GetCitationReportFile(entry))
                {
                    if (tertiaryStream != null && tertiaryStream.Length > 0)
                    {
                        using (FileStream fileStream = File.Create(cacheFile))
                        {
                            tertiaryStream.CopyTo(fileStream);
                        }
                    }
                    else
                    {
                        citationReportFile?.Dispose();
                        return null;
                    }
                }
                citationReportFile?.Dispose();
            }

            ReportTreeItem reportTreeItem = new ReportTreeItem()
            {
                Description = entry.Name,
                FileInfoDisplay = new FileInfo(cacheFile),
                BaseObject = entry
            };
            return reportTreeItem;
        }

        /// <summary>
        /// Returns an empty string for a null report file. Otherwise it derives the tag prefix from
        /// the report's file path.
        /// </summary>
        public static string GetDefaultTagPrefix(this CitationReportFile citationReportFile, bool formatTagToTitle)
        {
            if (citationReportFile == null)
            {
                return string.Empty;
            }

            return CitationReportUtility.GetDefaultTagPrefix(citationReportFile.FilePath, formatTagToTitle);
        }

        /// <summary>
        /// Logs field-level changes between old and new sources matched by Id. It compares every
        /// public instance property of type string, Guid, bool or int by its ToString text. New
        /// sources with no old match are not logged. Any error is swallowed so that saving
        /// continues.
        /// </summary>
        private static void TrackAndLogFieldChanges(CitationReportFile citationReportFile, IList<BibliographicSource> oldSources, IList<BibliographicSource> newSources)
        {
            if (citationReportFile == null || oldSources == null || newSources == null)
            {
                return;
            }

            try
            {
                var trackableProperties = typeof(BibliographicSource).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(Guid) || p.PropertyType == typeof(bool) || p.PropertyType == typeof(int))
                    .ToArray();

                foreach (var newSource in newSources)
                {
                    var oldSource = oldSources.FirstOrDefault(o => o.Id == newSource.Id);
                    if (oldSource != null)
                    {
                        var changes = new List<BibliographicFieldChange>();
                        foreach (var prop in trackableProperties)
                        {
                            var oldVal = prop.GetValue(oldSource);
                            var newVal = prop.GetValue(newSource);

                            // Null and empty compare equal. For example, a Description going from
                            // null to "Report" is logged as "" to "Report", while null to "" is
                            // not logged.
                            string oldStr = oldVal?.ToString() ?? string.Empty;
                            string newStr = newVal?.ToString() ?? string.Empty;

                            // Track changes if new value differs from old value.
                            // If oldStr is empty, it usually indicates a new field population from an empty state.
                            if (oldStr != newStr)
                            {
                                changes.Add(new BibliographicFieldChange
                                {
                                    FieldName = prop.Name,
                                    OldValue = oldStr,
                                    NewValue = newStr,
                                    BibliographicSourceId = newSource.Id
                                });
                            }
                        }

                        if (changes.Count > 0)
                        {
                            ImportLogService.LogFieldUpdate(citationReportFile, newSource.Id, changes, true);
                        }
                    }
                }
            }
            catch
            {
                // Ignore logging errors to avoid disrupting saving workflow
            }
        }

        /// <summary>
        /// Zip entries cannot be renamed. This copies the whole entry into memory, deletes it, and
        /// recreates it under the new name, in place of any entry already under that name. Nothing
        /// happens when the old name is absent.
        /// </summary>
        private static void RenameZipEntry(this CitationReportFile citationReportFile, string newName, string nameToReplace)
        {
            var entry = citationReportFile.ZipArchive.GetEntry(nameToReplace);
            if (entry != null)
            {
                citationReportFile.ZipArchive.GetEntry(newName)?.Delete();
                byte[] buffer;
                using (Stream stream = entry.Open())
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    stream.CopyTo(memoryStream);
                    buffer = memoryStream.ToArray();
                }

                // The bytes are already buffered, so the entry can be deleted before the new one
                // is created.
                entry.Delete();

                using (var stream = citationReportFile.ZipArchive.CreateEntry(newName).Open())
                {
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
        }

        /// <summary>
        /// Replaces a manifest entry in the archive, deleting the old one first. It does nothing
        /// when there is no archive, the name is empty, or the manifest is null. Nothing is saved
        /// to disk here.
        /// </summary>
        private static void WriteReportDocumentManifestEntry(this CitationReportFile citationReportFile, string manifestEntryName, CitationReportDocumentManifest manifest)
        {
            if (citationReportFile?.ZipArchive == null || string.IsNullOrWhiteSpace(manifestEntryName) || manifest == null)
            {
                return;
            }

            ZipArchiveEntry existingEntry = citationReportFile.ZipArchive.GetEntry(manifestEntryName);
            if (existingEntry != null)
            {
                existingEntry.Delete();
            }

            using (Stream manifestStream = citationReportFile.ZipArchive.CreateEntry(manifestEntryName).Open())
            {
                JsonSerializer.Serialize(manifestStream, manifest, CitationReportPackage.BuildSerializerOptions());
            }
        }

        /// <summary>
        /// Runs after a document replacement. It rebuilds the manifest, with the title from
        /// ResolveReportManifestTitle, then writes the bindings and the citations lock under the
        /// data's FileGuid with the same timestamp. Without a FileGuid, nothing is written.
        /// </summary>
        private static void WriteReportDocumentManifest(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, IReadOnlyList<CitationReportBindingEntry> reportBindings = null)
        {
            string manifestEntryName = citationReportFileData.GetReportManifestEntryNameForWrite();
            if (string.IsNullOrWhiteSpace(manifestEntryName))
            {
                return;
            }

            CitationReportDocumentManifest existingManifest = null;
            var existingEntry = citationReportFile.ZipArchive.GetEntry(manifestEntryName);
            if (existingEntry != null)
            {
                using (Stream existingStream = existingEntry.Open())
                {
                    existingManifest = JsonSerializer.Deserialize<CitationReportDocumentManifest>(existingStream);
                }

                existingEntry.Delete();
            }

            DateTimeOffset nowUtc = DateTimeOffset.UtcNow;
            // Here read-only counts as finalized. For example, a manifest with IsReadOnly true and
            // IsFinalized false is written back as finalized, read-only, with DoNotSync.
            bool isFinalized = existingManifest?.IsFinalized == true || (existingManifest?.IsReadOnly ?? false);
            string normalizedSyncMode = isFinalized ? "DoNotSync" : CitationReportSyncModes.Normalize(existingManifest?.SyncMode);
            CitationReportDocumentManifest manifest = new CitationReportDocumentManifest
            {
                ReportId = citationReportFileData.FileGuid,
                Title = ResolveReportManifestTitle(citationReportFileData, existingManifest),
                SyncMode = normalizedSyncMode,
                CreatedUtc = existingManifest?.CreatedUtc ?? nowUtc,
                ModifiedUtc = nowUtc,
                IsFinalized = isFinalized,
                IsReadOnly = isFinalized
            };

            using (Stream manifestStream = citationReportFile.ZipArchive.CreateEntry(manifestEntryName).Open())
            {
                JsonSerializer.Serialize(manifestStream, manifest, CitationReportPackage.BuildSerializerOptions());
            }

            citationReportFile.WriteReportBindingsDocument(citationReportFileData, reportBindings ?? Array.Empty<CitationReportBindingEntry>());
            citationReportFile.WriteReportCitationsLockDocument(citationReportFileData, nowUtc);
        }

        /// <summary>
        /// Sync mode used to decide how bindings keep legacy entries. It is LiveLink when there is
        /// no GUID or manifest, DoNotSync when the manifest is finalized or read-only, and
        /// otherwise the normalized stored mode.
        /// </summary>
        private static string ResolveSyncModeForBindings(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData)
        {
            if (citationReportFileData == null || citationReportFileData.FileGuid == Guid.Empty)
            {
                return "LiveLink";
            }

            if (citationReportFile.TryGetReportDocumentManifest(citationReportFileData.FileGuid, out CitationReportDocumentManifest existingManifest))
            {
                if (existingManifest.IsFinalized || existingManifest.IsReadOnly)
                {
                    return "DoNotSync";
                }

                return CitationReportSyncModes.Normalize(existingManifest.SyncMode);
            }

            return "LiveLink";
        }

        /// <summary>
        /// Derives bindings from a report file on disk. Only XAML reports are processed, and they
        /// are normalized like archive imports before the document is read. Any failure, a missing
        /// provider or a null document yields an empty list, so a document replacement never fails
        /// because of binding extraction.
        /// </summary>
        private static IReadOnlyList<CitationReportBindingEntry> TryBuildReportBindingsFromReportFile(CitationReportFile citationReportFile, string mainDocumentPath, CitationFile citationFile, CitationReportFileData citationReportFileData)
        {
            if (citationReportFile == null ||
                citationReportFileData == null ||
                citationFile == null ||
                string.IsNullOrWhiteSpace(mainDocumentPath) ||
                !File.Exists(mainDocumentPath) ||
                citationFile.CitationFileType != CitationFileType.CitationReportXamlReportFile)
            {
                return Array.Empty<CitationReportBindingEntry>();
            }

            try
            {
                IDocumentFormatProvider providerForExt = DocumentFormatProvidersManager.GetProviderByExtension(citationFile.ReportDocumentExtension);
                if (providerForExt == null)
                {
                    return Array.Empty<CitationReportBindingEntry>();
                }

                if (providerForExt is Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider xamlProviderForAllowedAssemblies)
                {
                    XamlFormatProviderUtility.ConfigureAllowedAssemblies(xamlProviderForAllowedAssemblies);
                }

                RadDocument reportDocument;
                if (providerForExt is Telerik.Windows.Documents.FormatProviders.Xaml.XamlFormatProvider)
                {
                    string xamlContent = File.ReadAllText(mainDocumentPath);
                    byte[] normalizedXaml = XamlImportUtility.GetImportBytes(xamlContent, out _, out _);
                    using (MemoryStream stream = new MemoryStream(normalizedXaml))
                    {
                        reportDocument = providerForExt.Import(stream);
                    }
                }
                else
                {
                    using (FileStream reportStream = File.OpenRead(mainDocumentPath))
                    {
                        reportDocument = providerForExt.Import(reportStream);
                    }
                }

                if (reportDocument == null)
                {
                    return Array.Empty<CitationReportBindingEntry>();
                }

                bool keepLegacyEntriesInSync = CitationReportBindingsUtility.IsPinnedSyncMode(citationReportFile.ResolveSyncModeForBindings(citationReportFileData));
                return CitationReportBindingsUtility.BuildBindingsFromDocument(reportDocument, keepLegacyEntriesInSync);
            }
            catch (Exception)
            {
            }

            return Array.Empty<CitationReportBindingEntry>();
        }

        /// <summary>
        /// Title precedence: first the matching investigation report title, trimmed; then any
        /// non-blank existing manifest title, whether or not it is a placeholder GUID; then the
        /// creator GUID in hyphenated form; then the report GUID in "N" form; and finally an empty
        /// string.
        /// </summary>
        private static string ResolveReportManifestTitle(CitationReportFileData citationReportFileData, CitationReportDocumentManifest existingManifest)
        {
            Guid reportId = citationReportFileData?.FileGuid ?? Guid.Empty;
            Guid fileCreator = citationReportFileData?.FileCreator ?? Guid.Empty;

            string investigationTitle = GetInvestigationReportTitle(citationReportFileData, reportId);
            if (!string.IsNullOrWhiteSpace(investigationTitle))
            {
                return investigationTitle.Trim();
            }

            string existingTitle = existingManifest?.Title?.Trim();
            if (!string.IsNullOrWhiteSpace(existingTitle) && !IsPlaceholderGuidReportTitle(reportId, existingTitle, fileCreator))
            {
                return existingTitle;
            }

            if (!string.IsNullOrWhiteSpace(existingTitle))
            {
                return existingTitle;
            }

            if (fileCreator != Guid.Empty)
            {
                return fileCreator.ToString();
            }

            if (reportId != Guid.Empty)
            {
                return reportId.ToString("N");
            }

            return string.Empty;
        }

        /// <summary>
        /// Finds the investigation report whose Id matches the report GUID, ignoring case, in
        /// hyphenated form, "N" form, or any other form Guid.TryParse accepts, such as braces. It
        /// returns null when there is no GUID, no reports list, or no match.
        /// </summary>
        private static string GetInvestigationReportTitle(CitationReportFileData citationReportFileData, Guid reportId)
        {
            if (reportId == Guid.Empty || citationReportFileData?.InvestigationStorage?.Reports == null)
            {
                return null;
            }

            string reportIdString = reportId.ToString();
            string reportIdNString = reportId.ToString("N");
            foreach (SolreTro.Reports.Dto.Report report in citationReportFileData.InvestigationStorage.Reports)
            {
                if (report == null || string.IsNullOrWhiteSpace(report.Id))
                {
                    continue;
                }

                if (string.Equals(report.Id, reportIdString, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(report.Id, reportIdNString, StringComparison.OrdinalIgnoreCase) ||
                    (Guid.TryParse(report.Id, out Guid parsedId) && parsedId == reportId))
                {
                    return report.Title;
                }
            }

            return null;
        }

        /// <summary>
        /// True when the title parses as a GUID equal to the report GUID or to a non-empty creator
        /// GUID. Such titles are the ones the manifest setters generate as fallbacks.
        /// </summary>
        private static bool IsPlaceholderGuidReportTitle(Guid reportId, string title, Guid fileCreator)
        {
            if (string.IsNullOrWhiteSpace(title) || !Guid.TryParse(title.Trim(), out Guid titleGuid))
            {
                return false;
            }

            return titleGuid == reportId || (fileCreator != Guid.Empty && titleGuid == fileCreator);
        }

        /// <summary>
        /// Replaces the bindings entry of the report named by the data's FileGuid. Null bindings
        /// are stored as an empty list. It does nothing when the data has no GUID. Nothing is saved
        /// to disk here.
        /// </summary>
        private static void WriteReportBindingsDocument(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, IReadOnlyList<CitationReportBindingEntry> reportBindings)
        {
            string bindingsEntryName = citationReportFileData.GetReportBindingsEntryNameForWrite();
            if (string.IsNullOrWhiteSpace(bindingsEntryName))
            {
                return;
            }

            ZipArchiveEntry existingEntry = citationReportFile.ZipArchive.GetEntry(bindingsEntryName);
            existingEntry?.Delete();

            CitationReportBindingsDocument bindingsDocument = new CitationReportBindingsDocument
            {
                ReportId = citationReportFileData.FileGuid,
                Bindings = reportBindings?.ToList() ?? new List<CitationReportBindingEntry>()
            };

            using (Stream bindingsStream = citationReportFile.ZipArchive.CreateEntry(bindingsEntryName).Open())
            {
                JsonSerializer.Serialize(bindingsStream, bindingsDocument, CitationReportPackage.BuildSerializerOptions());
            }
        }

        /// <summary>
        /// Captures the bibliography registry hash for the given report and stores it in the report's citations lock.
        /// </summary>
        public static void CaptureReportBibliographyRegistryLock(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, Guid reportId)
        {
            if (citationReportFile == null || citationReportFileData == null || reportId == Guid.Empty)
            {
                return;
            }

            // The lock writer takes its entry name and stored ReportId from FileGuid, so the GUID
            // is switched to reportId for the write and restored in the finally block.
            Guid originalReportId = citationReportFileData.FileGuid;
            try
            {
                citationReportFileData.FileGuid = reportId;
                citationReportFile.WriteReportCitationsLockDocument(citationReportFileData, DateTimeOffset.UtcNow);
            }
            finally
            {
                citationReportFileData.FileGuid = originalReportId;
            }
        }

        /// <summary>
        /// Replaces the citations lock with the hash of the data's current bibliography and the
        /// given capture time. Writing it after the data changes keeps the hash in step with what
        /// was saved.
        /// </summary>
        private static void WriteReportCitationsLockDocument(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData, DateTimeOffset capturedUtc)
        {
            string entryName = citationReportFileData.GetReportCitationsLockEntryNameForWrite();
            if (string.IsNullOrWhiteSpace(entryName))
            {
                return;
            }

            ZipArchiveEntry existingEntry = citationReportFile.ZipArchive.GetEntry(entryName);
            existingEntry?.Delete();

            string registryHash = citationReportFileData.ComputeBibliographyRegistryHash();
            CitationReportCitationsLockDocument lockDocument = new CitationReportCitationsLockDocument
            {
                ReportId = citationReportFileData.FileGuid,
                RegistryHash = registryHash,
                CapturedUtc = capturedUtc
            };

            using (Stream stream = citationReportFile.ZipArchive.CreateEntry(entryName).Open())
            {
                JsonSerializer.Serialize(stream, lockDocument, CitationReportPackage.BuildSerializerOptions());
            }
        }

        /// <summary>
        /// True only when the report's manifest exists and is finalized or read-only. With no data,
        /// no GUID or no manifest, changes are allowed. The manifest is read from the archive on
        /// every call, and malformed JSON is not caught.
        /// </summary>
        public static bool IsReportDocumentMutationBlocked(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData)
        {
            if (citationReportFile == null || citationReportFileData == null || citationReportFileData.FileGuid == Guid.Empty)
            {
                return false;
            }

            string manifestEntryName = citationReportFileData.GetReportManifestEntryNameForWrite();
            if (string.IsNullOrWhiteSpace(manifestEntryName))
            {
                return false;
            }

            var manifestEntry = citationReportFile.ZipArchive?.GetEntry(manifestEntryName);
            if (manifestEntry == null)
            {
                return false;
            }

            CitationReportDocumentManifest manifest;
            using (Stream manifestStream = manifestEntry.Open())
            {
                manifest = JsonSerializer.Deserialize<CitationReportDocumentManifest>(manifestStream, CitationReportPackage.BuildSerializerOptions());
            }

            return manifest?.IsFinalized == true || manifest?.IsReadOnly == true;
        }

        /// <summary>
        /// Guard used before a document replacement. The exception message speaks of finalization,
        /// but a read-only flag alone also triggers it.
        /// </summary>
        private static void ThrowIfReportMutationIsBlocked(this CitationReportFile citationReportFile, CitationReportFileData citationReportFileData)
        {
            if (citationReportFile.IsReportDocumentMutationBlocked(citationReportFileData))
            {
                throw new InvalidOperationException("Report content is read-only because the report has been finalized.");
            }
        }
    }
}
