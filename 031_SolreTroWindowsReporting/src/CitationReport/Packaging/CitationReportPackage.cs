/*
 * Packs a citation report into a zip archive as separate entries and reassembles it on read.
 * WriteRoot takes the report serialized as a JSON object and detaches its large properties in
 * turn: sections, bibliography sources and documents. Each detached property goes to its own entry
 * under metadata/, and document page text moves into per-document binary blobs under text/.
 * Whatever remains of the root is written as metadata/report.json, and the manifest is written
 * last. On read, ReadRoot grafts those entries back onto report.json. ReadData deserializes only
 * report.json and leaves the rest to a section loader that reopens the archive through a provider.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using SolreTro.DataTypes.Dto.JsonConverters;

namespace SolreTro.Windows.Reporting.CitationReport.Packaging
{
    /// <summary>
    /// Reads and writes citation report .grep archives. Version 1 stores a whole-report JSON envelope. Version 2 stores
    /// normalized, section-object <c>metadata/*.json</c> sections plus raw page-text blobs.
    /// </summary>
    public static class CitationReportPackage
    {
        /// <summary>
        /// Written into every manifest. IsModular checks only that a manifest exists, not this
        /// number.
        /// </summary>
        public const int PackageVersion = 2;

        public const string MetadataFolder = "metadata";
        public const string BibliographyFolder = "metadata/bibliography";
        public const string BibliographyIndexEntryName = "metadata/bibliography/index.json";
        public const string BibliographyItemsFolder = "metadata/bibliography/items";
        public const string TextFolder = "text";
        public const string ManifestEntryName = "metadata/manifest.json";
        public const string ReportEntryName = "metadata/report.json";
        public const string InvestigationEntryName = "metadata/investigation.json";
        public const string SourcesEntryName = "metadata/sources.json";
        public const string AuditEntryName = "metadata/audit.json";
        public const string CitationSyncAuditEntryName = "metadata/citationsync.json";
        public const string ReportSaveAuditEntryName = "metadata/saveaudit.json";
        public const string SearchEntryName = "metadata/search.json";
        public const string FileAccessEntryName = "metadata/fileaccess.json";
        public const string DocsEntryName = "metadata/docs.json";
        public const string PagesBinName = "pages.bin";
        public const string PagesIndexName = "pages.idx.json";

        /// <summary>
        /// No byte-order mark on write. With throwOnInvalidBytes false, invalid UTF-8 in a blob
        /// decodes to replacement characters instead of throwing.
        /// </summary>
        private static readonly Encoding Utf8NoBom = new UTF8Encoding(false, false);

        private const string InvestigationProperty = "InvestigationStorage";

        private const string SourcesProperty = "BibliographicSourceStorages";

        private const string AuditProperty = "AIAuditTrail";

        private const string CitationSyncAuditProperty = "CitationSyncAuditTrail";

        private const string ReportSaveAuditProperty = "ReportSaveAuditTrail";

        private const string SearchProperty = "SearchHistory";

        private const string FileAccessProperty = "FileAccesseds";

        private const string DocsProperty = "PdfDocumentDetails";

        private const string DocIdProperty = "Id";

        private const string PagesProperty = "PdfPageTexts";

        private const string PageTextProperty = "Text";

        /// <summary>
        /// Each row gives the manifest Files key, the zip entry and the root property it came from.
        /// WriteRoot and ReadRoot walk the same table, so a row added here is both split out and
        /// merged back.
        /// </summary>
        private static readonly (string Key, string EntryName, string RootProperty)[] SectionMap =
        {
            ("investigation", InvestigationEntryName, InvestigationProperty),
            ("audit", AuditEntryName, AuditProperty),
            ("citationsync", CitationSyncAuditEntryName, CitationSyncAuditProperty),
            ("saveaudit", ReportSaveAuditEntryName, ReportSaveAuditProperty),
            ("search", SearchEntryName, SearchProperty),
            ("fileaccess", FileAccessEntryName, FileAccessProperty)
        };

        /// <summary>
        /// Used for the manifest and the page indexes. Unlike BuildSerializerOptions it has no
        /// ProtoTimestampConverter, so these small files use plain System.Text.Json formatting.
        /// </summary>
        private static readonly JsonSerializerOptions IndexSerializerOptions = new()
        {
            WriteIndented = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        /// <summary>
        /// Entry that holds the whole v1 report. WriteRoot deletes it whenever it writes a v2
        /// package.
        /// </summary>
        public static string LegacyDataEntryName => "Data/CitationReportFileData.json";

        public static bool IsModular(ZipArchive zipArchive)
        {
            return zipArchive?.GetEntry(ManifestEntryName) != null;
        }

        /// <summary>
        /// Serializer options for citation report JSON. Apply every writer concern (null suppression, indentation,
        /// proto timestamp text dates) in one place.
        /// </summary>
        public static JsonSerializerOptions BuildSerializerOptions(IJsonTypeInfoResolver jsonTypeInfoResolver = null)
        {
            // A fresh options instance on every call, so a caller-supplied resolver never leaks
            // into another caller's options.
            var options = new JsonSerializerOptions
            {
                DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                WriteIndented = true
            };

            if (jsonTypeInfoResolver != null)
            {
                options.TypeInfoResolver = jsonTypeInfoResolver;
            }

            options.Converters.Add(new ProtoTimestampConverter());
            return options;
        }

        /// <summary>
        /// Lazy read for the interactive app: deserializes only the report entry and returns a lightweight
        /// <see cref="CitationReportFileData"/> that reads sections and text on demand via zip handles.
        /// </summary>
        public static CitationReportFileData ReadData(ZipArchive zipArchive, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            if (zipArchive == null)
            {
                throw new ArgumentNullException(nameof(zipArchive));
            }

            // The provider always returns this same instance, so the attached loader cannot
            // recover once this archive is disposed.
            return ReadData(() => zipArchive, jsonTypeInfoResolver);
        }

        /// <summary>
        /// Lazy read with a provider that can return a fresh <see cref="ZipArchive"/> when the ambient app archive
        /// has been disposed (after reopening the file).
        /// </summary>
        public static CitationReportFileData ReadData(Func<ZipArchive> archiveProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            if (archiveProvider == null)
            {
                throw new ArgumentNullException(nameof(archiveProvider));
            }

            // The first archive from the provider is used only to read report.json; the loader
            // calls the provider again later.
            var zipArchive = archiveProvider();
            if (zipArchive == null)
            {
                throw new InvalidOperationException("The archive provider returned a null archive.");
            }

            var options = BuildSerializerOptions(jsonTypeInfoResolver);
            // A v1 archive has no report.json, so this yields null and the method returns null
            // rather than falling back to the legacy entry.
            var rootObject = ReadJsonNode(zipArchive, ReportEntryName) as JsonObject;
            if (rootObject == null)
            {
                return null;
            }

            var data = JsonSerializer.Deserialize<CitationReportFileData>(rootObject, options);
            if (data == null)
            {
                return null;
            }

            // The deserialized object holds no section data or page text yet; it reaches them
            // through this loader.
            data.AttachSectionLoader(new CitationReportZipSectionLoader(archiveProvider, jsonTypeInfoResolver));
            return data;
        }

        /// <summary>
        /// Eager rehydrate + deserialize (legacy behavior). Modular text blobs are inlined into document page nodes.
        /// </summary>
        public static CitationReportFileData ReadDataEager(ZipArchive zipArchive, IJsonTypeInfoResolver jsonTypeInfoResolver)
        {
            var options = BuildSerializerOptions(jsonTypeInfoResolver);
            // ReadRoot merges every section and inlines page text, so the object graph is complete
            // before deserialization.
            var rootObject = ReadRoot(zipArchive, includePageText: true);
            if (rootObject == null)
            {
                return null;
            }

            return JsonSerializer.Deserialize<CitationReportFileData>(rootObject, options);
        }

        /// <summary>
        /// Writes the modular package. Replaces both the v1 envelope and any prior package v2 entries.
        /// </summary>
        public static CitationReportPackageManifest WriteData(
            ZipArchive zipArchive,
            CitationReportFileData data,
            IJsonTypeInfoResolver jsonTypeInfoResolver,
            CitationReportPackageLimits limits = null)
        {
            if (zipArchive == null)
            {
                throw new ArgumentNullException(nameof(zipArchive));
            }

            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            var options = BuildSerializerOptions(jsonTypeInfoResolver);
            // Serializing to a fresh node lets WriteRoot strip properties from it without touching
            // the caller's object.
            var rootNode = JsonSerializer.SerializeToNode(data, options);
            if (!(rootNode is JsonObject rootObject))
            {
                throw new InvalidOperationException("Citation report data did not serialize to a JSON object.");
            }

            return WriteRoot(zipArchive, rootObject, options, limits);
        }

        /// <summary>
        /// In-place migration hook: upgrades a v1 archive to v2 without rewriting unrelated zip entries. Caller
        /// should persist the updated zip (e.g. via spooled save pattern).
        /// </summary>
        public static bool UpgradeToModular(ZipArchive zipArchive, IJsonTypeInfoResolver jsonTypeInfoResolver, CitationReportPackageLimits limits = null)
        {
            if (zipArchive == null)
            {
                throw new ArgumentNullException(nameof(zipArchive));
            }

            // Already modular archives are left unchanged and report false, so calling this twice
            // is harmless.
            if (IsModular(zipArchive))
            {
                return false;
            }

            var legacyRoot = ReadJsonNode(zipArchive, LegacyDataEntryName) as JsonObject;
            if (legacyRoot == null)
            {
                return false;
            }

            var options = BuildSerializerOptions(jsonTypeInfoResolver);
            // The parsed legacy JSON is passed as the root; WriteRoot detaches its sections and
            // deletes the legacy entry, so true means the archive now holds only the v2 layout.
            WriteRoot(zipArchive, legacyRoot, options, limits);
            return true;
        }

        /// <summary>
        /// Rehydrates a v2 archive into the legacy root JSON object the application already deserializes. Every
        /// section and document page-text array is reassembled from its own entries.
        /// </summary>
        public static JsonObject ReadRoot(ZipArchive zipArchive, bool includePageText)
        {
            if (zipArchive == null)
            {
                throw new ArgumentNullException(nameof(zipArchive));
            }

            // Without report.json there is nothing to attach sections to, so no partial object is
            // returned.
            var root = ReadJsonNode(zipArchive, ReportEntryName) as JsonObject;
            if (root == null)
            {
                return null;
            }

            foreach (var section in SectionMap)
            {
                var node = ReadJsonNode(zipArchive, section.EntryName);
                if (node != null)
                {
                    // A missing or whitespace-only section entry leaves the property absent
                    // instead of setting it to null.
                    root[section.RootProperty] = node;
                }
            }

            var sources = ReadBibliographicSources(zipArchive);
            if (sources != null)
            {
                root[SourcesProperty] = sources;
            }

            if (ReadJsonNode(zipArchive, DocsEntryName) is JsonArray docs)
            {
                if (includePageText)
                {
                    // Without page text the document nodes still carry their page objects, just
                    // with no Text property, which is how a lazy reader can skip large blobs.
                    RehydrateDocumentPageText(zipArchive, docs);
                }

                root[DocsProperty] = docs;
            }

            return root;
        }

        /// <summary>
        /// Drives either the fresh save and the existing migration hook: normalizes the supplied root into a v2 archive.
        /// </summary>
        public static CitationReportPackageManifest WriteRoot(ZipArchive zipArchive, JsonObject root, JsonSerializerOptions options, CitationReportPackageLimits limits)
        {
            // The root object is mutated: every mapped property is removed from it before
            // report.json is written.
            if (zipArchive == null)
            {
                throw new ArgumentNullException(nameof(zipArchive));
            }

            if (root == null)
            {
                throw new ArgumentNullException(nameof(root));
            }

            // Replace prior modular layout (and the v1 data entry when upgrading).
            ClearModularEntries(zipArchive);
            // ClearModularEntries deletes only metadata/ and text/ entries; other entries in the
            // zip survive a rewrite.
            DeleteEntry(zipArchive, LegacyDataEntryName);

            // Counts start at zero and are filled only by ExternalizeDocumentPageText; Limits is
            // copied in as supplied.
            var manifest = new CitationReportPackageManifest
            {
                PackageVersion = PackageVersion,
                CreatedUtc = DateTimeOffset.UtcNow,
                Limits = limits
            };

            foreach (var section in SectionMap)
            {
                // Detaching before writing report.json keeps that entry free of section data. A
                // section that is absent or null gets no entry and no Files key.
                var node = DetachProperty(root, section.RootProperty);
                if (node != null)
                {
                    WriteJsonEntry(zipArchive, section.EntryName, node, options);
                    manifest.Files[section.Key] = section.EntryName;
                }
            }

            if (DetachProperty(root, SourcesProperty) is JsonArray sources)
            {
                WriteBibliography(zipArchive, sources, options, manifest);
            }

            if (DetachProperty(root, DocsProperty) is JsonArray docs)
            {
                // Externalizing must come before docs.json is written, because it strips each
                // page's Text from these same nodes.
                ExternalizeDocumentPageText(zipArchive, docs, manifest.Counts);
                WriteJsonEntry(zipArchive, DocsEntryName, docs, options);
                manifest.Files["docs"] = DocsEntryName;
            }

            // Written after every detach, so it holds only the properties no other entry took.
            WriteJsonEntry(zipArchive, ReportEntryName, root, options);
            manifest.Files["report"] = ReportEntryName;
            // Written last, so a manifest exists only if every earlier write finished. IsModular
            // relies on that entry.
            WriteManifest(zipArchive, manifest);
            return manifest;
        }

        /// <summary>
        /// Reads only the small manifest entry (file count, hashes, version) without section-object deserialization.
        /// </summary>
        public static CitationReportPackageManifest ReadManifest(ZipArchive zipArchive)
        {
            var entry = zipArchive?.GetEntry(ManifestEntryName);
            if (entry == null)
            {
                return null;
            }

            using (var stream = entry.Open())
            {
                // Default options are enough because the manifest classes name their JSON
                // properties through attributes.
                return JsonSerializer.Deserialize<CitationReportPackageManifest>(stream);
            }
        }

        /// <summary>
        /// Returns lowercase hex SHA-256, always 64 characters; an empty array still yields the
        /// hash of empty input.
        /// </summary>
        internal static string ComputeHash(byte[] bytes)
        {
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(bytes);
                var builder = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    builder.Append(b.ToString("x2"));
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Plain pass-through of the private reader; a missing or blank entry gives null and
        /// malformed JSON throws.
        /// </summary>
        internal static JsonNode ReadSectionNode(ZipArchive zipArchive, string entryName)
        {
            return ReadJsonNode(zipArchive, entryName);
        }

        internal static JsonArray ReadDocumentsArray(ZipArchive zipArchive, bool includePageText)
        {
            // A null result means no docs.json, which WriteRoot skips when the root had no
            // document array.
            var docs = ReadJsonNode(zipArchive, DocsEntryName) as JsonArray;
            if (docs != null && includePageText)
            {
                RehydrateDocumentPageText(zipArchive, docs);
            }

            return docs;
        }

        /// <summary>
        /// Reads modular bibliography items (<c>bibliography/index.json</c> + per-item nodes) or falls back to the
        /// monolithic <c>sources.json</c> array.
        /// </summary>
        internal static JsonArray ReadBibliographicSources(ZipArchive zipArchive)
        {
            // Both reads swallow JsonException, so a corrupt sources or index entry counts as
            // missing instead of failing the load.
            var monolithic = TryReadJsonNode(zipArchive, SourcesEntryName) as JsonArray;

            // Without an index the archive holds no per-item entries, so the monolithic array,
            // possibly null, is the whole answer.
            if (!(TryReadJsonNode(zipArchive, BibliographyIndexEntryName) is JsonArray index))
            {
                return monolithic;
            }

            var assembled = new JsonArray();
            var modularTagNames = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);

            for (var i = 0; i < index.Count; i++)
            {
                if (!(index[i] is JsonObject entryRef))
                {
                    continue;
                }

                // Index rows lacking a usable TagName, or whose item entry is missing or not an
                // object, are dropped without error.
                if (!TryGetString(entryRef, "TagName", out var tagName) || string.IsNullOrWhiteSpace(tagName))
                {
                    continue;
                }

                if (!(TryReadJsonNode(zipArchive, BibliographyItemEntryName(tagName)) is JsonObject sourceNode))
                {
                    continue;
                }

                assembled.Add(sourceNode);
                modularTagNames.Add(tagName);
            }

            // Include any inline rows not yet externalized.
            if (monolithic != null)
            {
                // sources.json exists only when some source had no TagName, and it then holds the
                // full array. Rows already read as items are skipped here to avoid duplicates.
                // Example: sources [A, untagged, B] write items A and B plus sources.json, and
                // read back as [A, B, untagged], so untagged rows move to the end.
                for (var i = 0; i < monolithic.Count; i++)
                {
                    if (!(monolithic[i] is JsonObject source))
                    {
                        continue;
                    }

                    if (!TryGetString(source, "TagName", out var tagName) || string.IsNullOrWhiteSpace(tagName) || !modularTagNames.Contains(tagName))
                    {
                        // Cloned because each node already belongs to the monolithic array, and a
                        // JsonNode can have only one parent.
                        assembled.Add(source.DeepClone());
                    }
                }
            }

            // If nothing was assembled, for example because every index row was unreadable, the
            // monolithic array is returned, which may be null.
            return assembled.Count > 0 ? assembled : monolithic;
        }

        private static JsonNode TryReadJsonNode(ZipArchive zipArchive, string entryName)
        {
            try
            {
                return ReadJsonNode(zipArchive, entryName);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private static void ExternalizeDocumentPageText(ZipArchive zipArchive, JsonArray docs, CitationReportPackageCounts counts)
        {
            for (var docIndex = 0; docIndex < docs.Count; docIndex++)
            {
                if (!(docs[docIndex] is JsonObject doc))
                {
                    continue;
                }

                // Documents with no pages produce no text folder and leave the counts unchanged.
                if (!(doc[PagesProperty] is JsonArray pages) || pages.Count == 0)
                {
                    continue;
                }

                // Rehydration derives the key from the same Id or ordinal rule, so the doc order
                // and Id must be unchanged between write and read.
                var documentKey = GetDocumentKey(doc, docIndex);
                var index = new System.Collections.Generic.List<CitationReportPageIndexEntry>();

                using (var binStream = new System.IO.MemoryStream())
                {
                    // Page is the position in the pages array, not a count of text pages. Example:
                    // page 0 "ab" and page 1 with no text, then page 2 "é" (two UTF-8 bytes) give
                    // entries {0,0,2} and {2,2,2} in a 4-byte blob.
                    for (var pageIndex = 0; pageIndex < pages.Count; pageIndex++)
                    {
                        if (!(pages[pageIndex] is JsonObject page))
                        {
                            continue;
                        }

                        if (!TryGetString(page, PageTextProperty, out var pageText) || pageText == null)
                        {
                            // Pages whose Text is missing, null or not a string keep their JSON as
                            // is and get no index entry.
                            continue;
                        }

                        var bytes = Utf8NoBom.GetBytes(pageText);
                        var start = binStream.Length;
                        binStream.Write(bytes, 0, bytes.Length);
                        // Start is read before the write, so it is the byte offset where this
                        // page's text begins in the blob.
                        index.Add(new CitationReportPageIndexEntry
                        {
                            Page = pageIndex,
                            Start = start,
                            Length = bytes.Length,
                            Hash = ComputeHash(bytes)
                        });

                        // Move text out of the hot document JSON into the binary blob (remove from metadata).
                        page.Remove(PageTextProperty);
                    }

                    // If no page had text, no blob or index is written and the document is not
                    // counted.
                    if (index.Count == 0)
                    {
                        continue;
                    }

                    WriteBinaryEntry(zipArchive, PagesBinEntryName(documentKey), binStream.ToArray());
                    // The index list is serialized through IndexSerializerOptions and stored next
                    // to the blob under the same document key.
                    WriteJsonEntry(zipArchive, PagesIndexEntryName(documentKey), JsonSerializer.SerializeToNode(index, IndexSerializerOptions), IndexSerializerOptions);
                    counts.Documents++;
                    counts.Pages += index.Count;
                    // Counts add up across documents; TextBytes equals the total size of every
                    // pages.bin written.
                    counts.TextBytes += binStream.Length;
                }
            }
        }

        private static void RehydrateDocumentPageText(ZipArchive zipArchive, JsonArray docs)
        {
            for (var docIndex = 0; docIndex < docs.Count; docIndex++)
            {
                if (!(docs[docIndex] is JsonObject doc))
                {
                    continue;
                }

                // The page objects must still be in docs.json, because index entries point at them
                // by position.
                if (!(doc[PagesProperty] is JsonArray pages) || pages.Count == 0)
                {
                    continue;
                }

                var documentKey = GetDocumentKey(doc, docIndex);
                // A document with no index or blob keeps its pages without Text rather than
                // causing an error.
                var index = ReadPageIndex(zipArchive, documentKey);
                if (index == null || index.Count == 0)
                {
                    continue;
                }

                var binBytes = ReadBinaryEntry(zipArchive, PagesBinEntryName(documentKey));
                if (binBytes == null)
                {
                    continue;
                }

                foreach (var entry in index)
                {
                    // Index entries outside the pages array or the blob bounds are skipped one by
                    // one, so a bad entry costs only that page's text.
                    if (entry.Page < 0 || entry.Page >= pages.Count)
                    {
                        continue;
                    }

                    if (!(pages[entry.Page] is JsonObject page))
                    {
                        continue;
                    }

                    if (entry.Start < 0 || entry.Length < 0 || entry.Start + entry.Length > binBytes.Length)
                    {
                        continue;
                    }

                    // Start is a long in the index but is narrowed here; the bounds check above
                    // has already limited it to the blob length.
                    var text = Utf8NoBom.GetString(binBytes, (int)entry.Start, entry.Length);
                    page[PageTextProperty] = JsonValue.Create(text);
                }
            }
        }

        internal static System.Collections.Generic.List<CitationReportPageIndexEntry> ReadPageIndex(ZipArchive zipArchive, string documentKey)
        {
            // A null archive or an absent index entry both give null, which callers treat as a
            // document with no text.
            var entry = zipArchive?.GetEntry(PagesIndexEntryName(documentKey));
            if (entry == null)
            {
                return null;
            }

            using (var stream = entry.Open())
            {
                return JsonSerializer.Deserialize<System.Collections.Generic.List<CitationReportPageIndexEntry>>(stream, IndexSerializerOptions);
            }
        }

        /// <summary>
        /// Lets other readers derive the same text folder names that the writer used.
        /// </summary>
        internal static string GetDocumentKeyForOrdinal(JsonObject doc, int docIndex)
        {
            return GetDocumentKey(doc, docIndex);
        }

        internal static string ReadPageText(ZipArchive zipArchive, string documentKey, int pageOrdinal)
        {
            if (zipArchive == null)
            {
                return null;
            }

            // A new accessor is built on every call.
            var accessor = new CitationReportPageTextAccessor(zipArchive);
            return accessor.GetPageText(documentKey, pageOrdinal);
        }

        internal static string PagesBinEntryName(string documentKey)
        {
            // The document key is used as the path segment as is; only bibliography tags are
            // escaped.
            return $"{TextFolder}/{documentKey}/{PagesBinName}";
        }

        internal static string PagesIndexEntryName(string documentKey)
        {
            return $"{TextFolder}/{documentKey}/{PagesIndexName}";
        }

        private static string GetDocumentKey(JsonObject doc, int docIndex)
        {
            // An Id that is a number or other non-string value fails TryGetString, so that
            // document falls back to its ordinal.
            if (TryGetString(doc, DocIdProperty, out var id) && !string.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            return $"doc-{docIndex}";
        }

        private static bool TryGetString(JsonObject obj, string property, out string value)
        {
            value = null;
            if (obj == null || !obj.TryGetPropertyValue(property, out var node) || node == null)
            {
                return false;
            }

            // TryGetValue<string> fails for JSON numbers, booleans and objects, so only real
            // string values count.
            if (node is JsonValue jsonValue && jsonValue.TryGetValue<string>(out var text))
            {
                value = text;
                return true;
            }

            return false;
        }

        private static JsonNode DetachProperty(JsonObject root, string property)
        {
            if (!root.TryGetPropertyValue(property, out var node) || node == null)
            {
                // Do not null-assign: WhenWritingNull would drop these keys from the final report.json.
                root.Remove(property);
                return null;
            }

            // Removing the property detaches the node from root, so it can be written to another
            // entry.
            root.Remove(property);
            return node;
        }

        private static void WriteManifest(ZipArchive zipArchive, CitationReportPackageManifest manifest)
        {
            var node = JsonSerializer.SerializeToNode(manifest, IndexSerializerOptions);
            WriteJsonEntry(zipArchive, ManifestEntryName, node, IndexSerializerOptions);
        }

        private static void WriteBibliography(ZipArchive zipArchive, JsonArray sources, JsonSerializerOptions options, CitationReportPackageManifest manifest)
        {
            var index = new JsonArray();
            // Set when any object row lacks a TagName. Such rows cannot get an item entry name and
            // are kept only through sources.json.
            var hasUnresolved = false;

            for (var i = 0; i < sources.Count; i++)
            {
                // Non-object rows are skipped here and also have no item entry. They survive only
                // if sources.json is written because some other row lacked a TagName.
                if (!(sources[i] is JsonObject source))
                {
                    continue;
                }

                if (!TryGetString(source, "TagName", out var tagName) || string.IsNullOrWhiteSpace(tagName))
                {
                    hasUnresolved = true;
                    continue;
                }

                // Small index row: TagName/StoredFileGuid/PageNumber (validation & UI listing).
                var row = new JsonObject
                {
                    ["TagName"] = JsonValue.Create(tagName)
                };

                if (source.TryGetPropertyValue("StoredFileGuid", out var storedFileGuid) && storedFileGuid != null)
                {
                    // Cloned because the value still belongs to the source object, which is
                    // written in full below.
                    row["StoredFileGuid"] = storedFileGuid.DeepClone();
                }

                if (source.TryGetPropertyValue("PageNumber", out var pageNumber) && pageNumber != null)
                {
                    row["PageNumber"] = pageNumber.DeepClone();
                }

                index.Add(row);

                // Full detail (notes, view params, etc.) lives in its own entry.
                WriteJsonEntry(zipArchive, BibliographyItemEntryName(tagName), source, options);
            }

            if (index.Count > 0)
            {
                WriteJsonEntry(zipArchive, BibliographyIndexEntryName, index, options);
                manifest.Files["bibliographyIndex"] = BibliographyIndexEntryName;
            }

            // The whole array, tagged rows included, is written. The reader filters out tagged
            // rows that came back as items.
            if (hasUnresolved)
            {
                WriteJsonEntry(zipArchive, SourcesEntryName, sources, options);
                manifest.Files["sources"] = SourcesEntryName;
            }
        }

        private static void WriteJsonEntry(ZipArchive zipArchive, string entryName, JsonNode node, JsonSerializerOptions options)
        {
            // ZipArchive allows two entries with the same name, so the old one is removed first to
            // keep GetEntry unambiguous.
            DeleteEntry(zipArchive, entryName);
            var entry = zipArchive.CreateEntry(entryName, CompressionLevel.Optimal);
            using (var stream = entry.Open())
            using (var writer = new StreamWriter(stream, Utf8NoBom))
            {
                writer.Write(node.ToJsonString(options));
            }
        }

        private static void WriteBinaryEntry(ZipArchive zipArchive, string entryName, byte[] bytes)
        {
            DeleteEntry(zipArchive, entryName);
            // Stored without compression, so the stored bytes match the blob the offsets refer to.
            var entry = zipArchive.CreateEntry(entryName, CompressionLevel.NoCompression);
            using (var stream = entry.Open())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        private static JsonNode ReadJsonNode(ZipArchive zipArchive, string entryName)
        {
            var entry = zipArchive?.GetEntry(entryName);
            if (entry == null)
            {
                return null;
            }

            using (var stream = entry.Open())
            using (var reader = new StreamReader(stream, Utf8NoBom))
            {
                var json = reader.ReadToEnd();
                // Empty or whitespace-only entries read as missing. Other malformed JSON throws
                // JsonException from Parse.
                if (string.IsNullOrWhiteSpace(json))
                {
                    return null;
                }

                return JsonNode.Parse(json);
            }
        }

        private static byte[] ReadBinaryEntry(ZipArchive zipArchive, string entryName)
        {
            var entry = zipArchive?.GetEntry(entryName);
            if (entry == null)
            {
                return null;
            }

            using (var stream = entry.Open())
            using (var memory = new MemoryStream())
            {
                // The whole entry is buffered in memory, so page text is sliced from a byte array
                // and not from the zip stream.
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        private static void ClearModularEntries(ZipArchive zipArchive)
        {
            var metadataPrefix = MetadataFolder + "/";
            var textPrefix = TextFolder + "/";

            // ToList takes a snapshot first, because deleting entries while enumerating Entries
            // would change the collection mid-loop.
            foreach (var entry in zipArchive.Entries.Where(entry =>
                     {
                         // Backslashes are normalized and matching ignores case, so entries
                         // written with Windows separators or different casing are still cleared.
                         var name = entry.FullName.Replace('\\', '/');
                         return name.StartsWith(metadataPrefix, StringComparison.OrdinalIgnoreCase)
                                || name.StartsWith(textPrefix, StringComparison.OrdinalIgnoreCase);
                     }).ToList())
            {
                entry.Delete();
            }
        }

        private static void DeleteEntry(ZipArchive zipArchive, string entryName)
        {
            zipArchive.GetEntry(entryName)?.Delete();
        }

        private static string BibliographyItemEntryName(string tagName)
        {
            // Escaping turns characters such as '/' and spaces into percent codes, so each tag
            // maps to one file directly under the items folder. For example "Smith 2020" becomes
            // "Smith%202020.json".
            var safe = Uri.EscapeDataString(tagName ?? string.Empty);
            return $"{BibliographyItemsFolder}/{safe}.json";
        }
    }

    /// <summary>
    /// Serialized last by WriteRoot and read by ReadManifest. Files maps SectionMap keys plus
    /// "sources", "bibliographyIndex", "docs" and "report" to the entry names actually written.
    /// </summary>
    public class CitationReportPackageManifest
    {
        [JsonPropertyName("packageVersion")]
        public int PackageVersion { get; set; }

        [JsonPropertyName("createdUtc")]
        public DateTimeOffset CreatedUtc { get; set; }

        [JsonPropertyName("limits")]
        public CitationReportPackageLimits Limits { get; set; }

        [JsonPropertyName("counts")]
        public CitationReportPackageCounts Counts { get; set; } = new CitationReportPackageCounts();

        [JsonPropertyName("files")]
        public System.Collections.Generic.Dictionary<string, string> Files { get; set; } = new System.Collections.Generic.Dictionary<string, string>();
    }

    /// <summary>
    /// Covers only documents that had at least one page with text.
    /// </summary>
    public class CitationReportPackageCounts
    {
        [JsonPropertyName("documents")]
        public int Documents { get; set; }

        [JsonPropertyName("pages")]
        public int Pages { get; set; }

        [JsonPropertyName("textBytes")]
        public long TextBytes { get; set; }
    }

    /// <summary>
    /// Null members are left out of the manifest by WhenWritingNull. In the code here the limits
    /// are only recorded, not checked.
    /// </summary>
    public class CitationReportPackageLimits
    {
        [JsonPropertyName("maxDocuments")]
        public int? MaxDocuments { get; set; }

        [JsonPropertyName("maxPages")]
        public int? MaxPages { get; set; }

        [JsonPropertyName("maxChunks")]
        public int? MaxChunks { get; set; }
    }

    /// <summary>
    /// One row per text page in a document's pages.idx.json. Start and Length are byte positions in
    /// that document's pages.bin, and Hash is ComputeHash of those bytes.
    /// </summary>
    public class CitationReportPageIndexEntry
    {
        [JsonPropertyName("page")]
        public int Page { get; set; }

        [JsonPropertyName("start")]
        public long Start { get; set; }

        [JsonPropertyName("length")]
        public int Length { get; set; }

        [JsonPropertyName("hash")]
        public string Hash { get; set; }
    }
}
