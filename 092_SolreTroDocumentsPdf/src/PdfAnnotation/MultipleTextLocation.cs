/*
 * Groups several positioned text fragments that together form one piece of text. GetRect and
 * GetRectInches union the fragments' bounds, and GetText joins their text through
 * PdfUtility.GetText. ConvertToTextLocationDetailRect writes these combined values onto one of the
 * fragments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;

namespace SolreTro.Documents.Pdf.PdfAnnotation;

public class MultipleTextLocation
{
    public MultipleTextLocation()
    {
        TextLocationDetailRects = new List<ITextLocationDetailRect>();
    }
    public IList<ITextLocationDetailRect> TextLocationDetailRects { get; set; }
    public virtual string GetText()
    {
        return this.GetText(true);
    }

    public virtual string GetText(bool applyFormatting)
    {
        // Rows are joined with spaces rather than line breaks whatever applyFormatting holds, and
        // the result is trimmed.
        return PdfUtility.GetText(this.TextLocationDetailRects, false).Trim();
    }
    public RectangleF GetRect()
    {
        // Starts from the first entry, so the list must hold at least one. For example,
        // (0,0,10,10) and (20,5,10,10) union to (0,0,30,15).
        var ret = this.TextLocationDetailRects[0].RectPixels;
        for (var t = 1; t < this.TextLocationDetailRects.Count; t++)
        {
            var nt = this.TextLocationDetailRects[t].RectPixels;
            ret = RectangleF.Union(ret, nt);
        }

        return ret;
    }

    public RectangleF GetRectInches()
    {
        var ret = this.TextLocationDetailRects[0].RectInches;
        for (var t = 1; t < this.TextLocationDetailRects.Count; t++)
        {
            var nt = this.TextLocationDetailRects[t].RectInches;
            ret = RectangleF.Union(ret, nt);
        }

        return ret;
    }

    public ITextLocationDetailRect ConvertToTextLocationDetailRect()
    {
        // The second OrderBy re-sorts by Row, and LINQ ordering is stable, so ties keep
        // left-to-right order. The result is the leftmost fragment of the lowest row. That entry
        // is modified in place, so the list's own element changes too.
        var tldr = this.TextLocationDetailRects.OrderBy(o => o.RectInches.Left).OrderBy(p => p.Row).FirstOrDefault();
        // ReSharper disable once PossibleNullReferenceException
        tldr.RectPixels = this.GetRect();
        tldr.RectInches = this.GetRectInches();
        tldr.Text = this.GetText();
        return tldr;
    }
}
