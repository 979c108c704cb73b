/*
 * Describes one bookmark as a tree node: a description, target page, order, a rectangle and a
 * zoom, plus nested child entries.
 */
using System.Collections.Generic;

namespace SolreTro.Documents.Pdf;

public class BookmarkEntry
{
    /// <summary>
    /// Children start as an empty list and the zoom starts at 1.0.
    /// </summary>
    public BookmarkEntry()
    {
        ChildBookmarkEntries = new List<BookmarkEntry>();
        Zoom = 1.0F;
    }

    public string Description { get; set; }

    public int PageNumber { get; set; }

    public int Order { get; set; }

    public float Left { get; set; }

    public float Right { get; set; }

    public float Bottom { get; set; }

    public float Top { get; set; }

    public float Zoom { get; set; }

    public ICollection<BookmarkEntry> ChildBookmarkEntries { get; set; }
}
