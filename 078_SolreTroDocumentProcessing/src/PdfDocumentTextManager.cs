/*
 * Keeps an in-memory list of positioned text entries for a GdPicture PDF, each with a page number,
 * an inch rectangle, a row and a column, and offers search, text extraction, table row and column
 * detection, merging and splitting, spell checking and tab-separated table export over that list.
 * Most mutating paths end in SaveStorageFile, which writes a companion file beside LocalFileName
 * when LocalStorage is on. While a batch runs, the processingTextLocationDetailList flag holds
 * those writes back, so only one save happens at its end. Each entry is wired to
 * TextLocationDetailRect_PropertyChanged when added, so edits to a word also lead to a save.
 * Page-based helpers select pages on the shared GdPicturePDF, which changes its current page.
 */
using System.Drawing;
using GdPicture14;
using GdPicture14.Annotations;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.DocumentProcessing.PdfAnnotation;
using SolreTro.Extensions;
using SolreTro.Spelling;
using SolreTro.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Drawing.Text;
using SolreTro.Drawing;
using System.Globalization;
using System.IO;

namespace SolreTro.DocumentProcessing;

public class PdfDocumentTextManager
{
    /// <summary>
    /// Shared PDF handle. Page selection, text extraction and TIFF export all go through it, so
    /// calls that select a page move its current page for every other caller.
    /// </summary>
    private readonly GdPicturePDF gdPicturePDF;

    private PdfDocumentType pdfDocumentType;
    /// <summary>
    /// Set to true while a batch changes the list, such as a merge, split or spell check.
    /// SaveStorageFile does nothing while it is set, and the batch saves once after clearing it.
    /// </summary>
    private bool processingTextLocationDetailList;

    /// <summary>
    /// LocalStorage is still false during construction, so the saves set off by
    /// ResetPdfDocumentText, AppendTextLocationDetailRect and the PdfDocumentType setter write
    /// nothing. The list must exist before ResetPdfDocumentText runs, because that method walks it
    /// to detach handlers.
    /// </summary>
    public PdfDocumentTextManager(GdPicturePDF pdf, ISpellchecker spellchecker, IPdfDocumentText pdfDocumentText)
    {
        gdPicturePDF = pdf ?? throw new ArgumentNullException(nameof(pdf));
        Spellchecker = spellchecker ?? throw new ArgumentNullException(nameof(spellchecker));
        this.TextLocationDetailRects = new List<ITextLocationDetailRect>();
        this.ResetPdfDocumentText();
        this.LocalFileName = pdfDocumentText.SourceFilePath;
        // Adds the stored entries and subscribes to their PropertyChanged events. The entries must
        // be TextLocationDetailRect instances, because the append loop casts each one.
        this.AppendTextLocationDetailRect(pdfDocumentText.TextLocationDetailRects);
        this.PdfDocumentType = PdfDocumentType.GetPdfDocumentType(pdfDocumentText.PdfDocumentTypeProgrammaticId);
    }

    public ISpellchecker Spellchecker { get; private set; }

    #region Properties

    /// <summary>
    /// Every assignment, even of the same value, goes through SaveStorageFile, which writes only
    /// when LocalStorage is on and no batch is running.
    /// </summary>
    public virtual PdfDocumentType PdfDocumentType
    {
        get => pdfDocumentType;
        set
        {
            pdfDocumentType = value;
            SaveStorageFile();
        }
    }

    /// <summary>
    /// Turns on writing of the companion file. It is off by default, so nothing is written until a
    /// caller sets it.
    /// </summary>
    public bool LocalStorage { get; set; }

    /// <summary>
    /// The companion storage path is taken from this path by GetCompanionFilePath when saving.
    /// </summary>
    public string LocalFileName { get; set; }

    public ICollection<ITextLocationDetailRect> TextLocationDetailRects { get; private set; }

    /// <summary>
    /// Counts only entries with non-whitespace TextDetail, so space entries and blank user boxes do
    /// not add to the total.
    /// </summary>
    public int WordCount => this.TextLocationDetailRects?.Where(o => !string.IsNullOrWhiteSpace(o.TextDetail)).Count() ?? 0;

    public int WordCountCurrentPage => this.GetPageWordCount(CurrentPage);

    /// <summary>
    /// Returns -1 when there is no PDF handle; otherwise it returns GdPicture's 1-based current
    /// page.
    /// </summary>
    public int CurrentPage => gdPicturePDF?.GetCurrentPage() ?? -1;

    /// <summary>
    /// The status line joins the document type, the current page, the word count for that page and
    /// the number of entries on that page still marked NotCorrect.
    /// </summary>
    public string PdfStatus => $"{this.PdfDocumentType.Description} - {Properties.Resources.PageText} {CurrentPage} - {string.Format(CultureInfo.InvariantCulture, Documents.Pdf.Properties.Resources.WordsCountText, this.WordCountCurrentPage)} - {SpellcheckResult.NotCorrect.Description} {this.GetOcrReviewCount(SpellcheckResult.NotCorrectProgrammaticId, CurrentPage)}";

    #endregion

    /// <summary>
    /// Keeps the directory and the base name and swaps the extension. For example, "scans/a.pdf"
    /// becomes "scans/a" plus PdfDocumentTextStorage.LocalFileExtension.
    /// </summary>
    public static string GetCompanionFilePath(string sourceFilePath)
    {
        var directory = Path.GetDirectoryName(sourceFilePath);
        var filename = Path.GetFileNameWithoutExtension(sourceFilePath);
        return Path.Combine(directory, $"{filename}{PdfDocumentTextStorage.LocalFileExtension}");
    }

    /// <summary>
    /// Detaches this manager from every current entry before replacing the list, so old entries no
    /// longer trigger saves. It also sets the type to Undefined, which goes through the saving
    /// setter.
    /// </summary>
    public virtual void ResetPdfDocumentText()
    {
        this.PdfDocumentType = PdfDocumentType.Undefined;

        foreach (var ohs in this.TextLocationDetailRects)
        {
            ((TextLocationDetailRect)ohs).PropertyChanged -= this.TextLocationDetailRect_PropertyChanged;
        }

        this.TextLocationDetailRects = new List<ITextLocationDetailRect>();
    }

    /// <summary>
    /// A page's word count uses the same non-whitespace rule as WordCount.
    /// </summary>
    public int GetPageWordCount(int pageNumber)
        => this.TextLocationDetailRects?.Where(o => !string.IsNullOrWhiteSpace(o.TextDetail) && o.PageNumber == pageNumber).Count() ?? 0;

    /// <summary>
    /// Builds one page's summary. The misspelled, ignored and system-fixed counts are separate
    /// filters on the spellcheck programmatic id, restricted to the same page.
    /// </summary>
    public OcrPageData GetOcrPageData(int pageNumber)
    {
        return new OcrPageData
        {
            Text = this.GetText(pageNumber, true),
            DocumentType = this.PdfDocumentType.Description,
            WordTotalCount = this.GetPageWordCount(pageNumber),
            PageNumber = pageNumber,
            WordMisspellCount = this.GetOcrReviewCount(SpellcheckResult.NotCorrectProgrammaticId, pageNumber),
            WordIgnoreCount = this.GetOcrReviewCount(SpellcheckResult.IgnoreProgrammaticId, pageNumber),
            WordSystemFixCount = this.GetOcrReviewCount(SpellcheckResult.SystemFixedProgrammaticId, pageNumber)

        };
    }

    public int GetOcrReviewCount(string programmaticId)
    {
        return this.GetOcrReview(programmaticId).Count();
    }

    public int GetOcrReviewCount(string programmaticId, int pageNumber)
    {
        return this.GetOcrReview(programmaticId, pageNumber).Count();
    }

    /// <summary>
    /// Matches the stored spellcheck programmatic id exactly and returns a new list, so callers can
    /// change the manager's collection while they iterate the result.
    /// </summary>
    public ICollection<ITextLocationDetailRect> GetOcrReview(string programmaticId)
    {
        return this.TextLocationDetailRects.Where(o => o.SpellcheckerResultProgrammaticId == programmaticId).ToList();
    }


    public ICollection<ITextLocationDetailRect> GetOcrReview(string programmaticId, int pageNumber)
    {
        return this.TextLocationDetailRects.Where(o => o.SpellcheckerResultProgrammaticId == programmaticId && o.PageNumber == pageNumber).ToList();
    }
    /// <summary>
    /// Only entries that have a parent link or non-whitespace text are stored. A blank entry that
    /// continues a hyphenated word is kept, so the parent/child link survives a reload.
    /// </summary>
    public void SaveStorageFile()
    {
        if (!processingTextLocationDetailList && this.LocalStorage)
        {
            var pdfDocumentTextStorage = new PdfDocumentTextStorage
            {
                PdfDocumentTypeProgrammaticId = this.PdfDocumentType.ProgrammaticId,
                TextLocationDetailRects = this.TextLocationDetailRects.Where(o => o.TextLocationDetailRectParentId.HasValue || !string.IsNullOrWhiteSpace(o.TextDetail)).ToList()
            };
            pdfDocumentTextStorage.Serialize(GetCompanionFilePath(this.LocalFileName));
        }
    }

    public string GetText(bool addLineBreaks)
    {
        return Documents.Pdf.PdfUtility.GetText(this.TextLocationDetailRects, addLineBreaks);
    }

    public IList<ITextLocationDetailRect> Search(string searchTerm, bool caseSensitive, bool wholeWords)
    {
        return Search(new List<string> { searchTerm }, caseSensitive, wholeWords);
    }

    /// <summary>
    /// Results are appended term by term with no de-duplication, so an entry that matches two terms
    /// appears twice. "wholeWords" here means equality with the whole entry text, not a word
    /// boundary inside it.
    /// </summary>
    public IList<ITextLocationDetailRect> Search(IList<string> searchTerms, bool caseSensitive, bool wholeWords)
    {
        if (searchTerms is null)
        {
            throw new ArgumentNullException(nameof(searchTerms));
        }

        IList<ITextLocationDetailRect> textLocationDetailRects = new List<ITextLocationDetailRect>();

        foreach (var searchTerm in searchTerms)
        {
            if (caseSensitive)
            {
                if (wholeWords)
                {
                    this.TextLocationDetailRects.Where(o => o.TextDetail == searchTerm).ToList().ForEach(o => textLocationDetailRects.Add(o));
                }
                else
                {
                    this.TextLocationDetailRects.Where(o => o.TextDetail.Contains(searchTerm)).ToList().ForEach(o => textLocationDetailRects.Add(o));
                }
            }
            else
            {
                // Case-insensitive matching upper-cases both sides with the invariant culture
                // before comparing.
                if (wholeWords)
                {
                    this.TextLocationDetailRects.Where(o => o.TextDetail.ToUpperInvariant() == searchTerm.ToUpperInvariant()).ToList().ForEach(o => textLocationDetailRects.Add(o));
                }
                else
                {
                    this.TextLocationDetailRects.Where(o => o.TextDetail.ToUpperInvariant().Contains(searchTerm.ToUpperInvariant())).ToList().ForEach(o => textLocationDetailRects.Add(o));
                }
            }

        }

        return textLocationDetailRects;
    }

    /// <summary>
    /// Pages run from 1 to GetPageCount. Every page gets a PdfPageText even when it has no entries,
    /// in which case its text is what PdfUtility.GetText returns for an empty list.
    /// </summary>
    public ICollection<PdfPageText> GetPdfPageTexts(bool addLineBreaks)
    {
        var list = new List<PdfPageText>();
        int totalPages = gdPicturePDF.GetPageCount();
        for (int i = 0; i < totalPages; i++)
        {
            var pageNumber = i + 1;
            var pdfPageText = new PdfPageText
            {
                PageNumber = pageNumber,
                TotalPages = totalPages,
                Text = string.Empty
            };

            list.Add(pdfPageText);
            var text = Documents.Pdf.PdfUtility.GetText(this.TextLocationDetailRects.Where(o => o.PageNumber == pageNumber).ToList(), addLineBreaks);
            pdfPageText.Text = text;
        }

        return list;
    }


    /// <summary>
    /// A score of 0 makes AutoFix stop right after marking a word NotCorrect, so this overload
    /// checks spelling without applying any automatic fixes.
    /// </summary>
    public void SpellcheckText()
    {
        this.SpellcheckText(0);
    }

    public void SpellcheckText(int minimumAutoFixScore)
    {
        // The entries are cast to TextLocationDetailBase here, so the list must hold only types
        // that derive from it.
        SpellcheckList(this.TextLocationDetailRects.Cast<TextLocationDetailBase>().ToList(), minimumAutoFixScore);

    }

    public void SpellcheckText(int pageNumber, int minimumAutoFixScore)
    {
        SpellcheckList(this.TextLocationDetailRects.Cast<TextLocationDetailBase>().Where(o => o.PageNumber == pageNumber).ToList(), minimumAutoFixScore);
    }

    /// <summary>
    /// Produces one vertical divider line per detected column start, spanning the full table
    /// height. The leftmost start gets no line because it is the table's own left edge. For
    /// example, starts at 1.0, 2.5 and 4.0 inches give lines at 2.5 and 4.0.
    /// </summary>
    public static IList<PdfAnnotationLineDetail> GetColumns(PdfAnnotationRectangle pdfAnnotationRectangleTable, IList<ITextLocationDetailRect> textLocationDetailRectsFound, ColumnLogic columnLogic)
    {
        List<PdfAnnotationLineDetail> lines = new List<PdfAnnotationLineDetail>();
        List<float> leftColumns = new List<float>();

        switch (columnLogic)
        {

            case ColumnLogic.AllColumns:
                leftColumns = textLocationDetailRectsFound.Select(o => o.RectInches.Left).Distinct().ToList();
                break;
            case ColumnLogic.SkipSpaces:
                // Entries whose text is blank after trimming are left out, so space boxes do not
                // create column starts.
                leftColumns = textLocationDetailRectsFound.Where(o => !string.IsNullOrEmpty(o.TextDetail.Trim())).Select(o => o.RectInches.Left).Distinct().ToList();
                break;
            case ColumnLogic.Logical:
                {

                    // The Logical path fills leftColumns in place through the shared list
                    // reference, and the switch leaves it empty for any other enum value.
                    textLocationDetailRectsFound = GetColumnsLogical(textLocationDetailRectsFound, leftColumns);
                    break;
                }
        }

        if (leftColumns.Any())
        {
            // The float minimum is compared with each start widened to double. Widening a float is
            // exact, so only the equal value, or duplicates of it, is skipped.
            var firstColNum = leftColumns.Min();
            foreach (var leftColumn in leftColumns)
            {
                var damn = (double)leftColumn;
                if (damn != firstColNum)
                {
                    lines.Add(new PdfAnnotationLineDetail { StartTop = pdfAnnotationRectangleTable.Top, EndTop = pdfAnnotationRectangleTable.Top + pdfAnnotationRectangleTable.Height, EndLeft = leftColumn, StartLeft = leftColumn });
                }
            }
        }
        return lines;
    }

    /// <summary>
    /// Produces one horizontal line per row bottom, spanning the full table width. The row
    /// positions come from CalculateBottoms using the chosen RowLogic.
    /// </summary>
    public static IList<PdfAnnotationLineDetail> GetRows(PdfAnnotationRectangle pdfAnnotationRectangleTable, IList<ITextLocationDetailRect> textLocationDetailRectsFound, RowLogic rowLogic)
    {
        if (pdfAnnotationRectangleTable is null)
        {
            throw new ArgumentNullException(nameof(pdfAnnotationRectangleTable));
        }

        if (textLocationDetailRectsFound is null)
        {
            throw new ArgumentNullException(nameof(textLocationDetailRectsFound));
        }

        List<PdfAnnotationLineDetail> lines = new List<PdfAnnotationLineDetail>();
        var bottomRows = CalculateBottoms(textLocationDetailRectsFound, rowLogic).ToList();

        if (bottomRows.Any())
        {
            foreach (var bottomRow in bottomRows)
            {
                lines.Add(new PdfAnnotationLineDetail { StartLeft = pdfAnnotationRectangleTable.Left, EndLeft = pdfAnnotationRectangleTable.Left + pdfAnnotationRectangleTable.Width, EndTop = bottomRow, StartTop = bottomRow });
            }
        }
        return lines;
    }

    /// <summary>
    /// AllRows and SkipSpaces keep distinct bottoms in first-seen order, not sorted. Logical
    /// returns bottoms in ascending order because it groups entries after sorting them by bottom.
    /// </summary>
    public static ICollection<float> CalculateBottoms(ICollection<ITextLocationDetailRect> textLocationDetailRects, RowLogic rowLogic)
    {
        var bottomRows = new List<float>();

        switch (rowLogic)
        {
            case RowLogic.AllRows:
                {
                    bottomRows = textLocationDetailRects.Select(o => o.RectInches.Bottom).Distinct().ToList();
                    break;
                }
            case RowLogic.SkipSpaces:
                {
                    bottomRows = textLocationDetailRects.Where(o => !string.IsNullOrEmpty(o.TextDetail.Trim())).Select(o => o.RectInches.Bottom).Distinct().ToList();
                    break;
                }
            case RowLogic.Logical:
                {
                    BottomRowsLogical(textLocationDetailRects, bottomRows);
                    break;
                }
        }

        return bottomRows;
    }

    /// <summary>
    /// Each row band runs from the previous bottom down to the next one, starting at 0, with a
    /// fixed width of 100. For example, bottoms 1.2 and 1.5 give rows (0, 0, 100, 1.2) and (0, 1.2,
    /// 100, 0.3). Heights are positive only when the bottoms arrive in ascending order.
    /// </summary>
    public static ICollection<CalculatedRow> CalculatedRowRect(ICollection<ITextLocationDetailRect> textLocationDetailRects, RowLogic rowLogic)
    {
        var bottomRows = CalculateBottoms(textLocationDetailRects, rowLogic).ToList();
        List<CalculatedRow> calculatedRows = new List<CalculatedRow>();
        float previousBottom = 0;
        int rowNumber = 1;
        foreach (var bottomRow in bottomRows)
        {
            calculatedRows.Add(new CalculatedRow { Rect = new RectangleF(0, previousBottom, 100, bottomRow - previousBottom), Row = rowNumber });
            rowNumber++;
            previousBottom = bottomRow;
        }

        return calculatedRows;
    }



    public ITextLocationDetailRect MergeTextLocationDetailRects(ICollection<ITextLocationDetailRect> textLocationDetailRects)
    {
        return this.MergeTextLocationDetailRects(textLocationDetailRects, true);
    }

    /// <summary>
    /// Wraps the given entries in a MultipleTextLocation and delegates to the merge overload below.
    /// The saveChanges flag passes through unchanged.
    /// </summary>
    public ITextLocationDetailRect MergeTextLocationDetailRects(ICollection<ITextLocationDetailRect> textLocationDetailRects, bool saveChanges)
    {
        MultipleTextLocation multipleTextLocation = new MultipleTextLocation
        {
            TextLocationDetailRects = textLocationDetailRects.ToList<ITextLocationDetailRect>()
        };

        return this.MergeTextLocationDetailRects(multipleTextLocation, saveChanges);
    }

    /// <summary>
    /// Selects each page in turn and returns true at the first page with any text, after
    /// reselecting the page that was current before the scan.
    /// </summary>
    public bool IsOCRed()
    {
        if (gdPicturePDF != null && gdPicturePDF != null)
        {
            int currentPage = gdPicturePDF.GetCurrentPage();
            for (int index = 0; index < gdPicturePDF.GetPageCount(); ++index)
            {
                gdPicturePDF.SelectPage(index + 1);
                if (!string.IsNullOrEmpty(gdPicturePDF.GetPageText()))
                {
                    this.gdPicturePDF.SelectPage(currentPage);
                    return true;
                }
            }
        }
        return false;
    }

    public ITextLocationDetailRect MergeTextLocationDetailRects(MultipleTextLocation multipleTextLocation)
    {
        return this.MergeTextLocationDetailRects(multipleTextLocation, true);
    }

    /// <summary>
    /// While the flag is set, property changes caused by the conversion and the removals do not
    /// write to disk. Each source entry is removed except the one whose Guid matches the merged
    /// result, which stays in the list as the survivor.
    /// </summary>
    public ITextLocationDetailRect MergeTextLocationDetailRects(MultipleTextLocation multipleTextLocation, bool saveChanges)
    {
        processingTextLocationDetailList = true;
        var textLocationDetailRect = multipleTextLocation.ConvertToTextLocationDetailRect();

        //create merged text and should be top left
        foreach (var textLocationDetail in multipleTextLocation.TextLocationDetailRects)
        {
            if (textLocationDetail.Guid != textLocationDetailRect.Guid)
            {
                this.TextLocationDetailRects.Remove(textLocationDetail);
            }
        }

        processingTextLocationDetailList = false;
        // Callers that go on to split the result pass false, so the split's own save is the only
        // write.
        if (saveChanges)
        {
            this.SaveStorageFile();
        }

        return textLocationDetailRect;
    }

    /// <summary>
    /// Writes edited table-cell text back onto the entries under the cell. A single entry just
    /// takes the text. Several entries are collapsed into one destination, and the merged result is
    /// split again if it still holds several texts.
    /// </summary>
    public void UpdateTableCellAnnotationChanges(TableCellAnnotation tableCellAnnotation)
    {
        var textLocationDetailRects = tableCellAnnotation.GetCellTextLocationDetailRects();

        if (textLocationDetailRects != null && textLocationDetailRects.Count > 0)
        {
            if (textLocationDetailRects.Count == 1)
            {
                textLocationDetailRects[0].UserModifiedText = tableCellAnnotation.Text;
            }
            else
            {
                // LINQ OrderBy is stable, so the second OrderBy sorts by Row while keeping Left
                // order within each row. The result is the leftmost entry of the top row.
                var textLocationDestinationRectForMerge = textLocationDetailRects.OrderBy(o => o.RectInches.Left).OrderBy(o => o.Row).FirstOrDefault();

                //update the destination rectangle with the text
                textLocationDestinationRectForMerge.UpdateInternalUserModifiedText(tableCellAnnotation.Text);
                //remove the text from the source rectangles before merging, ensures no duplication
                foreach (TextLocationDetailRect textLocationDetailRect in textLocationDetailRects)
                {
                    // The other entries are emptied before the merge so the cell text ends up only
                    // in the destination once they are combined.
                    if (textLocationDetailRect.Guid != textLocationDestinationRectForMerge.Guid)
                    {
                        textLocationDetailRect.UpdateInternalText(string.Empty);
                    }
                }

                var textLocationDetailRectMerged = this.MergeTextLocationDetailRects(textLocationDetailRects, false);
                if (textLocationDetailRectMerged.IsMultiText)
                {
                    // Splitting adds the pieces to the list and saves, which also writes the
                    // changes deferred by the unsaved merge above.
                    this.SplitTextLocationDetailRects(textLocationDetailRectMerged);
                }
                else
                {
                    // Assigns the property to its own value so its setter runs again. This branch
                    // makes no direct SaveStorageFile call.
                    textLocationDetailRectMerged.UserModifiedText = textLocationDetailRectMerged.UserModifiedText;
                }
            }
        }
    }

    /// <summary>
    /// Each split piece except the original, matched by Guid, is added and subscribed. The original
    /// is assumed to stay in the list, and the pieces are cast to TextLocationDetailRect.
    /// </summary>
    public MultipleTextLocation SplitTextLocationDetailRects(ITextLocationDetailRect textLocationDetailRectSplit)
    {
        processingTextLocationDetailList = true;

        var multipleTextLocation = textLocationDetailRectSplit.SplitMultiText();

        foreach (var textLocationDetail in multipleTextLocation.TextLocationDetailRects)
        {
            if (textLocationDetail.Guid != textLocationDetailRectSplit.Guid)
            {
                this.TextLocationDetailRects.Add(textLocationDetail);
                ((TextLocationDetailRect)textLocationDetail).PropertyChanged += this.TextLocationDetailRect_PropertyChanged;
            }
        }

        processingTextLocationDetailList = false;

        this.SaveStorageFile();

        return multipleTextLocation;
    }

    /// <summary>
    /// Creates a user-supplied box: OCR Text is empty and the given text is stored as
    /// UserModifiedText. The append that follows subscribes the box and saves.
    /// </summary>
    public void AddTextLocationDetailRect(RectangleF rect, string text)
    {
        var textLocationDetailRect = new TextLocationDetailRect
        {
            Text = string.Empty,
            UserModifiedText = text,
            RectInches = rect
        };

        this.AppendTextLocationDetailRect(textLocationDetailRect);
    }

    public void AddTextLocationDetailRect(TextLocationDetailRect textLocationDetailRect)
    {

        this.AppendTextLocationDetailRect(textLocationDetailRect);
    }

    public string GetTextFromArea(int pageNumber, RectangleF rect, bool addLineBreaks)
    {
        return Documents.Pdf.PdfUtility.GetText(this.GetTextLocationDetailRects(pageNumber, rect).ToList(), addLineBreaks);
    }

    public string GetTextCurrentPage(bool addLineBreaks)
    {
        return Documents.Pdf.PdfUtility.GetText(this.GetTextLocationDetailRectsCurrentPage(), addLineBreaks);
    }

    public string GetText(int pageNumber, bool addLineBreaks)
    {
        return Documents.Pdf.PdfUtility.GetText(this.GetTextLocationDetailRects(pageNumber), addLineBreaks);
    }

    public string GetText(int pageNumber, bool addLineBreaks, ICollection<RectangleF> rects)
    {
        // A word counts as inside the area when its center point falls in any of the given
        // rectangles.
        return Documents.Pdf.PdfUtility.GetText(this.GetTextLocationDetailRectsWithin(pageNumber, RectTouchPoint.CenterPoint, rects).ToList<ITextLocationDetailRect>(), addLineBreaks);
    }

    public ITextLocationDetailRect GetTextLocationDetailRect(Guid id)
    {
        return this.TextLocationDetailRects.FirstOrDefault(o => o.Guid == id);
    }

    /// <summary>
    /// Looks up one entry for each rectangle, taking the first entry on any page whose box contains
    /// that rectangle's center. Rectangles with no hit add nothing, and two rectangles that hit the
    /// same entry add it twice.
    /// </summary>
    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRect(ICollection<RectangleF> rects)
    {
        List<ITextLocationDetailRect> result = new List<ITextLocationDetailRect>();
        foreach (var rect in rects)
        {
            var textLocationDetailRect = this.TextLocationDetailRects.FirstOrDefault(o => o.RectInches.Contains(rect.Center()));
            if (textLocationDetailRect is not null)
            {
                result.Add(textLocationDetailRect);
            }
        }

        return result;
    }

    /// <summary>
    /// A null annotation gives an empty list. Otherwise the annotation's left, top, width and
    /// height become a single RectangleF search area.
    /// </summary>
    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRectsWithin(PdfAnnotationRectangle pdfAnnotationRectangle, int pageNumber, RectTouchPoint rectTouchPoint)
    {
        var textLocationDetailRects = new List<ITextLocationDetailRect>();
        if (pdfAnnotationRectangle is not null)
        {
            var rect = new RectangleF(pdfAnnotationRectangle.Left, pdfAnnotationRectangle.Top, pdfAnnotationRectangle.Width, pdfAnnotationRectangle.Height);

            textLocationDetailRects = this.GetTextLocationDetailRectsWithin(pageNumber, rectTouchPoint, rect).ToList();
        }

        return textLocationDetailRects;
    }

    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRectsCurrentPage()
    {
        // CurrentPage is read inside the predicate, so it is fetched again for each entry.
        return this.TextLocationDetailRects.Where(o => o.PageNumber == this.CurrentPage).ToList();
    }

    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRects(int pageNumber)
    {
        return this.TextLocationDetailRects.Where(o => o.PageNumber == pageNumber).ToList();
    }

    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRects(int pageNumber, RectangleF rect)
    {
        return this.GetTextLocationDetailRects(pageNumber, new List<RectangleF>() { rect });
    }

    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRects(int pageNumber, ICollection<RectangleF> rects)
    {
        return this.GetTextLocationDetailRectsWithin(pageNumber, RectTouchPoint.CenterPoint, rects);
    }

    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRectsWithin(int pageNumber, RectTouchPoint rectTouchPoint, RectangleF rect)
    {
        return this.GetTextLocationDetailRectsWithin(pageNumber, rectTouchPoint, new List<RectangleF> { rect });
    }

    /// <summary>
    /// AllPoints needs the whole word box within a rect. AnyPoint needs any corner inside. OneSide
    /// needs both corners of one edge inside. CenterPoint needs the word's center inside.
    /// </summary>
    public ICollection<ITextLocationDetailRect> GetTextLocationDetailRectsWithin(int pageNumber, RectTouchPoint rectTouchPoint, ICollection<RectangleF> rects)
    {
        List<ITextLocationDetailRect> result = new List<ITextLocationDetailRect>();
        // Entries are cast to TextLocationDetailRect, so the list must hold only that concrete
        // type. Each corner test checks all rectangles separately, so corners may fall in
        // different rectangles of the set.
        foreach (TextLocationDetailRect textLocationDetailRect in this.TextLocationDetailRects.Where(o => o.PageNumber == pageNumber).ToList())
        {
            switch (rectTouchPoint)
            {
                case RectTouchPoint.AllPoints:
                    if (rects.Any(o => o.Contains(textLocationDetailRect.RectInches)))
                    {
                        result.Add(textLocationDetailRect);
                    }

                    break;
                case RectTouchPoint.AnyPoint:
                    if (rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopLeft())) ||
                        rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomLeft())) ||
                        rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopRight())) ||
                        rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomRight())))
                    {
                        result.Add(textLocationDetailRect);
                    }
                    break;
                case RectTouchPoint.OneSide:
                    // Passes when both ends of any one edge (top, bottom, left or right) are
                    // inside.
                    if (
                        rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopLeft())) && rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopRight()))
                        || (rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomLeft())) && rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomRight())))
                        || (rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopLeft())) && rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomLeft())))
                        || (rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopRight())) && rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomRight())))
                        || (
                            rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopLeft()))
                            && rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomLeft()))
                            && rects.Any(o => o.Contains(textLocationDetailRect.RectInches.TopRight()))
                            && rects.Any(o => o.Contains(textLocationDetailRect.RectInches.BottomRight())))
                    )
                    {
                        result.Add(textLocationDetailRect);
                    }

                    break;
                case RectTouchPoint.CenterPoint:
                    if (rects.Any(o => o.Contains(textLocationDetailRect.RectInches.Center())))
                    {
                        result.Add(textLocationDetailRect);
                    }

                    break;
            }
        }

        return result;
    }

    /// <summary>
    /// Loads the GdPicture text for a page only once. If any entry already has that page number,
    /// the PDF is not asked again. Otherwise the page is selected and its text with coordinates is
    /// read, using "|" as the field separator, and then parsed into entries.
    /// </summary>
    public void AddTextCoord(int pageNumber)
    {
        if (this.TextLocationDetailRects.Any(o => o.PageNumber == pageNumber))
        {
            return;
        }

        gdPicturePDF?.SelectPage(pageNumber);
        string? result = gdPicturePDF?.GetPageTextWithCoords("|");

        if (!string.IsNullOrEmpty(result))
        {
            var textLocationDetailRects = PdfUtility.ConvertTextWithCoords(result, '|', pageNumber).ToList();

            this.AppendTextLocationDetailRect(textLocationDetailRects);
        }
    }

    public void AppendTextLocationDetailRect(ITextLocationDetailRect textLocationDetailRect)
    {
        AppendTextLocationDetailRect(new List<ITextLocationDetailRect> { textLocationDetailRect });
    }

    /// <summary>
    /// A null collection is ignored. Each item is added, cast to TextLocationDetailRect and
    /// subscribed, and the batch is then saved once, not once per item.
    /// </summary>
    public void AppendTextLocationDetailRect(ICollection<ITextLocationDetailRect> textLocationDetailRects)
    {
        if (textLocationDetailRects is not null)
        {
            foreach (TextLocationDetailRect textLocationDetailRect in textLocationDetailRects)
            {
                this.TextLocationDetailRects.Add(textLocationDetailRect);
                textLocationDetailRect.PropertyChanged += this.TextLocationDetailRect_PropertyChanged;
            }

            this.SaveStorageFile();
        }
    }

    /// <summary>
    /// Exports a table annotation as text, with rows separated by CRLF and columns separated by
    /// tabs. Column bounds come from the TableColumn line annotations inside the table. Words are
    /// placed by row and column order and mapped to a column by their rectangle.
    /// </summary>
    public string GetExportText(AnnotationManager annotationManager, Guid tableAnnotationGuid, int pageNumber)
    {
        if (annotationManager is null)
        {
            throw new ArgumentNullException(nameof(annotationManager));
        }

        annotationManager.SelectPage(pageNumber);
        string text = string.Empty;
        // Annotation Guids are stored as strings and parsed for comparison. Any annotation that is
        // not a rectangle returns an empty string, the same as one that is not found.
        var annotation = annotationManager.GetOrderedAnnotations().ToList().FirstOrDefault(o => new Guid(o.Guid) == tableAnnotationGuid);
        if (annotation is null)
        {
            return string.Empty;
        }

        if (annotation is AnnotationRectangle annotationRectangle)
        {
            var pdfAnnotationRectangle = annotationRectangle.ConvertToPdfAnnotation();
            var textLocationDetailRectsFound = this.GetTextLocationDetailRectsWithin(pdfAnnotationRectangle, pageNumber, RectTouchPoint.CenterPoint).ToList();
            var pdfAnnotationLines = GetPdfAnnotationLines(annotationManager, annotation, pageNumber);
            var pdfTableColumns = new List<PdfTableColumn>();

            float leftBound = annotation.LeftBound();
            int columnCount = 1;
            // Lines are taken left to right, and each one closes the current column and opens the
            // next. For example, a table with left 1 and width 6 and lines at 3 and 5 gives
            // columns 1–3, 3–5 and 5–7.
            foreach (var pdfAnnotationLine in pdfAnnotationLines.OrderBy((o) => o.LeftBound()))
            {
                pdfTableColumns.Add(new PdfTableColumn
                {
                    ColumnNumber = columnCount,
                    LeftSide = leftBound,
                    RightSide = pdfAnnotationLine.LeftBound()
                });
                leftBound = pdfAnnotationLine.LeftBound();
                columnCount++;
            }
            pdfTableColumns.Add(new PdfTableColumn
            {
                ColumnNumber = columnCount,
                LeftSide = leftBound,
                RightSide = annotation.LeftBound() + annotation.Width
            });

            int currentRow = 0;
            var currentTableColumn = 0;
            var newRowAdded = false;
            // currentRow starts at 0, so the first real row starts without a line break. A Row
            // value of 0 would not register as a row change.
            foreach (var cell in textLocationDetailRectsFound.OrderBy((o) => o.Row).ThenBy(o => o.Column))
            {
                var assignedColumn = pdfTableColumns.TableColumn(cell.RectInches);

                if (currentRow != cell.Row)
                {
                    if (currentRow != 0)
                    {
                        text += "\r\n";
                    }
                    newRowAdded = true;

                    currentRow = cell.Row;
                }
                else
                {
                    newRowAdded = false;
                }

                if (assignedColumn > -1)
                {
                    // Inside a row, moving from column c to column a adds a − c tabs; for example,
                    // moving from 1 to 3 adds two. At the start of a row no tabs are written, and
                    // words in the same column are appended with nothing between them.
                    if (currentTableColumn != assignedColumn)
                    {
                        if (currentTableColumn != 0 && !newRowAdded)
                        {
                            for (int i = currentTableColumn; i <= assignedColumn - 1; i++)
                            {
                                text += "\t";
                            }
                        }
                        currentTableColumn = assignedColumn;
                    }
                    text += cell.TextDetail;

                }
            }
        }
        return text;
    }

    public ITextLocationDetailRect GetTextLocationDetailRect(int pageNumber, PointF point)
    {
        return this.TextLocationDetailRects.FirstOrDefault(o => o.PageNumber == pageNumber && o.RectInches.Contains(point));
    }

    /// <summary>
    /// The default capture uses 400 dpi with 3 extra pixels around each word, across all pages,
    /// since page 0 means all.
    /// </summary>
    public ICollection<SpellingFixRequest> GenerateSpellFixRequests(string folderPath)
    {
        return this.GenerateSpellFixRequests(folderPath, 400, 3);
    }

    public ICollection<SpellingFixRequest> GenerateSpellFixRequests(string folderPath, int pageNumber)
    {
        return this.GenerateSpellFixRequests(folderPath, 400, 3, pageNumber);
    }

    public ICollection<SpellingFixRequest> GenerateSpellFixRequests(string folderPath, int dpi, int addPixels)
    {
        return this.GenerateSpellFixRequests(folderPath, dpi, addPixels, 0);
    }

    /// <summary>
    /// Moves to the next column in the same row, or else to column 1 of the following row. It
    /// returns null when neither exists.
    /// </summary>
    public ITextLocationDetailRect GetNextText(ITextLocationDetailRect textLocationDetailRect)
    {
        ITextLocationDetailRect nextCoord = this.TextLocationDetailRects.FirstOrDefault(o => o.Row == textLocationDetailRect.Row && o.Column == textLocationDetailRect.Column + 1);

        if (nextCoord is null)
        {
            nextCoord = this.TextLocationDetailRects.FirstOrDefault(o => o.Row == textLocationDetailRect.Row + 1 && o.Column == 1);
        }

        return nextCoord;
    }

    public ITextLocationDetailRect GetPreviousText(ITextLocationDetailRect textLocationDetailRect)
    {
        ITextLocationDetailRect nextCoord = null;
        if (textLocationDetailRect.Column == 1)
        {
            // The nullable Max is null when the previous row has no items, so column 1 of the
            // first row has no previous text.
            int? lastColumn = this.TextLocationDetailRects.Where(o => o.Row == textLocationDetailRect.Row - 1).Max(o => (int?)o.Column);
            nextCoord = this.TextLocationDetailRects.FirstOrDefault(o => o.Row == textLocationDetailRect.Row - 1 && o.Column == lastColumn);
        }
        else
        {
            nextCoord = this.TextLocationDetailRects.FirstOrDefault(o => o.Row == textLocationDetailRect.Row && o.Column == textLocationDetailRect.Column - 1);
        }

        return nextCoord;
    }

    /// <summary>
    /// Collects entries still marked NotCorrect, on all pages when pageNumber is below 1 and
    /// otherwise on one page. Each gets a padded pixel rectangle and a TIFF path. All images are
    /// then exported in a single ExportAreaToTiff call.
    /// </summary>
    public ICollection<SpellingFixRequest> GenerateSpellFixRequests(string folderPath, int dpi, int addPixels, int pageNumber)
    {
        List<SpellingFixRequest> spellingFixRequests = new List<SpellingFixRequest>();
        var textLocationDetailRects = new List<ITextLocationDetailRect>();
        if (pageNumber < 1)
        {
            textLocationDetailRects = this.TextLocationDetailRects.Where(o => o.SpellcheckResult == SpellcheckResult.NotCorrect).ToList();
        }
        else
        {
            textLocationDetailRects = this.TextLocationDetailRects.Where(o => o.PageNumber == pageNumber && o.SpellcheckResult == SpellcheckResult.NotCorrect).ToList();
        }

        foreach (TextLocationDetailRect textLocationDetailRect in textLocationDetailRects)
        {
            //add some additional pixels around text to make more detectable
            var rectPixels = textLocationDetailRect.GetRectanglePixels(dpi, addPixels);

            SpellingFixRequest spellingFixRequest = new SpellingFixRequest
            {
                Text = textLocationDetailRect.Text,
                PageNumber = textLocationDetailRect.PageNumber,
                Rectangle = rectPixels
            };
            // The path is plain string concatenation, so folderPath must already end with a
            // directory separator.
            spellingFixRequest.FileLocation = $"{folderPath}{spellingFixRequest.Id}.tiff";

            spellingFixRequests.Add(spellingFixRequest);
        }

        gdPicturePDF.ExportAreaToTiff(dpi, spellingFixRequests);

        return spellingFixRequests;
    }

    /// <summary>
    /// Correct and Ignore entries are left untouched. Any other entry is reset to NotCorrect with a
    /// score of 0 and no system text, and that includes a word already marked SystemFixed. A new
    /// fix is then applied only if minimumAutoFixScore is positive.
    /// </summary>
    public void AutoFix(int minimumAutoFixScore, TextLocationDetailBase textLocationDetail)
    {
        if (textLocationDetail.SpellcheckResult == SpellcheckResult.Correct || textLocationDetail.SpellcheckResult == SpellcheckResult.Ignore)
        {
            return;
        }

        textLocationDetail.SpellcheckResult = SpellcheckResult.NotCorrect;
        textLocationDetail.AutoFixConfidenceScore = 0;
        textLocationDetail.SystemModifiedText = string.Empty;

        if (minimumAutoFixScore <= 0)
        {
            return;
        }

        // Suggestions below the threshold are dropped and the highest score wins. For example,
        // with a threshold of 60, suggestions scoring 55 and 70 leave only 70, which is applied.
        var possibleSuggestions = Spellchecker.Suggestion(textLocationDetail.TextDetail).Where(o => o.ConfidenceScore >= minimumAutoFixScore).OrderByDescending(o => o.ConfidenceScore).ToList();
        if (possibleSuggestions is not null && possibleSuggestions.Any())
        {
            var suggestion = possibleSuggestions.First();
            textLocationDetail.SpellcheckResult = SpellcheckResult.SystemFixed;
            textLocationDetail.SystemModifiedText = suggestion.Word;
            textLocationDetail.SystemModifiedTextUserDefined = suggestion.UserDefined;
            textLocationDetail.AutoFixConfidenceScore = suggestion.ConfidenceScore;
        }
        else
        {
            // The case-conversion fallback runs only for thresholds of 50 or more, and a fix found
            // this way is recorded with a fixed score of 50. A threshold of 40 with no qualifying
            // suggestion leaves the word NotCorrect.
            if (minimumAutoFixScore >= 50)
            {
                var upperCase = Spelling.Spellchecker.UpperCaseConversion(textLocationDetail.TextDetail);
                if (upperCase != textLocationDetail.TextDetail && Spellchecker.Spell(upperCase) == SpellcheckResult.Correct)
                {
                    textLocationDetail.SpellcheckResult = SpellcheckResult.SystemFixed;
                    textLocationDetail.SystemModifiedText = upperCase;
                    textLocationDetail.SystemModifiedTextUserDefined = false;
                    textLocationDetail.AutoFixConfidenceScore = 50;
                }
            }
        }
    }

    public void AddSuggestion(SpellingSuggestion spellingSuggestion)
    {
        if (this.Spellchecker != null)
        {
            this.Spellchecker.AddSuggestion(spellingSuggestion);
        }
    }

    /// <summary>
    /// An entry that raises a change but is no longer in the list is added back, matched by Guid.
    /// The save that follows does nothing while a batch flag is set.
    /// </summary>
    public void TextLocationDetailRect_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is TextLocationDetailRect textLocationDetailRect)
        {
            if (!TextLocationDetailRects.Any(o => o.Guid == textLocationDetailRect.Guid))
            {
                this.TextLocationDetailRects.Add(textLocationDetailRect);
            }
        }
        this.SaveStorageFile();
    }

    /// <summary>
    /// Groups entries into text rows by their bottom edge and appends each row's lowest bottom to
    /// bottomRows, in ascending order. The gap threshold is a typical text height: the smallest
    /// height of a space entry if any exist, otherwise the median height of one-character entries,
    /// otherwise the median of all entries. An empty input falls through to 0.12 inches.
    /// </summary>
    private static void BottomRowsLogical(ICollection<ITextLocationDetailRect> textLocationDetailRects, List<float> bottomRows)
    {
        double verticalPrecisionGate;
        double rowDeterminationHeight;

        List<ITextLocationDetailRect>? spaceTextLocationDetailRects = textLocationDetailRects.Where(o => o.TextDetail == " ").ToList();
        if (spaceTextLocationDetailRects == null || !spaceTextLocationDetailRects.Any())
        {
            var filter = textLocationDetailRects
                .Where(o => !string.IsNullOrEmpty(o.TextDetail))
                .Where(o => o.TextDetail.Length == 1);

            spaceTextLocationDetailRects = filter.ToList();
            if (spaceTextLocationDetailRects == null || !spaceTextLocationDetailRects.Any())
            {
                spaceTextLocationDetailRects = textLocationDetailRects.ToList();
            }

            if (spaceTextLocationDetailRects == null || spaceTextLocationDetailRects.Any())
            {
                rowDeterminationHeight = spaceTextLocationDetailRects.Median(o => o.RectInches.Height);
            }
            else
            {
                rowDeterminationHeight = 0.12;
            }
        }
        else
        {
            rowDeterminationHeight = spaceTextLocationDetailRects.Min(o => o.RectInches.Height);
        }

        verticalPrecisionGate = rowDeterminationHeight;

        var potentialRows = new List<Tuple<int, List<TextLocationDetailRect>>>();

        List<TextLocationDetailRect> potentialRow = null;
        int potentialRowCount = 1;
        TextLocationDetailRect previousTextLocationDetailRect = null;
        // Entries are sorted by bottom, and a new row begins when an entry's bottom is more than
        // the gate below the previous entry's bottom. For example, with a gate of 0.12, bottoms
        // 1.00, 1.05 and 1.30 give rows ending at 1.05 and 1.30. Each entry is compared with the
        // one just before it, not with the row's first entry, so closely spaced entries can chain
        // into one tall row.
        foreach (TextLocationDetailRect textLocationDetailRect in textLocationDetailRects.Where(o => !string.IsNullOrEmpty(o.TextDetail.Trim())).OrderBy(o => o.RectInches.Bottom).ToList())
        {
            if (previousTextLocationDetailRect != null)
            {
                if (textLocationDetailRect.RectInches.Bottom - verticalPrecisionGate > previousTextLocationDetailRect.RectInches.Bottom)
                {
                    potentialRow = null;
                }
            }

            if (potentialRow == null)
            {
                potentialRow = new List<TextLocationDetailRect>();
                potentialRows.Add(new Tuple<int, List<TextLocationDetailRect>>(potentialRowCount, potentialRow));

                potentialRowCount++;
            }

            potentialRow.Add(textLocationDetailRect);
            previousTextLocationDetailRect = textLocationDetailRect;
        }

        foreach (var potential in potentialRows)
        {
            if (potential.Item2.Any())
            {
                bottomRows.Add(potential.Item2.Max(o => o.RectInches.Bottom));
            }
        }
    }


    /// <summary>
    /// Groups entries into text columns by their left edge and appends each group's smallest left
    /// to leftColumns. Without a space entry the defaults are a 0.05 gate and a 0.12 gap. When a
    /// space exists, its width becomes the gap and the gate becomes twice that width plus 0.02, so
    /// a width of 0.08 gives a gate of 0.18.
    /// </summary>
    private static IList<ITextLocationDetailRect> GetColumnsLogical(IList<ITextLocationDetailRect> textLocationDetailRectsFound, List<float> leftColumns)
    {
        double verticalPrecisionGate = 0.05;
        double columnDeterminationWidth = 0.12;

        textLocationDetailRectsFound = textLocationDetailRectsFound.OrderBy(o => o.RectInches.Left).ToList();

        ITextLocationDetailRect dummySpaceLocation = textLocationDetailRectsFound.FirstOrDefault(o => o.TextDetail == " ");
        if (dummySpaceLocation is not null)
        {
            columnDeterminationWidth = dummySpaceLocation.RectInches.Width;
            verticalPrecisionGate = columnDeterminationWidth * 2 + 0.02;
        }

        var potentialColumns = new List<Tuple<int, List<TextLocationDetailRect>>>();

        List<TextLocationDetailRect> potentialColumn = null;
        int potentialColumnCount = 1;
        TextLocationDetailRect previousTextLocationDetailRect = null;
        foreach (TextLocationDetailRect textLocationDetailRect in textLocationDetailRectsFound.Where(o => o.TextDetail != null).Where(o => !string.IsNullOrEmpty(o.TextDetail.Trim())).OrderBy(o => o.RectInches.Left).ToList())
        {
            if (previousTextLocationDetailRect != null)
            {
                // A new column starts only when both tests pass: the left edge has moved more than
                // the gate, and the gap from the previous entry's right edge is wider than one
                // space. For example, with a previous box from 1.0 to 1.5 and the defaults, a left
                // of 1.7 starts a column, while 1.55 does not.
                if (textLocationDetailRect.RectInches.Left - verticalPrecisionGate > previousTextLocationDetailRect.RectInches.Left)
                {
                    if (textLocationDetailRect.RectInches.Left - columnDeterminationWidth > previousTextLocationDetailRect.RectInches.Right)
                    {
                        potentialColumn = null;
                    }
                }
            }

            if (potentialColumn == null)
            {
                potentialColumn = new List<TextLocationDetailRect>();
                potentialColumns.Add(new Tuple<int, List<TextLocationDetailRect>>(potentialColumnCount, potentialColumn));

                potentialColumnCount++;
            }

            potentialColumn.Add(textLocationDetailRect);
            previousTextLocationDetailRect = textLocationDetailRect;
        }

        foreach (var potential in potentialColumns)
        {
            if (potential.Item2.Any())
            {
                leftColumns.Add(potential.Item2.Min(o => o.RectInches.Left));
            }
        }

        // Returns all the given entries sorted by left, blank ones included.
        return textLocationDetailRectsFound;
    }

    /// <summary>
    /// Selects the page and keeps the TableColumn annotations that lie inside the table annotation.
    /// Each one is cast to AnnotationLine, so that annotation type must be a line.
    /// </summary>
    private static List<AnnotationLine> GetPdfAnnotationLines(AnnotationManager annotationManager, Annotation annotationTable, int pageNumber)
    {
        if (annotationManager is null)
        {
            throw new ArgumentNullException(nameof(annotationManager));
        }

        if (annotationTable is null)
        {
            throw new ArgumentNullException(nameof(annotationTable));
        }

        List<AnnotationLine> pdfLineAnnotations = new List<AnnotationLine>();
        annotationManager.SelectPage(pageNumber);
        var list = annotationManager.GetOrderedAnnotations().ToList();
        foreach (var annotation in list)
        {
            var pdfAnnotationType = annotation.GetPdfAnnotationType();
            if (pdfAnnotationType == PdfAnnotationType.TableColumn)
            {
                if (annotationTable.Contains(annotation))
                {
                    pdfLineAnnotations.Add((AnnotationLine)annotation);
                }
            }
        }

        return pdfLineAnnotations;
    }

    private void SpellcheckList(ICollection<TextLocationDetailBase> textLocationDetails, int minimumAutoFixScore)
    {
        processingTextLocationDetailList = true;
        // Only NotCorrect and NotDone entries are checked. The filter is copied into a list first,
        // so status changes made during the loop do not change which entries are visited.
        foreach (TextLocationDetailBase textLocationDetail in textLocationDetails.Where(o => o.SpellcheckerResultProgrammaticId == SpellcheckResult.NotCorrectProgrammaticId || o.SpellcheckerResultProgrammaticId == SpellcheckResult.NotDoneProgrammaticId).ToList())
        {
            bool processed = false;
            if (textLocationDetail is TextLocationDetailRect textLocationDetailRect)
            {

                // An entry that already has a child link was joined to the next word in an earlier
                // pass, so it is not checked again.
                if (textLocationDetailRect.TextLocationDetailRectChildId.HasValue)
                {
                    processed = true;
                }
                else if (textLocationDetail.TextDetail.EndsWith("-", StringComparison.OrdinalIgnoreCase))
                {
                    var textLocationDetailRectNext = this.GetNextText(textLocationDetailRect);

                    // A trailing hyphen is joined only when the next word is on the following row,
                    // meaning the word was broken at a line end. For example, "infor-" followed by
                    // "mation" becomes "information". TrimEnd removes every trailing hyphen. The
                    // continuation is marked Ignore and linked back to this entry as its parent.
                    if (textLocationDetailRectNext is not null && textLocationDetailRectNext.Row == textLocationDetailRect.Row + 1)
                    {
                        var newText = textLocationDetailRect.TextDetail.TrimEnd('-') + textLocationDetailRectNext.TextDetail;

                        textLocationDetail.SystemModifiedText = newText;
                        textLocationDetailRect.TextLocationDetailRectChildId = textLocationDetailRectNext.Guid;
                        textLocationDetailRectNext.SpellcheckerResultProgrammaticId = SpellcheckResult.IgnoreProgrammaticId;
                        textLocationDetailRectNext.TextLocationDetailRectParentId = textLocationDetailRect.Guid;
                    }
                }
            }

            if (!processed)
            {
                if (Spellchecker.Spell(textLocationDetail.TextDetail) == SpellcheckResult.Correct)
                {
                    textLocationDetail.SpellcheckResult = SpellcheckResult.Correct;
                }
                else
                {
                    this.AutoFix(minimumAutoFixScore, textLocationDetail);
                }
            }
        }

        // The flag is cleared before the single save, because SaveStorageFile skips writing while
        // it is set.
        processingTextLocationDetailList = false;
        this.SaveStorageFile();
    }
}
