/*
 * Holds an open file stream together with its names, embedding description and flags for
 * embedding, citation search and primary bookmark, plus the details of its pages. Disposing the
 * container disposes the stream it holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.Documents.Pdf;

using System.IO;


public sealed class RelatedStreamContainer : IDisposable
{
    public Stream Stream { get; set; }
    public string FileName { get; set; }
    public string FilePath { get; set; }
    public bool EmbedFile { get; set; }
    public string FileItemName { get; set; }
    public string EmbedFileDescription { get; set; }
    public bool SearchForCitations { get; set; }
    public bool PrimaryBookmark { get; set; }
    public ICollection<PageDetail> PageDetails { get; set; } = new Collection<PageDetail>();

    public void Dispose()
    {
        Dispose(isDisposing: true);
    }

    private void Dispose(bool isDisposing)
    {
        if (isDisposing)
        {
            Stream?.Dispose();
        }
    }

    /// <summary>
    /// Opens the file immediately, so a missing file throws here. The caller owns the result and
    /// must dispose it to release the file. For "docs/report.pdf", FileName is "report.pdf" and
    /// EmbedFileDescription is "report".
    /// </summary>
    public static RelatedStreamContainer CreateRelatedStreamContainer(string filePath)
    {
        return new RelatedStreamContainer
        {
            Stream = File.OpenRead(filePath),
            FilePath = filePath,
            FileName = Path.GetFileName(filePath),
            EmbedFileDescription = Path.GetFileNameWithoutExtension(filePath)
        };
    }
}
