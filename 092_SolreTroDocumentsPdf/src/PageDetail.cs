/*
 * Describes one page by its number in its file, its global number and a key description, together
 * with its annotations and citation links.
 */
using System;
using System.Collections.Generic;
using SolreTro.Documents.Pdf.PdfAnnotation;

namespace SolreTro.Documents.Pdf;

public class PageDetail
{
    /// <summary>
    /// Both lists start empty and have private setters, so callers can add to them but cannot
    /// replace them.
    /// </summary>
    public PageDetail()
    {
        Annotations = new List<PdfAnnotationBase>();
        CitationLinks = new List<string>();
    }

    public Guid Id { get; set; }

    public int Number { get; set; }

    public string KeyDescription { get; set; }

    public int GlobalPageNumber { get; set; }

    public IList<PdfAnnotationBase> Annotations { get; private set; }

    public IList<string> CitationLinks { get; private set; }
}
