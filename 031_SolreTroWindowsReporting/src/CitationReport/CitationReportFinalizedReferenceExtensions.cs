/*
 * Decides whether any finalized report document stored in a citation report archive cites a source
 * that refers to one of the given tags. IsAnyTagReferencedByFinalizedReport cleans the tag list,
 * then walks the ids from GetFinalizedReportIds. That method merges ids from the investigation
 * storage with ids taken from report manifest folder names in the zip archive, keeping only ids
 * whose manifest is marked finalized. Each id's document is then loaded and its citation fields'
 * source names are checked against the tags, stopping at the first match.
 */
using SolreTro.Reports.Dto;
using System.IO;
using System.IO.Compression;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.CitationReport;

public static class CitationReportFinalizedReferenceExtensions
{
    public static bool IsAnyTagReferencedByFinalizedReport(this CitationReportFile citationReportFile,
        CitationFile citationFile,
        CitationReportFileData citationReportFileData,
        IEnumerable<string> tagNames)
    {
        if (citationReportFile == null || citationFile == null || citationReportFileData == null || tagNames == null)
        {
            return false;
        }

        // Blank names are dropped and comparison ignores case, so "Tag" and "tag" count once; a
        // list holding only blank names makes the method return false.
        var tagsToCheck = new HashSet<string>(tagNames.Where(tagName => !string.IsNullOrWhiteSpace(tagName)),
            StringComparer.OrdinalIgnoreCase);

        if (tagsToCheck.Count == 0)
        {
            return false;
        }

        foreach (var reportId in GetFinalizedReportIds(citationReportFile, citationReportFileData))
        {
            if (citationReportFile.ReportDocumentReferencesAnyTag(citationFile, reportId, citationReportFileData,
                    tagsToCheck))
            {
                return true;
            }
        }

        return false;
    }

    public static IEnumerable<Guid> GetFinalizedReportIds(this CitationReportFile citationReportFile,
        CitationReportFileData citationReportFileData)
    {
        // A set keeps each id once when a report appears both in storage and in the archive.
        var finalizedReportIds = new HashSet<Guid>();

        if (citationReportFile == null)
        {
            return finalizedReportIds;
        }

        var reports = citationReportFileData?.InvestigationStorage?.Reports;

        if (reports != null)
        {
            foreach (Report report in reports)
            {
                // Ids that do not parse as GUIDs are skipped without error.
                if (!string.IsNullOrWhiteSpace(report?.Id) && Guid.TryParse(report.Id, out var reportId))
                {
                    finalizedReportIds.Add(reportId);
                }
            }
        }

        // The set is copied first because removing items from a HashSet while enumerating it
        // throws.
        foreach (var reportId in finalizedReportIds.ToList())
        {
            // A missing manifest, or a manifest whose IsFinalized is not exactly true, drops the
            // id.
            if (!citationReportFile.TryGetReportDocumentManifest(reportId, out var manifest) ||
                manifest?.IsFinalized != true)
            {
                finalizedReportIds.Remove(reportId);
            }
        }

        // Archive ids are added after the filter, so a finalized report missing from storage still
        // counts.
        foreach (var reportId in citationReportFile.GetReportIdsFromArchiveManifests())
        {
            if (citationReportFile.TryGetReportDocumentManifest(reportId, out var manifest) &&
                manifest?.IsFinalized == true)
            {
                finalizedReportIds.Add(reportId);
            }
        }

        return finalizedReportIds;
    }

    private static IEnumerable<Guid> GetReportIdsFromArchiveManifests(this CitationReportFile citationReportFile)
    {
        var reportIds = new HashSet<Guid>();

        if (citationReportFile?.ZipArchive == null)
        {
            return reportIds;
        }

        foreach (ZipArchiveEntry entry in citationReportFile.ZipArchive.Entries)
        {
            var entryName = entry.FullName?.Replace('\\', '/');

            if (string.IsNullOrWhiteSpace(entryName) ||
                !entryName.EndsWith("/report.manifest.json", StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            // For "a/3f2c.../report.manifest.json" the folder is "a/3f2c..." and the segment after
            // the last slash is parsed. A manifest directly under a top-level GUID folder leaves
            // no slash in the folder, so it is ignored.
            var reportFolder = entryName.Substring(0, entryName.Length - "/report.manifest.json".Length);
            var lastSeparator = reportFolder.LastIndexOf('/');

            if (lastSeparator >= 0 &&
                Guid.TryParse(reportFolder.Substring(lastSeparator + 1), out var reportId))
            {
                reportIds.Add(reportId);
            }
        }

        return reportIds;
    }

    private static bool ReportDocumentReferencesAnyTag(this CitationReportFile citationReportFile,
        CitationFile citationFile,
        Guid reportId,
        CitationReportFileData citationReportFileData,
        HashSet<string> tagsToCheck)
    {
        // A throwaway data object carries only this report's id, so the entry name is resolved for
        // that report and not for the caller's data.
        var citationReportData = new CitationReportFileData { FileGuid = reportId };
        var entryName =
            citationReportFile.GetReportDocumentEntryName(citationFile, citationReportData);

        if (string.IsNullOrWhiteSpace(entryName))
        {
            return false;
        }

        RadDocument document;

        try
        {
            document = citationReportFile.GetCitationReportRadDocumentByName(entryName,
                citationFile.ReportDocumentExtension);
        }
        catch (FileNotFoundException)
        {
            // A missing document entry counts as referencing no tag.
            return false;
        }

        if (document == null)
        {
            return false;
        }

        // Only field starts whose field is a CitationField with a non-blank SourceName are
        // checked.
        var sourceNames = document.EnumerateChildrenOfType<FieldRangeStart>().Where(field =>
                field.Field is CitationField)
            .Select(field => field.Field as CitationField)
            .Where(citationField => citationField != null && !string.IsNullOrWhiteSpace(citationField.SourceName));

        foreach (var citationField in sourceNames)
        {
            foreach (var tagName in tagsToCheck)
            {
                // Tag matching uses the caller's file data, not the throwaway object built above.
                if (citationReportFileData.CitationSourceNameRefersToTag(citationField.SourceName, tagName))
                {
                    return true;
                }
            }
        }

        return false;
    }
}
