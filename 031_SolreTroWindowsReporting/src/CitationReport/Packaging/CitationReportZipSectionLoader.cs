/*
 * Fills a CitationReportFileData section by section from a citation report ZIP. Each Load method
 * reads one JSON section through CitationReportPackage and deserializes it with options built once
 * in the constructor. The archive is fetched from the provider delegate on every load and again
 * whenever a deferred page text is read, so the delegate must keep returning a usable archive for
 * as long as those page texts are in use. A null data argument is ignored, and when a section
 * reader returns null the matching property is left as it was. LoadDocuments reads document
 * metadata without page text and gives each page a deferred reader, so text is read only on
 * demand.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using SolreTro.AI.Framework;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Word.Dto;

namespace SolreTro.Windows.Reporting.CitationReport.Packaging;

/// <summary>
/// Loads optional sections from a citation report ZIP on demand.
/// The ZipArchive is obtained lazily via the archiveProvider delegate on
/// each individual load operation.
/// </summary>
internal sealed class CitationReportZipSectionLoader : ICitationReportSectionLoader
{
    /// <summary>
    /// Called once per load and once per deferred page-text read; this class neither caches nor
    /// disposes the archive it returns.
    /// </summary>
    private readonly Func<ZipArchive> archiveProvider;
    private readonly JsonSerializerOptions options;

    public CitationReportZipSectionLoader(Func<ZipArchive> archiveProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
    {
        // Rejected at once, because every load and every deferred page read depends on it.
        this.archiveProvider = archiveProvider ?? throw new ArgumentNullException(nameof(archiveProvider));
        // Built once and shared by all deserializations; the resolver, unlike the provider, is not
        // checked for null here.
        this.options = CitationReportPackage.BuildSerializerOptions(jsonTypeInfoResolver);
    }

    /// <summary>
    /// Every Load method returns at once on null data, before the archive is requested.
    /// </summary>
    public void LoadInvestigation(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        var node = CitationReportPackage.ReadSectionNode(this.archiveProvider(), "metadata/investigation.json");
        if (node is not null)
        {
            data.InvestigationStorage = JsonSerializer.Deserialize<InvestigationStorage>(node, this.options);
        }
    }

    public void LoadBibliographicSources(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        // Bibliographic sources come through a dedicated reader rather than a fixed section path.
        var node = CitationReportPackage.ReadBibliographicSources(this.archiveProvider());
        if (node is not null)
        {
            data.BibliographicSourceStorages = JsonSerializer.Deserialize<List<BibliographicSource>>(node, this.options);
        }
    }

    public void LoadAuditTrail(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        var node = CitationReportPackage.ReadSectionNode(this.archiveProvider(), "metadata/audit.json");
        if (node is not null)
        {
            data.AIAuditTrail = JsonSerializer.Deserialize<AIAuditTrail>(node, this.options);
        }
    }

    public void LoadCitationSyncAuditTrail(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        var node = CitationReportPackage.ReadSectionNode(this.archiveProvider(), "metadata/citationsync.json");
        if (node is not null)
        {
            data.CitationSyncAuditTrail = JsonSerializer.Deserialize<CitationSyncAuditTrail>(node, this.options);
        }
    }

    public void LoadReportSaveAuditTrail(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        var node = CitationReportPackage.ReadSectionNode(this.archiveProvider(), "metadata/saveaudit.json");
        if (node is not null)
        {
            data.ReportSaveAuditTrail = JsonSerializer.Deserialize<ReportSaveAuditTrail>(node, this.options);
        }
    }

    public void LoadSearchHistory(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        var node = CitationReportPackage.ReadSectionNode(this.archiveProvider(), "metadata/search.json");
        if (node is not null)
        {
            data.SearchHistory = JsonSerializer.Deserialize<List<SourceSearches>>(node, this.options);
        }
    }

    public void LoadFileAccesseds(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        var node = CitationReportPackage.ReadSectionNode(this.archiveProvider(), "metadata/fileaccess.json");
        if (node is not null)
        {
            data.FileAccesseds = JsonSerializer.Deserialize<List<FileAccessed>>(node, this.options);
        }
    }

    public void LoadDocuments(CitationReportFileData data)
    {
        if (data is null)
        {
            return;
        }

        // Page text is excluded here and attached lazily per page in WireDeferredPageText instead.
        var docsJson = CitationReportPackage.ReadDocumentsArray(this.archiveProvider(), includePageText: false);
        if (docsJson is null)
        {
            return;
        }

        var docs = JsonSerializer.Deserialize<List<PdfDocumentDetail>>(docsJson, this.options);
        // A null result still yields an empty list, unlike a missing array, which leaves
        // PdfDocumentDetails unchanged.
        if (docs is null)
        {
            data.PdfDocumentDetails = new List<PdfDocumentDetail>();
            return;
        }

        // Wire deferred page-text loading onto each PdfPageText now that we have
        // the document key and archive present.
        this.WireDeferredPageText(docsJson, docs);

        data.PdfDocumentDetails = docs;
    }

    /// <summary>
    /// Pairs each deserialized document with its JSON object by position, so both lists must share
    /// the array's order.
    /// </summary>
    private void WireDeferredPageText(JsonArray docsJson, List<PdfDocumentDetail> docs)
    {
        // The shorter length bounds the loop; for example, 3 JSON objects and 2 documents wire
        // only the first 2.
        var count = System.Math.Min(docsJson.Count, docs.Count);
        for (var i = 0; i < count; i++)
        {
            var doc = docs[i];
            // Null documents and documents without page texts need no wiring.
            if (doc?.PdfPageTexts is null)
            {
                continue;
            }

            // A non-object element gives no key to read pages with, so its pages are left without
            // a deferred reader.
            if (docsJson[i] is not JsonObject jsonObj)
            {
                continue;
            }

            // The ordinal is passed along with the object, so the third document is looked up with
            // i = 2.
            var documentKey = CitationReportPackage.GetDocumentKeyForOrdinal(jsonObj, i);
            var pageTexts = doc.PdfPageTexts;
            // Copy the loop values so each closure keeps its own key and ordinal.
            for (var ord = 0; ord < pageTexts.Count; ord++)
            {
                // The list position is used as the page ordinal, so the page at position 0 is read
                // with ordinal 0.
                var capturedOrdinal = ord;
                var capturedKey = documentKey;
                var pt = pageTexts[ord];
                if (pt is not null)
                {
                    // Nothing is read until the text is requested; each request asks the provider
                    // for the archive again.
                    pt.SetDeferredText(() => CitationReportPackage.ReadPageText(this.archiveProvider(), capturedKey, capturedOrdinal));
                }
            }
        }
    }
}
