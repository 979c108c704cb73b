/*
 * Builds a cite package as a ZIP file from a CitationReportPackageRequest. Write checks its inputs
 * and removes any existing file, then adds entries in a fixed order: source files, investigation
 * JSON, bibliography items and index, report JSON, report XAML, the per-report manifest and
 * bindings, the baseline, and last the package manifest. A files dictionary is filled as metadata
 * entries are written and is read only when the manifest is serialized, so the manifest must come
 * last. Each entry goes through WriteText or a copied stream, and each is closed before the next
 * entry is created.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;
using SolreTro.Reporting.CitePackage.Model;

namespace SolreTro.Reporting.CitePackage.Packaging
{
    public static class ModularCitationReportPackageWriter
    {
        public static void Write(CitationReportPackageRequest request, string outputFilePath)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace(outputFilePath))
            {
                throw new ArgumentException("Output path is required.", nameof(outputFilePath));
            }

            // GetDirectoryName gives null or empty for a bare file name; the file then goes in the
            // current directory and no folder is created.
            var directoryPath = Path.GetDirectoryName(outputFilePath);
            if (!string.IsNullOrEmpty(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            if (File.Exists(outputFilePath))
            {
                File.Delete(outputFilePath);
            }

            // With a report present, its FileGuid is used as is, so metadata/report.json and the
            // Reports entry names share one Guid. With no report, a fresh Guid still names those
            // entries.
            var reportGuid = request.Report?.FileGuid ?? Guid.NewGuid();
            if (request.Report != null)
            {
                request.Report.FileGuid = reportGuid;
            }

            // Because of the declaration order, the archive is disposed before the file stream, so
            // the ZIP central directory is written while the stream is still open.
            using var fileStream = new FileStream(outputFilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            using var zipArchive = new ZipArchive(fileStream, ZipArchiveMode.Create);
            // Maps manifest keys to entry names; keys compare case-insensitively.
            var files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Sources and bibliography items filter on their own terms: a source with a tag but no
            // readable file still gets a bibliography item.
            WriteSources(zipArchive, request.BibliographicSources);

            WriteJson(zipArchive, CitePackageConstants.InvestigationEntryName, request.InvestigationStorage);
            files["investigation"] = CitePackageConstants.InvestigationEntryName;

            WriteBibliography(zipArchive, request.BibliographicSources, files);

            WriteJson(zipArchive, CitePackageConstants.ReportEntryName, request.Report);
            files["report"] = CitePackageConstants.ReportEntryName;

            // Format N writes the Guid as 32 hex digits without hyphens, so the XAML entry and the
            // Reports/{guid} folder share that exact string.
            var reportPath = $"{CitePackageConstants.ReportsFolder}/{reportGuid:N}{CitePackageConstants.ReportDocumentExtension}";
            WriteText(zipArchive, reportPath, CiteReportXamlWriter.Write(request.Paragraphs, request.BibliographicSources));

            // One timestamp serves as createdAt and updatedAt here and as the package manifest's
            // createdAt.
            var now = DateTimeOffset.UtcNow;
            WriteText(
                zipArchive,
                $"{CitePackageConstants.ReportsFolder}/{reportGuid:N}/report.manifest.json",
                JsonSerializer.Serialize(new
                {
                    reportGuid,
                    reportName = request.Report?.Title,
                    syncMode = CitePackageConstants.SyncModeLiveLink,
                    createdAt = now,
                    updatedAt = now,
                    isRedacted = false,
                    isFullResolution = false
                }, CitePackageJson.Options));

            WriteText(
                zipArchive,
                $"{CitePackageConstants.ReportsFolder}/{reportGuid:N}/bindings.json",
                JsonSerializer.Serialize(new
                {
                    reportGuid,
                    bindings = BuildBindings(request.Paragraphs)
                }, CitePackageJson.Options));

            WriteText(
                zipArchive,
                $"{CitePackageConstants.InvestigationBaselineFolder}/{CitePackageConstants.InvestigationBaselineFileName}",
                JsonSerializer.Serialize(request.InvestigationBaseline, CitePackageJson.Options));

            // This is written last because it serializes the files dictionary, which holds
            // investigation and report, plus bibliographyIndex when at least one tagged source
            // exists.
            WriteText(
                zipArchive,
                CitePackageConstants.ManifestEntryName,
                JsonSerializer.Serialize(new
                {
                    packageVersion = CitePackageConstants.PackageVersion,
                    createdAt = now,
                    stats = new
                    {
                        personCount = 0,
                        businessCount = 0,
                        citationCount = 0
                    },
                    files
                }, CitePackageJson.Options));
        }

        private static void WriteSources(
            ZipArchive zipArchive,
            IEnumerable<BibliographicSourceRecord>? sources)
        {
            if (sources == null)
            {
                return;
            }

            var writtenGuids = new HashSet<Guid>();
            foreach (var source in sources)
            {
                // A source with an empty StoredFileGuid, no path, or a path that does not exist is
                // skipped without error.
                if (source.StoredFileGuid == Guid.Empty || string.IsNullOrWhiteSpace(source.SourceFilePath) || !File.Exists(source.SourceFilePath))
                {
                    continue;
                }

                // Two records that share a StoredFileGuid produce one entry, and the first
                // record's file and extension are used.
                if (!writtenGuids.Add(source.StoredFileGuid))
                {
                    continue;
                }

                var extension = source.FileExtension;
                if (string.IsNullOrWhiteSpace(extension))
                {
                    extension = Path.GetExtension(source.SourceFilePath);
                }

                // An extension given without a dot gets one, so "pdf" becomes ".pdf"; an empty
                // extension leaves the entry name as the bare Guid.
                if (!string.IsNullOrEmpty(extension) && extension[0] != '.')
                {
                    extension = "." + extension;
                }

                var entryName = $"{CitePackageConstants.SourcesFolder}/{source.StoredFileGuid:D}{extension}";
                // In Create mode only one entry may be open at a time, so both streams close
                // before the next CreateEntry.
                using (var stream = zipArchive.CreateEntry(entryName, CompressionLevel.Optimal).Open())
                using (var fileStream = File.OpenRead(source.SourceFilePath))
                {
                    fileStream.CopyTo(stream);
                }
            }
        }

        /// <summary>
        /// Writes one JSON item per tagged source, serialized from the record itself, then an index
        /// that lists each tag with its stored file Guid, page and item path.
        /// </summary>
        private static void WriteBibliography(
            ZipArchive zipArchive,
            IEnumerable<BibliographicSourceRecord>? sources,
            Dictionary<string, string> files)
        {
            var index = new List<object>();
            var itemPaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var source in sources ?? Array.Empty<BibliographicSourceRecord>())
            {
                if (string.IsNullOrWhiteSpace(source.TagName))
                {
                    continue;
                }

                // The tag name goes into the entry path unchanged; a tag already used by an earlier
                // source gets this source's Id added, so each source keeps its own entry, and the
                // index row records which entry holds it.
                var itemPath = CitePackageConstants.BibliographyItemsFolder + "/" + source.TagName + ".json";
                // Because itemPaths ignores case, the tags Smith and smith also collide, and the
                // second is written as smith- followed by 32 hex digits and .json.
                if (!itemPaths.Add(itemPath))
                {
                    itemPath = CitePackageConstants.BibliographyItemsFolder + "/" + source.TagName + "-" + source.Id.ToString("N") + ".json";
                    itemPaths.Add(itemPath);
                }

                index.Add(new
                {
                    tag = source.TagName,
                    sourceFileGuid = source.StoredFileGuid,
                    pageNumber = source.PageNumber,
                    item = itemPath
                });

                WriteJson(zipArchive, itemPath, source);
            }

            // With no tagged sources, neither the index entry nor its manifest key exists.
            if (index.Count > 0)
            {
                WriteJson(zipArchive, CitePackageConstants.BibliographyIndexEntryName, index);
                files["bibliographyIndex"] = CitePackageConstants.BibliographyIndexEntryName;
            }
        }

        /// <summary>
        /// Numbers citations across all paragraphs in order, starting at cite-0000. D4 pads to at
        /// least four digits, so the ten-thousandth binding is cite-9999 and the next is
        /// cite-10000. Blank tags are dropped and do not use up a number.
        /// </summary>
        private static List<object> BuildBindings(IEnumerable<CiteReportParagraph> paragraphs)
        {
            var bindings = new List<object>();
            var citationOrdinal = 0;

            foreach (var paragraph in paragraphs ?? Enumerable.Empty<CiteReportParagraph>())
            {
                foreach (var tag in (paragraph.CitationTagNames ?? new List<string>()).Where(tag => !string.IsNullOrWhiteSpace(tag)))
                {
                    bindings.Add(new
                    {
                        citationKey = string.Format(CultureInfo.InvariantCulture, "cite-{0:D4}", citationOrdinal),
                        tag = tag.Trim(),
                        isAnchor = false
                    });
                    citationOrdinal++;
                }
            }

            return bindings;
        }

        private static void WriteJson(ZipArchive zipArchive, string entryName, object value)
        {
            WriteText(zipArchive, entryName, JsonSerializer.Serialize(value, CitePackageJson.Options));
        }

        /// <summary>
        /// UTF-8 without a byte order mark, so each JSON or XAML entry starts directly with its
        /// content.
        /// </summary>
        private static readonly Encoding Utf8NoBom = new UTF8Encoding(false);

        /// <summary>
        /// Disposing the writer flushes the text and closes the entry stream, which must happen
        /// before another entry is created.
        /// </summary>
        private static void WriteText(ZipArchive zipArchive, string entryName, string text)
        {
            using (var stream = zipArchive.CreateEntry(entryName, CompressionLevel.Optimal).Open())
            using (var writer = new StreamWriter(stream, Utf8NoBom))
            {
                writer.Write(text);
            }
        }
    }
}
