using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace SolreTro.Windows.Reporting.CitationReport.Packaging;

/// <summary>
/// Accesses per-page text from a citation report ZIP using the per-document
/// page index and page text blob entries.
///
/// This class is stateless beyond the held ZipArchive reference and does
/// NOT cache.
/// </summary>
public sealed class CitationReportPageTextAccessor
{
    /// <summary>
    /// Invalid byte sequences decode to replacement characters instead of throwing, so a damaged
    /// segment still yields text.
    /// </summary>
    private static readonly System.Text.Encoding Utf8NoBom =
        new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: false);

    private readonly ZipArchive zipArchive;

    public CitationReportPageTextAccessor(ZipArchive zipArchive)
    {
        this.zipArchive = zipArchive ?? throw new System.ArgumentNullException(nameof(zipArchive));
    }

    /// <summary>
    /// Returns the total number of pages recorded in the index for the given document.
    /// Returns zero if the document has no page index entry.
    /// </summary>
    public int GetPageCount(string documentKey)
    {
        // The index is reread on every call; nothing is cached between calls.
        var index = CitationReportPackage.ReadPageIndex(zipArchive, documentKey);
        return index?.Count ?? 0;
    }

    /// <summary>
    /// Returns the page index entries for the given document.
    /// Returns an empty list if the document has no page index entry.
    /// </summary>
    public IReadOnlyList<CitationReportPageIndexEntry> GetPageIndex(string documentKey)
    {
        return CitationReportPackage.ReadPageIndex(zipArchive, documentKey) ?? new List<CitationReportPageIndexEntry>();
    }

    /// <summary>
    /// Reads the text for a single page. The page index is read, the page text
    /// blob is opened, skipped to the page segment, and the exact byte count is read.
    /// Returns null if the ordinal is not found or the segment cannot be read.
    /// </summary>
    public string GetPageText(string documentKey, int pageOrdinal)
    {
        var index = CitationReportPackage.ReadPageIndex(zipArchive, documentKey);
        // The match is on the entry's Page value, not on its position in the list; when several
        // entries share a page, the first one wins.
        var entry = index?.FirstOrDefault(e => e.Page == pageOrdinal);
        return entry == null ? null : ReadSlice(documentKey, entry);
    }

    /// <summary>
    /// Reads page text for a document identified by GUID. Forwards to the
    /// string-keyed overload passing documentId.ToString().
    /// </summary>
    public string GetPageText(System.Guid documentId, int pageOrdinal)
    {
        return GetPageText(documentId.ToString(), pageOrdinal);
    }

    private string ReadSlice(string documentKey, CitationReportPageIndexEntry entry)
    {
        var binEntry = zipArchive.GetEntry(CitationReportPackage.PagesBinEntryName(documentKey));
        // Negative offsets or lengths make the slice unreadable, so they give null rather than an
        // exception.
        if (binEntry == null || entry.Length < 0 || entry.Start < 0L)
        {
            return null;
        }

        using var stream = binEntry.Open();
        // A ZIP entry stream cannot seek, so the start offset is reached by reading and discarding
        // bytes.
        SkipBytes(stream, entry.Start);

        var buffer = new byte[entry.Length];
        var totalRead = 0;
        // Read may return fewer bytes than asked, so the loop keeps reading until the whole
        // segment is in the buffer or the stream ends.
        while (totalRead < entry.Length)
        {
            var read = stream.Read(buffer, totalRead, entry.Length - totalRead);
            if (read <= 0)
            {
                break;
            }

            totalRead += read;
        }

        // A blob shorter than Start plus Length gives null rather than a truncated page.
        if (totalRead < entry.Length)
        {
            return null;
        }

        return Utf8NoBom.GetString(buffer, 0, entry.Length);
    }

    private static void SkipBytes(System.IO.Stream stream, long count)
    {
        if (count <= 0L)
        {
            return;
        }

        // The scratch buffer is capped at 81920 bytes, so a skip of 1,000,000 bytes takes at least
        // 13 reads through it.
        var skipBuffer = new byte[System.Math.Min(count, 81920L)];
        var remaining = count;
        while (remaining > 0L)
        {
            var toRead = (int)System.Math.Min(remaining, skipBuffer.Length);
            var read = stream.Read(skipBuffer, 0, toRead);
            if (read <= 0)
            {
                // When the stream ends early the skip stops short, and the read that follows then
                // returns too few bytes.
                break;
            }

            remaining -= read;
        }
    }
}
