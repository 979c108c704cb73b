/*
 * Detects whether a report's bibliography has changed since a lock was captured. The bibliographic
 * sources are serialized with the package's serializer options and hashed. That hash is then
 * compared with the RegistryHash stored in the report's lock entry inside the report file's zip
 * archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text.Json;
using SolreTro.Windows.Reporting.CitationReport.Packaging;
using SolreTro.Windows.Word.Dto;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public static class CitationReportBibliographyDriftExtensions
    {
        /// <summary>
        /// Null data or a null source list is hashed as an empty collection. Using the package's
        /// own serializer options keeps the hash comparable with the one that was stored.
        /// </summary>
        public static string ComputeBibliographyRegistryHash(this CitationReportFileData citationReportFileData)
        {
            byte[] payload = JsonSerializer.SerializeToUtf8Bytes<IEnumerable<BibliographicSource>>(
                (citationReportFileData?.BibliographicSourceStorages ?? Array.Empty<BibliographicSource>()),
                CitationReportPackage.BuildSerializerOptions());

            return CitationReportPackage.ComputeHash(payload);
        }

        /// <summary>
        /// Returns false when there is no archive, when the GUID is empty, when the lock entry is
        /// absent, or when the JSON deserializes to null. A malformed entry makes JsonSerializer
        /// throw, and that exception propagates.
        /// </summary>
        public static bool TryGetReportCitationsLockDocument(this CitationReportFile citationReportFile, Guid reportGuid, out CitationReportCitationsLockDocument lockDocument)
        {
            lockDocument = null;
            if (citationReportFile?.ZipArchive == null || reportGuid == Guid.Empty)
            {
                return false;
            }

            string entryName = CitationReportFileExtensions.BuildReportCitationsLockEntryName(reportGuid);
            ZipArchiveEntry entry = citationReportFile.ZipArchive.GetEntry(entryName);
            if (entry == null)
            {
                return false;
            }

            using Stream entryStream = entry.Open();
            lockDocument = JsonSerializer.Deserialize<CitationReportCitationsLockDocument>(entryStream, CitationReportPackage.BuildSerializerOptions());
            return lockDocument != null;
        }

        /// <summary>
        /// Missing inputs, a missing lock, or a lock with a blank hash all count as "no drift".
        /// Passing currentRegistryHash lets a caller hash once and check many reports.
        /// </summary>
        public static bool ReportHasBibliographyDrift(this CitationReportFile citationReportFile, Guid reportGuid, CitationReportFileData citationReportFileData, string currentRegistryHash = null)
        {
            if (citationReportFile == null || reportGuid == Guid.Empty || citationReportFileData == null)
            {
                return false;
            }

            if (!citationReportFile.TryGetReportCitationsLockDocument(reportGuid, out var lockDocument) || string.IsNullOrWhiteSpace(lockDocument.RegistryHash))
            {
                return false;
            }

            string registryHash = currentRegistryHash ?? citationReportFileData.ComputeBibliographyRegistryHash();
            // The comparison ignores case, so an upper-case and a lower-case rendering of the same
            // hash are treated as equal.
            return !string.Equals(lockDocument.RegistryHash, registryHash, StringComparison.OrdinalIgnoreCase);
        }
    }
}
