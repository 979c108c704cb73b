/*
 * Holds the settings and data for building a PDF report, including the title, the input and output
 * streams, stamping, bookmark, font, OCR, logo, resize and citation-search options. Static helpers
 * read tab-separated table-of-contents text in two ways: they either build a flat bookmark list
 * from it or fill page numbers into an existing bookmark tree. InSearchRange applies the optional
 * citation page limit. Disposing the builder also disposes whatever streams are assigned to
 * ReportData and ReportDataOutput.
 */
using System.Collections.Generic;
using System.Linq;
using GdPicture14;
using SolreTro.Drawing;
using SolreTro.DataTypes;
using SolreTro.Documents.Pdf;
using SolreTro.IO;
using SolreTro.Extensions;
using System;
using System.IO;

namespace SolreTro.DocumentProcessing
{
  public sealed class PdfBuilder : IDisposable
  {
    #region Properties

    public string ReportTitle { get; set; }
    public Stream ReportData { get; set; }
    public Stream ReportDataOutput { get; set; }
    public bool StampCitedItemPages { get; set; } = true;
    public bool AddCitedItemBookmarks { get; set; } = true;
    public bool AddBookmarksToFinalDocument { get; set; } = true;
    public string CitedItemDescription { get; set; }
    public IList<BookmarkEntry> BookmarkEntries { get; set; } = new List<BookmarkEntry>();
    public string ReportFont { get; set; }
    public int ReportFontSize { get; set; }
    public bool CitedItemsCaseSensitive { get; set; }
    public bool AppendInstructionsToFinalReport { get; set; }
    public PdfDocument AppendInstructionsPdfDocument { get; set; }
    public RelatedStreamContainer AppendInstructionsRelatedStreamContainer { get; set; }
    public bool OcrFinalReport { get; set; } = true;
    public Dictionary<string, int> Links { get; set; }
    public IList<PdfDocumentCitation> PdfDocumentCitations { get; set; } =
      new List<PdfDocumentCitation>();
    public bool LimitCitationPageSearch { get; set; }
    public SearchPageRange SearchLinksPageRange { get; set; } = new SearchPageRange();
    public bool UseListKnown { get; set; }

    public bool UseCompression { get; set; }

    public PdfDocumentInfo PdfDocumentInfo { get; set; }
    
    public List<string> CitationsUsed { get; set; }
    
    /// <summary>
    /// Gives -1 when SearchLinksPageRange has been set to null, and otherwise passes the range's
    /// own count through.
    /// </summary>
    public int TotalSearchPageCount
    {
      get => SearchLinksPageRange == null ? -1 : SearchLinksPageRange.TotalSearchPageCount;
    }
    
    public PdfFont StampFont { get; set; } = PdfFont.CourierNew;
    
    public bool SearchLinkWholeWord { get; set; }
    public string LogoFilePath { get; set; }
    public bool AddLogoToReportPages { get; set; }  
    public List<int> LogoPages { get; set; }  = new List<int>();
    
    // ReSharper disable once InconsistentNaming
    public PdfDocumentPageSizeType PdfDocumentResize { get; set; }
    
    public bool ResizeIfSmaller { get; set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Lines are split on "\r\n" and each line is split on tabs with empty parts dropped, so
    /// "Intro\t\t5" still gives two parts. For example, "Intro\t5\r\nSummary\t9" sets page 5 on a
    /// bookmark titled Intro and page 9 on one titled Summary, but only while their PageNumber is
    /// still 0.
    /// </summary>
    public static void UpdateTocReferences(
      IEnumerable<BookmarkEntry> bookmarkEntries, string tocReferences)
    {
      // An empty bookmark sequence or empty text leaves every entry unchanged.
      if (bookmarkEntries.Any() && !string.IsNullOrEmpty(tocReferences))
      {
        foreach (var reference in tocReferences.Split(
                   new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
        {
          var entry = reference.Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);

          if (entry.Length == 2)
          {
            UpdateTocEntry(bookmarkEntries, entry, false);
          }
        }
      }
    }

    public static IEnumerable<BookmarkEntry> BuildBookmarksFromTocReferences(string tocReferences)
    {
      // Null or empty text returns an empty list rather than null.
      var bookmarkEntries = new List<BookmarkEntry>();
      
      if (!string.IsNullOrEmpty(tocReferences))
      {
        // Splitting on '\r' alone leaves the '\n' of "\r\n" at the start of the next line, so it is
        // trimmed from the description.
        foreach (var reference in tocReferences.Split('\r'))
        {
          // Unlike UpdateTocReferences, empty parts are kept, so a line with a doubled or trailing
          // tab gives three parts and is skipped.
          var entry = reference.Split('\t');
          // Each line of a title and a page number, e.g. "Intro\t5", adds a bookmark to that page;
          // other lines are skipped.
          if (entry.Length == 2 && Int32.TryParse(entry[1], out int page))
          {
            bookmarkEntries.Add(new BookmarkEntry { Description = entry[0].TrimStart('\n'), PageNumber = page });
          }
        }
      }

      return bookmarkEntries;
    }

    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// Every page counts as in range unless limiting is switched on and a range object is present.
    /// </summary>
    public bool InSearchRange(int pageNumber)
    {
      if (LimitCitationPageSearch && SearchLinksPageRange != null)
      {
        return SearchLinksPageRange.InSearchRange(pageNumber);
      }

      return true;
    }

    #endregion Public Methods

    #region Non-Public Methods

    // ReSharper disable once SuggestBaseTypeForParameter
    private static void UpdateTocEntry(
      IEnumerable<BookmarkEntry> bookmarkEntries, string[] entry, bool
        valueSet)
    {
      // Walks the tree depth-first. valueSet is passed by value, so a match blocks only later
      // siblings in the same list and the descendants visited after it. A match found inside a
      // recursive call is not reported back to the caller.
      foreach (var be in bookmarkEntries)
      {
        if ((be.Description == entry[0]) && (be.PageNumber == 0) && !valueSet)
        {
          // A non-numeric page value leaves the entry at 0 and keeps valueSet false, so a later
          // matching entry can still take the value.
          if (Int32.TryParse(entry[1], out int page))
          {
            be.PageNumber = page;
            valueSet = true;
          }
        }

        // Recurses into a copy of the child list taken with ToList.
        UpdateTocEntry(be.ChildBookmarkEntries.ToList(), entry, valueSet);
      }
    }

    // ReSharper disable once SuggestBaseTypeForParameter
    private static void ProcessChildTocEntries(BookmarkEntry parentBookmarkEntry,
      List<BookmarkEntry> childBookmarEntries)
    {
      foreach (var childBookmarkEntry in childBookmarEntries)
      {
        parentBookmarkEntry.ChildBookmarkEntries.Add(childBookmarkEntry);
        ProcessChildTocEntries(childBookmarkEntry,
          childBookmarkEntry.ChildBookmarkEntries.ToList());
      }
    }

    /// <summary>
    /// Streams that are null are skipped, and a false argument disposes nothing.
    /// </summary>
    private void Dispose(bool isDisposing)
    {
      if (isDisposing)
      {
        ReportData?.Dispose();
        ReportDataOutput?.Dispose();
      }
    }
    #endregion Non-Public Methods
  }
}
