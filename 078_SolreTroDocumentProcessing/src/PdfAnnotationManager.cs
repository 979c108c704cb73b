/*
 * Tracks the annotations on a PDF open in a GdPicture AnnotationManager, pairing each live
 * annotation with a serialisable PdfAnnotationBase, its page and its index in LoadedAnnotations,
 * and also keeping table annotations built from a table rectangle, column lines, row lines and
 * cell rectangles. Creation methods select a page, add a rectangle, polygon, sticky note or line,
 * copy a PdfAnnotationShapeOption onto it, convert it and append the pair to the list. Lookup,
 * delete and visibility methods find entries by Guid and push changes back to the live
 * annotations. The manager has one selected page at a time, so most calls select a page before
 * reading or changing annotations, and GetOrderedAnnotations leaves the last page selected. Table
 * deletes cascade from cells to column and row lines, honouring each table's lock flags.
 */
using GdPicture14;
using GdPicture14.Annotations;
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.DocumentProcessing.PdfAnnotation;
using SolreTro.DocumentProcessing.Properties;
using SolreTro.Drawing;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace SolreTro.DocumentProcessing;

public class PdfAnnotationManager : IDisposable
{
    /// <summary>
    /// Prefix for redaction tags: RedactionShapeOption builds the tag as this value, a colon and
    /// the text detail, for example "Redaction:" followed by the found text.
    /// </summary>
    public static readonly string RedactionProgrammaticId = "Redaction";
    /// <summary>
    /// Tag given to page-break rectangles by DefaultPageBreakOption.
    /// </summary>
    public static readonly string PageBreakProgrammaticId = "PageBreak";
    /// <summary>
    /// The GdPicture manager that holds the live annotations and the currently selected page; every
    /// page-based call in the class goes through it, and Dispose disposes it.
    /// </summary>
    internal AnnotationManager annotationManager;

    internal GdPicturePDF pdf;

    /// <summary>
    /// Color.FromArgb rebuilds Black's ARGB components as an unnamed colour, so ToArgb() matches
    /// Color.Black but Color's equality, which also compares known-colour state, reports them as
    /// different. The next three fields do the same for Blue, Green and GreenYellow.
    /// </summary>
    internal readonly Color blackColor = Color.FromArgb(Color.Black.A,
        Color.Black.R,
        Color.Black.G,
        Color.Black.B);

    internal readonly Color blueColor = Color.FromArgb(Color.Blue.A,
        Color.Blue.R,
        Color.Blue.G,
        Color.Blue.B);

    internal readonly Color greenColor = Color.FromArgb(Color.Green.A,
        Color.Green.R,
        Color.Green.G,
        Color.Green.B);

    internal readonly Color greenYellowColor = Color.FromArgb(Color.GreenYellow.A,
        Color.GreenYellow.R,
        Color.GreenYellow.G,
        Color.GreenYellow.B);

    /// <summary>
    /// Starts with empty annotation and table lists and no active table, cell, row or column; the
    /// AnnotationManager stays unset with this constructor.
    /// </summary>
    internal PdfAnnotationManager()
    {
        ResetPdfAnnotationManager();
    }

    /// <summary>
    /// Wraps an existing AnnotationManager and resets the tracking lists, so entries from any
    /// earlier use are not carried over.
    /// </summary>
    internal PdfAnnotationManager(AnnotationManager annotationManager)
    {
        this.annotationManager = annotationManager;
        ResetPdfAnnotationManager();
    }

    /// <summary>
    /// Empty unless a table is active. With an active table and an active cell at row 2, column 3,
    /// the result is "Active: Table Annotation : Cell2-3".
    /// </summary>
    public string Status
    {
        get
        {
            var results = string.Empty;

            if (ActiveTableAnnotation != null)
            {
                results = @"Active: Table Annotation";
                if (ActiveTableCellAnnotation != null)
                    results = $@"{results} : Cell{ActiveTableCellAnnotation.Row}-{ActiveTableCellAnnotation.Column}";
            }

            return results;
        }
    }

    internal AnnotationManager AnnotationManager => annotationManager;

    /// <summary>
    /// Depends on each tracked entry's own RedactionAnnotation flag, not on the live annotations.
    /// </summary>
    internal bool AnyRedactedAnnotations => LoadedAnnotations.Any(o => o.RedactionAnnotation);

    /// <summary>
    /// Reads Visible from the live annotation rather than the entry's Visible flag, and skips
    /// entries without a live annotation, so an empty list gives false here and in
    /// AnyVisibleAnnotations.
    /// </summary>
    internal bool AnyHiddenAnnotations => LoadedAnnotations.Where(o => o.Annotation != null)
        .Any(o => !o.Annotation.Visible);

    internal bool AnyVisibleAnnotations => LoadedAnnotations.Where(o => o.Annotation != null)
        .Any(o => o.Annotation.Visible);

    internal bool AnyTableAnnotations => TableAnnotations.Any();

    /// <summary>
    /// Set when a column or row line is added to or removed from a table, and cleared when its
    /// table is deleted.
    /// </summary>
    internal TableAnnotation ActiveTableAnnotation { get; set; }

    internal TableCellAnnotation ActiveTableCellAnnotation { get; set; }

    internal Annotation SelectedAnnotation { get; set; }

    /// <summary>
    /// -1 means no active column; ResetPdfAnnotationManager sets both this and the row number to
    /// -1.
    /// </summary>
    internal int ActiveTableAnnotationColumnNumber { get; set; }

    /// <summary>
    /// Null when no table is active; otherwise the table resolves the column for the stored number.
    /// </summary>
    internal TableColumnAnnotation ActiveTableAnnotationColumn => ActiveTableAnnotation?.GetTableColumnAnnotation(
        ActiveTableAnnotationColumnNumber);

    internal int ActiveTableAnnotationRowNumber { get; set; }

    /// <summary>
    /// The tracking list: each entry pairs a live annotation with its PdfAnnotationBase, page and
    /// index. Most lookups, deletes and visibility changes go through it, so annotations added
    /// directly on the AnnotationManager are invisible to them.
    /// </summary>
    internal IList<PdfLoadedAnnotation> LoadedAnnotations { get; set; }

    /// <summary>
    /// Table annotations known to the manager; each holds its table rectangle plus column, row and
    /// cell annotations for one page.
    /// </summary>
    internal IList<TableAnnotation> TableAnnotations { get; set; }

    private bool AnyPageBreaks => LoadedAnnotations.Any(o => o.PdfAnnotationType == PdfAnnotationType.PageBreak);

    private bool DrawNoColumns { get; set; }

    private bool DrawNoRows { get; set; }

    private PdfBankStatementPart BankStatementPartSetFirstRow { get; set; }

    private PdfBankStatementPart BankStatementPartSetFirstColumn { get; set; }

    private TableColumnSetting TableColumnSettingSetFirstColumn { get; set; }

    private PdfAnnotationType DrawPdfAnnotationType { get; set; }

    /// <summary>
    /// Builds the companion path from directory, file name without extension and ".xmp"; for
    /// example a path ending in "docs\report.pdf" becomes one ending in "docs\report.xmp".
    /// </summary>
    public static string GetCompanionFile(string fileName)
    {
        var directoryName = Path.GetDirectoryName(fileName);
        var fileWithoutExtension = Path.GetFileNameWithoutExtension(fileName);
        return directoryName + "\\" + fileWithoutExtension + ".xmp";
    }

    public void SelectPage(int pageNumber)
    {
        AnnotationManager?.SelectPage(pageNumber);
    }

    public bool AnyTableAnnotationsOnPage(int pageNumber)
    {
        return TableAnnotations.Any(o => o.PageNumber == pageNumber);
    }

    /// <summary>
    /// Counts annotations on whatever page the manager has selected at the moment, and returns 0
    /// when no manager is set.
    /// </summary>
    public int AnnotationCount()
    {
        return AnnotationManager?.GetAnnotationCount() ?? 0;
    }

    /// <summary>
    /// Selects the page first, so the count is for that page, and leaves that page selected for
    /// later calls.
    /// </summary>
    public int AnnotationCount(int pageNumber)
    {
        AnnotationManager.SelectPage(pageNumber);
        return AnnotationManager?.GetAnnotationCount() ?? 0;
    }

    /// <summary>
    /// Selects the page, adds the rectangle and returns it only when the manager reports OK;
    /// otherwise returns null. The rectangle is not added to LoadedAnnotations here.
    /// </summary>
    internal AnnotationRectangle AddRectangleAnnot(Color borderColor,
        Color backColor,
        float left,
        float top,
        float width,
        float height,
        int pageNumber)
    {
        AnnotationManager.SelectPage(pageNumber);
        var annotationRectangle = AnnotationManager.AddRectangleAnnot(borderColor, backColor, left, top, width, height);
        return AnnotationManager.GetStat() == GdPictureStatus.OK ? annotationRectangle : null;
    }

    /// <summary>
    /// Deletes a live annotation by Guid on one page without touching LoadedAnnotations; returns
    /// true only when the manager reports OK for the delete.
    /// </summary>
    public bool DeleteAnnotation(int pageNumber, Guid id)
    {
        AnnotationManager.SelectPage(pageNumber);
        var annotations = AnnotationManager.GetOrderedAnnotations();
        if (annotations != null)
        {
            // The live Guid string is parsed into a Guid, so the match does not depend on the
            // string's letter case.
            var annotation = annotations.ToList().FirstOrDefault(o => new Guid(o.Guid) == id);
            // The index is looked up just before deleting, so earlier deletions that shifted
            // indices on the page do not matter.
            var deleteAnnotationStat = AnnotationManager.GetAnnotationIdx(annotation);
            if (AnnotationManager.DeleteAnnotation(deleteAnnotationStat) == GdPictureStatus.OK) return true;
        }

        return false;
    }

    /// <summary>
    /// Deletes the first page-break entry on the page through the tracked delete path; a page with
    /// no tracked page break returns false.
    /// </summary>
    public bool DeletePageBreak(int pageNumber)
    {
        var pdfLoadedAnnotation =
            LoadedAnnotations.FirstOrDefault(o => o.Page == pageNumber && o.PdfAnnotationType == PdfAnnotationType.PageBreak);

        return DeleteAnnotation(pdfLoadedAnnotation);
    }

    /// <summary>
    /// Returns false when no tracked entry on that page holds the annotation now at that index;
    /// otherwise marks the entry hidden and lets SetInternalVisibility copy the flag to the live
    /// annotation.
    /// </summary>
    public bool HideAnnotation(int pageNumber, int index)
    {
        // The index is the live one on the page, so the entry is found by that annotation's Guid;
        // deletions shift the stored indices.
        AnnotationManager.SelectPage(pageNumber);
        var guid = AnnotationManager.GetAnnotationFromIdx(index)?.Guid;
        var pdfLoadedAnnotation = LoadedAnnotations.FirstOrDefault(o => o.Page == pageNumber && o.Annotation != null && o.Annotation.Guid == guid);
        if (pdfLoadedAnnotation != null)
        {
            pdfLoadedAnnotation.Visible = false;
            SetInternalVisibility(pdfLoadedAnnotation);
            return true;
        }

        return false;
    }

    public bool HasPageBreak(int pageNumber)
    {
        return LoadedAnnotations.Any(o => o.Page == pageNumber && o.PdfAnnotationType == PdfAnnotationType.PageBreak);
    }

    /// <summary>
    /// Returns each page that has a tracked page break once, in the order first seen; entries on
    /// pages 3, 1 and 3 give 3 then 1.
    /// </summary>
    public IEnumerable<int> DefinedPageBreaks()
    {
        var pageBreaks = new List<int>();

        LoadedAnnotations.Where(o => o.PdfAnnotationType == PdfAnnotationType.PageBreak)
            .ToList()
            .ForEach(o => pageBreaks.Add(o.Page));

        pageBreaks = pageBreaks.Distinct().ToList();

        return pageBreaks;
    }

    /// <summary>
    /// Re-links each entry to its live annotation across all pages before asking it whether it
    /// changed. An annotation deleted from the document is not found, so the entry's Annotation
    /// becomes null and IsChanged sees that.
    /// </summary>
    public IList<PdfAnnotationModified> AnnotationModifieds()
    {
        var results = new List<PdfAnnotationModified>();
        // GetOrderedAnnotations walks every page, so the selected page afterwards is the last one.
        var annotations = GetOrderedAnnotations().ToList();
        foreach (var loadedAnnotation in LoadedAnnotations)
        {
            // Entries that already had no live annotation are left as they are.
            if (loadedAnnotation.Annotation != null)
                loadedAnnotation.Annotation =
                    annotations.FirstOrDefault(o => o.Guid == loadedAnnotation.Annotation.Guid);

            if (loadedAnnotation.IsChanged()) results.Add(loadedAnnotation.GetAnnotationModified());
        }

        return results;
    }

    /// <summary>
    /// Default highlight look: yellow fill at 25% opacity with a thin black border, fully editable.
    /// A null text detail gives an empty tag.
    /// </summary>
    internal static PdfAnnotationShapeOption DefaultShapeOption(TextLocationDetailBase textLocationDetailBase)
    {
        return new PdfAnnotationShapeOption
        {
            Tag = textLocationDetailBase.TextDetail ?? "",
            Fill = true,
            FillColor = Color.Yellow,
            Visible = true,
            PreventBurning = false,
            Printable = true,
            Opacity = 0.25F,
            StrokeColor = Color.Black,
            Stroke = true,
            BorderWidth = 0.005F,
            Zorder = 1,
            CanSelect = true,
            CanDelete = true,
            CanResize = true,
            CanMove = true,
            CanEdit = true
        };
    }

    /// <summary>
    /// Page breaks are opaque blue, drawn above most shapes with Zorder 3, and can be selected or
    /// deleted but not moved, resized or edited; the tag marks them as page breaks.
    /// </summary>
    internal static PdfAnnotationShapeOption DefaultPageBreakOption()
    {
        return new PdfAnnotationShapeOption
        {
            Tag = PageBreakProgrammaticId,
            Fill = true,
            FillColor = Color.Blue,
            Visible = true,
            PreventBurning = false,
            Printable = true,
            Opacity = 1F,
            StrokeColor = Color.Black,
            Stroke = true,
            BorderWidth = 0.005F,
            Zorder = 3,
            CanSelect = true,
            CanDelete = true,
            CanResize = false,
            CanMove = false,
            CanEdit = false
        };
    }

    /// <summary>
    /// Highlighter shapes are filled, opaque, not printable and kept out of burning, and cannot be
    /// selected or changed by the user.
    /// </summary>
    internal static PdfAnnotationShapeOption DefaultHighlighterOption(Color color)
    {
        return new PdfAnnotationShapeOption
        {
            Fill = true,
            FillColor = color,
            Visible = true,
            PreventBurning = true,
            Printable = false,
            Opacity = 1F,
            Zorder = 3,
            CanSelect = false,
            CanDelete = false,
            CanResize = false,
            CanMove = false,
            CanEdit = false
        };
    }

    /// <summary>
    /// Default line look for table column and row lines: a GreenYellow stroke that can be moved and
    /// deleted but not resized or edited.
    /// </summary>
    internal static PdfAnnotationShapeOption DefaultLineOption()
    {
        return new PdfAnnotationShapeOption
        {
            StrokeColor = Color.GreenYellow,
            BorderWidth = 0.015F,
            Visible = true,
            PreventBurning = false,
            Printable = true,
            Zorder = 2,
            CanSelect = true,
            CanDelete = true,
            CanResize = false,
            CanMove = true,
            CanEdit = false,
            Opacity = 1F
        };
    }

    /// <summary>
    /// Spelling-error lines are red, dashed, non-printable and locked; the tag joins the
    /// SpellingError type name and the Guid with a pipe, giving the type text, a "|" and the
    /// hyphenated Guid.
    /// </summary>
    internal static PdfAnnotationShapeOption SpellingErrorLineOption(Guid id)
    {
        return new PdfAnnotationShapeOption
        {
            StrokeColor = Color.Red,
            BorderWidth = 0.015F,
            Visible = true,
            PreventBurning = true,
            Tag = $"{PdfAnnotationType.SpellingError}|{id}",
            Printable = false,
            Zorder = 20,
            CanSelect = false,
            CanDelete = false,
            CanResize = false,
            CanMove = false,
            CanEdit = false,
            Opacity = 1F,
            DashStyle = DashStyle.SolidDash,
            LineCap = LineCap.DiamondAnchor
        };
    }

    /// <summary>
    /// Marks an existing rectangle as an extraction area by setting its tag to the Extraction type
    /// name.
    /// </summary>
    internal static void AddExtractionAnnotation(AnnotationRectangle annotationRectangle)
    {
        annotationRectangle.Tag = PdfAnnotationType.Extraction.ToString();
    }

    /// <summary>
    /// Redaction shapes are opaque black with Zorder 0, so other annotations draw above them. A
    /// null text detail leaves just the prefix and colon as the tag.
    /// </summary>
    internal static PdfAnnotationShapeOption RedactionShapeOption(TextLocationDetailBase textLocationDetailBase)
    {
        return new PdfAnnotationShapeOption
        {
            Tag = RedactionProgrammaticId + ":" + textLocationDetailBase.TextDetail,
            Fill = true,
            FillColor = Color.Black,
            Visible = true,
            PreventBurning = false,
            Printable = true,
            Opacity = 1F,
            StrokeColor = Color.Black,
            Zorder = 0,
            CanSelect = true,
            CanDelete = true,
            CanResize = true,
            CanMove = true,
            CanEdit = true
        };
    }

    /// <summary>
    /// Searches every page, comparing the live Guid string with id.ToString(), which is the
    /// lowercase hyphenated form; other lookups here parse the string into a Guid instead.
    /// </summary>
    internal Annotation GetAnnotation(Guid id)
    {
        return GetOrderedAnnotations().FirstOrDefault(o => o.Guid == id.ToString());
    }

    /// <summary>
    /// Attaches a new column or row line to the first table on that page that accepts it. When no
    /// table accepts the line, nothing is tracked or attached and null is returned.
    /// </summary>
    internal TableAnnotation AddTableRowColumnAnnotation(AnnotationLine annotationTableLine, int pageNumber)
    {
        var tableAnnotation = TableAnnotations
            .Where(o => o.PageNumber == pageNumber)
            .FirstOrDefault(o => o.AnnotationLinkWithinTable(annotationTableLine));
        if (tableAnnotation != null)
        {
            var pdfAnnotationLine = annotationTableLine.ConvertToPdfAnnotation();
            // The line must be in LoadedAnnotations before AddTableColumnAnnotation or
            // AddTableRowAnnotation runs, because both look the entry up by the converted line's
            // Guid.
            AppendToList(annotationTableLine, pdfAnnotationLine, tableAnnotation.PageNumber);

            var pdfAnnotationType = annotationTableLine.GetPdfAnnotationType();
            if (pdfAnnotationType == PdfAnnotationType.TableColumn)
            {
                AddTableColumnAnnotation(tableAnnotation, pdfAnnotationLine);
                // Renumbering after the add keeps the table's column numbers in step with the new
                // column.
                tableAnnotation.RenumberColumns();
            }

            if (pdfAnnotationType == PdfAnnotationType.TableRow)
            {
                AddTableRowAnnotation(tableAnnotation, pdfAnnotationLine);
                tableAnnotation.RenumberRows();
            }

            // The table that received the line becomes the active table, so Status and the active
            // column or row refer to it.
            ActiveTableAnnotation = tableAnnotation;
        }

        return tableAnnotation;
    }

    /// <summary>
    /// Lock flags are cleared first so the column and row deletes below are not skipped. The
    /// table's own rectangle is not deleted here; DeleteAnnotation removes it afterwards when it
    /// comes from that path.
    /// </summary>
    internal void DeleteTableAnnotation(TableAnnotation tableAnnotation)
    {
        tableAnnotation.LockColumns = false;
        tableAnnotation.LockRows = false;
        DeleteTableAnnotationCells(tableAnnotation);
        DeleteTableAnnotationRowsColumns(tableAnnotation);
        TableAnnotations.Remove(tableAnnotation);
    }

    /// <summary>
    /// Deletes each cell's rectangle and format-error annotation from the table's page, working
    /// from one snapshot of the page's annotations.
    /// </summary>
    internal void DeleteTableAnnotationCells(TableAnnotation tableAnnotation)
    {
        AnnotationManager.SelectPage(tableAnnotation.PageNumber);
        var annotations = AnnotationManager.GetOrderedAnnotations();
        if (annotations != null)
        {
            var allAnnotations = annotations.ToList();
            // Each annotation is matched by Guid and its index looked up just before deleting, so
            // earlier deletions in the loop that shift indices do not cause the wrong annotation
            // to be removed.
            foreach (var tableCellAnnotation in tableAnnotation.TableCellAnnotations)
            {
                if (tableCellAnnotation.AnnotationRectangle != null)
                {
                    var annotation = allAnnotations.FirstOrDefault(o =>
                        o.GetGuid() == tableCellAnnotation.AnnotationRectangle.Guid);
                    if (annotation != null)
                    {
                        var deleteAnnotationStat = AnnotationManager.GetAnnotationIdx(annotation);
                        AnnotationManager.DeleteAnnotation(deleteAnnotationStat);
                    }
                }

                if (tableCellAnnotation.AnnotationFormatError != null)
                {
                    var annotation =
                        allAnnotations.FirstOrDefault(o => o.Guid == tableCellAnnotation.AnnotationFormatError.Guid);
                    if (annotation != null)
                    {
                        var deleteAnnotationStat = AnnotationManager.GetAnnotationIdx(annotation);
                        AnnotationManager.DeleteAnnotation(deleteAnnotationStat);
                    }
                }
            }

            // Cells are reset only when the page's annotations could be read; otherwise the cell
            // list is left as it was.
            tableAnnotation.ResetTableCellAnnotation();
        }

        annotations = AnnotationManager.GetOrderedAnnotations();
    }

    /// <summary>
    /// Columns are deleted before rows; each step removes the cells first.
    /// </summary>
    internal void DeleteTableAnnotationRowsColumns(TableAnnotation tableAnnotation)
    {
        DeleteTableAnnotationColumns(tableAnnotation);
        DeleteTableAnnotationRows(tableAnnotation);
    }

    /// <summary>
    /// Cells always go, because they depend on the columns; the column lines and list are kept when
    /// the table's columns are locked.
    /// </summary>
    internal void DeleteTableAnnotationColumns(TableAnnotation tableAnnotation)
    {
        DeleteTableAnnotationCells(tableAnnotation);
        if (!tableAnnotation.LockColumns)
        {
            AnnotationManager.SelectPage(tableAnnotation.PageNumber);
            var annotations = AnnotationManager.GetOrderedAnnotations();
            if (annotations != null)
            {
                var allAnnotations = annotations.ToList();
                foreach (var tableColumnAnnotation in tableAnnotation.TableColumnAnnotations)
                    if (tableColumnAnnotation.AnnotationLine != null)
                    {
                        var annotation = allAnnotations.FirstOrDefault(o =>
                            o.Guid == tableColumnAnnotation.AnnotationLine.Guid);
                        if (annotation != null)
                        {
                            var deleteAnnotationStat = AnnotationManager.GetAnnotationIdx(annotation);
                            AnnotationManager.DeleteAnnotation(deleteAnnotationStat);
                        }
                    }
            }

            // The list is replaced rather than cleared, so any caller still holding the old list
            // keeps its contents.
            tableAnnotation.TableColumnAnnotations = new List<TableColumnAnnotation>();
        }
    }

    /// <summary>
    /// Same as the column delete, but for row lines and the LockRows flag.
    /// </summary>
    internal void DeleteTableAnnotationRows(TableAnnotation tableAnnotation)
    {
        DeleteTableAnnotationCells(tableAnnotation);

        if (!tableAnnotation.LockRows)
        {
            AnnotationManager.SelectPage(tableAnnotation.PageNumber);
            var annotations = AnnotationManager.GetOrderedAnnotations();
            if (annotations != null)
            {
                var allAnnotations = annotations.ToList();
                foreach (var tableRowAnnotation in tableAnnotation.TableRowAnnotations)
                    if (tableRowAnnotation.AnnotationLine != null)
                    {
                        var annotation = allAnnotations.FirstOrDefault(o =>
                            o.Guid == tableRowAnnotation.AnnotationLine.Guid);
                        if (annotation != null)
                        {
                            var deleteAnnotationStat = AnnotationManager.GetAnnotationIdx(annotation);
                            AnnotationManager.DeleteAnnotation(deleteAnnotationStat);
                        }
                    }
            }

            tableAnnotation.TableRowAnnotations = new List<TableRowAnnotation>();
        }
    }

    /// <summary>
    /// Finds the owning table by matching the annotation's Guid first against table rectangles,
    /// then column lines, then row lines; null when none matches.
    /// </summary>
    internal TableAnnotation GetTableAnnotation(Annotation annotation)
    {
        var result = TableAnnotations.FirstOrDefault(o => o.AnnotationRectangleTable.Guid == annotation.Guid);
        if (result == null)
            result = TableAnnotations.FirstOrDefault(o => o.TableColumnAnnotations.Any(x =>
                x.AnnotationLine.Guid == annotation.Guid));

        if (result == null)
            result = TableAnnotations.FirstOrDefault(o =>
                o.TableRowAnnotations.Any(x => x.AnnotationLine.Guid == annotation.Guid));

        return result;
    }

    /// <summary>
    /// Throws for an empty Guid. Matches on the entry's stored or current base Guid first, then
    /// falls back to the live annotation's Guid.
    /// </summary>
    internal PdfLoadedAnnotation GetPdfLoadedAnnotation(Guid guid)
    {
        if (guid == Guid.Empty) throw new ArgumentOutOfRangeException(nameof(guid));
        // Refreshing first rebuilds the entry's AnnotationBase from the live annotation, so the
        // returned entry reflects the current state.
        RefreshLoadedAnnotation(guid);
        var pdfLoadedAnnotation =
            LoadedAnnotations.FirstOrDefault(o => o.AnnotationBase.StoredGuid == guid || o.AnnotationBase.Guid == guid);
        if (pdfLoadedAnnotation != null) return pdfLoadedAnnotation;
        pdfLoadedAnnotation = LoadedAnnotations.FirstOrDefault(o => o.Annotation != null && new Guid(o.Annotation.Guid) == guid);
        return pdfLoadedAnnotation;
    }

    /// <summary>
    /// Matches on the index recorded when the entry was added, after refreshing the entry at that
    /// page and index.
    /// </summary>
    internal PdfLoadedAnnotation GetPdfLoadedAnnotation(int pageNumber, int index)
    {
        RefreshLoadedAnnotation(pageNumber, index);
        return LoadedAnnotations.FirstOrDefault(o => o.Page == pageNumber && o.Index == index);
    }

    /// <summary>
    /// Resolves the Guid to a tracked entry; an untracked annotation gives null and therefore
    /// false.
    /// </summary>
    internal bool DeleteAnnotation(Guid guid)
    {
        return DeleteAnnotation(GetPdfLoadedAnnotation(guid));
    }

    /// <summary>
    /// Cascades table bookkeeping by annotation type, then deletes the live annotation and drops
    /// the entry from LoadedAnnotations when it has no StoredGuid.
    /// </summary>
    internal bool DeleteAnnotation(PdfLoadedAnnotation pdfLoadedAnnotation)
    {
        if (pdfLoadedAnnotation != null)
        {
            if (pdfLoadedAnnotation.Annotation != null)
            {
                // Deleting a table rectangle removes its cells, lines and the table itself; the
                // rectangle is deleted in the common step below.
                if (pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == PdfAnnotationType.Table)
                {
                    var tableAnnotation =
                        TableAnnotations.FirstOrDefault(o =>
                            o.AnnotationRectangleTable.Guid == pdfLoadedAnnotation.Annotation.Guid);
                    if (tableAnnotation != null)
                    {
                        DeleteTableAnnotation(tableAnnotation);
                        ActiveTableAnnotation = null;
                    }
                }

                // A column line is removed from the first table holding it and that table's
                // columns are renumbered; the line itself is deleted in the common step below.
                if (pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == PdfAnnotationType.TableColumn)
                    foreach (var tableAnnotation in TableAnnotations)
                    {
                        var tableColumnAnnotation = tableAnnotation.TableColumnAnnotations.FirstOrDefault(o =>
                            o.AnnotationLine.Guid == pdfLoadedAnnotation.Annotation.Guid);
                        if (tableColumnAnnotation != null)
                        {
                            tableAnnotation.TableColumnAnnotations.Remove(tableColumnAnnotation);
                            tableAnnotation.RenumberColumns();
                            ActiveTableAnnotation = tableAnnotation;
                            break;
                        }
                    }

                // Same handling as columns, for row lines.
                if (pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == PdfAnnotationType.TableRow)
                    foreach (var tableAnnotation in TableAnnotations)
                    {
                        var tableRowAnnotation = tableAnnotation.TableRowAnnotations.FirstOrDefault(o =>
                            o.AnnotationLine.Guid == pdfLoadedAnnotation.Annotation.Guid);
                        if (tableRowAnnotation != null)
                        {
                            tableAnnotation.TableRowAnnotations.Remove(tableRowAnnotation);
                            tableAnnotation.RenumberRows();
                            ActiveTableAnnotation = tableAnnotation;
                            break;
                        }
                    }
            }

            // An entry whose Annotation is null has no live annotation left to delete, so false
            // is returned.
            if (pdfLoadedAnnotation.Annotation == null) return false;
            // Deletes by the live Guid on the entry's page, so a stale stored index is not used.
            var result = DeleteAnnotation(pdfLoadedAnnotation.Page, new Guid(pdfLoadedAnnotation.Annotation.Guid));
            // Entries with a StoredGuid stay in the list after deletion; AnnotationModifieds then
            // finds no live annotation for them and sets their Annotation to null.
            if (result && pdfLoadedAnnotation.AnnotationBase.StoredGuid == Guid.Empty)
                LoadedAnnotations.Remove(pdfLoadedAnnotation);
            return result;
        }

        return false;
    }

    /// <summary>
    /// Adds the polygon on the page that is currently selected; callers select the page first.
    /// </summary>
    internal AnnotationPolygon AddPolygonAnnot(Color borderColor, Color backColor, PointF[] points)
    {
        return AnnotationManager.AddPolygonAnnot(borderColor, backColor, points);
    }

    /// <summary>
    /// Collects annotations from every page, from page 1 to PageCount. With three pages it selects
    /// 1, 2 and 3 in turn and leaves page 3 selected, so callers that need a page must select it
    /// again.
    /// </summary>
    internal IList<Annotation> GetOrderedAnnotations()
    {
        var results = new List<Annotation>();
        for (var i = 1; i < AnnotationManager.PageCount + 1; i++)
        {
            AnnotationManager.SelectPage(i);
            if (AnnotationManager.GetOrderedAnnotations() != null)
                foreach (var annotation in AnnotationManager.GetOrderedAnnotations())
                    results.Add(annotation);
        }

        return results;
    }

    /// <summary>
    /// Changes only the live annotation's CanMove, not the entry's AnnotationBase; an unknown Guid
    /// does nothing, and an empty Guid throws.
    /// </summary>
    public void CanMoveAnnotation(Guid guid, bool canMove)
    {
        var loadedAnnotation = RefreshLoadedAnnotation(guid);
        if (loadedAnnotation?.Annotation != null) loadedAnnotation.Annotation.CanMove = canMove;
    }

    /// <summary>
    /// Same as CanMoveAnnotation, for CanSelect.
    /// </summary>
    public void CanSelectAnnotation(Guid guid, bool canSelect)
    {
        var loadedAnnotation = RefreshLoadedAnnotation(guid);
        if (loadedAnnotation?.Annotation != null) loadedAnnotation.Annotation.CanSelect = canSelect;
    }

    /// <summary>
    /// Finds the tracked entry for the Guid and re-reads it from its page, rebuilding
    /// AnnotationBase and relinking Annotation. Returns null when no entry matches; an entry whose
    /// live annotation is gone is returned unchanged.
    /// </summary>
    public PdfLoadedAnnotation RefreshLoadedAnnotation(Guid guid)
    {
        if (guid == Guid.Empty) throw new ArgumentOutOfRangeException(nameof(guid));

        var loadedAnnotation =
            LoadedAnnotations.FirstOrDefault(o => o.AnnotationBase.StoredGuid == guid || o.AnnotationBase.Guid == guid);
        if (loadedAnnotation == null)
        {
            // This is the fallback match on the live annotation's Guid. Entries with a null
            // Annotation are skipped.
            loadedAnnotation = LoadedAnnotations.FirstOrDefault(o => o.Annotation != null && new Guid(o.Annotation.Guid) == guid);
            if (loadedAnnotation == null) return loadedAnnotation;
        }

        // The entry's page is selected before reading, since the manager only lists the selected
        // page's annotations.
        AnnotationManager.SelectPage(loadedAnnotation.Page);
        var annotations = AnnotationManager.GetOrderedAnnotations();
        if (annotations != null)
        {
            var annotation = annotations.ToList()
                .FirstOrDefault(o => o.Guid == loadedAnnotation.Annotation?.Guid);
            if (annotation != null)
            {
                // The StoredGuid survives the rebuild, or is empty when the entry had none.
                loadedAnnotation.AnnotationBase =
                    annotation.ConvertToAnnotation(loadedAnnotation.AnnotationBase?.StoredGuid ?? Guid.Empty);
                // The rebuilt base takes the Guid the caller searched with, so a later lookup with
                // the same Guid matches on AnnotationBase.Guid.
                loadedAnnotation.AnnotationBase.Guid = guid;
                loadedAnnotation.Annotation = annotation;
            }
        }

        return loadedAnnotation;
    }

    /// <summary>
    /// Creates a new column slot on the table and attaches the tracked live line to it; the entry
    /// must already be in LoadedAnnotations and hold an AnnotationLine, or the cast fails.
    /// Renumbering is left to the caller.
    /// </summary>
    internal void AddTableColumnAnnotation(TableAnnotation tableAnnotation,
        PdfAnnotationLine pdfAnnotationLine)
    {
        var tableColumnAnnotation = tableAnnotation.CreateTableColumnAnnotation();
        var pdfLoadedAnnotation = GetPdfLoadedAnnotation(pdfAnnotationLine.Guid);
        tableColumnAnnotation.AnnotationLine = (AnnotationLine)pdfLoadedAnnotation.Annotation;
    }

    /// <summary>
    /// Same as AddTableColumnAnnotation, for rows.
    /// </summary>
    internal void AddTableRowAnnotation(TableAnnotation tableAnnotation,
        PdfAnnotationLine pdfAnnotationLine)
    {
        var tableRowAnnotation = tableAnnotation.CreateTableRowAnnotation();
        var pdfLoadedAnnotation = GetPdfLoadedAnnotation(pdfAnnotationLine.Guid);
        tableRowAnnotation.AnnotationLine = (AnnotationLine)pdfLoadedAnnotation.Annotation;
    }

    /// <summary>
    /// Returns the XML of one annotation on a page, found by Guid; an empty string comes back when
    /// the page cannot be selected or the annotation is not on it.
    /// </summary>
    internal string GetAnnotationXML(Annotation annotation, int pageNumber)
    {
        if (AnnotationManager.SelectPage(pageNumber) != GdPictureStatus.OK) return string.Empty;
        var annotations = AnnotationManager.GetOrderedAnnotations();
        if (annotations != null)
        {
            var tempAnnotation = annotations.ToList()
                .FirstOrDefault(o => o.Guid == annotation.Guid);
            var result = AnnotationManager.GetAnnotationIdx(tempAnnotation);
            // GetAnnotationIdx returns -1 for an annotation not found, so only a real index
            // reaches GetAnnotationXML.
            if (result > -1) return AnnotationManager.GetAnnotationXML(result);
        }

        return string.Empty;
    }

    /// <summary>
    /// Rebuilds the AnnotationBase of the entry at that page and stored index, keeping its
    /// StoredGuid; unlike the Guid overload it neither relinks Annotation nor resets the base Guid.
    /// </summary>
    internal void RefreshLoadedAnnotation(int pageNumber, int index)
    {
        var loadedAnnotation = LoadedAnnotations.FirstOrDefault(o => o.Page == pageNumber && o.Index == index);
        // The page is selected even when no entry matches, so the selected page changes either
        // way.
        AnnotationManager.SelectPage(pageNumber);

        if (loadedAnnotation == null) return;

        var annotations = AnnotationManager.GetOrderedAnnotations().ToList();
        var annotation = annotations.FirstOrDefault(o => o.Guid == loadedAnnotation.Annotation.Guid);
        if (annotation != null)
            loadedAnnotation.AnnotationBase =
                annotation.ConvertToAnnotation(loadedAnnotation.AnnotationBase?.StoredGuid ?? Guid.Empty);
    }

    /// <summary>
    /// Refreshes a moved or changed line and lets its table update from it; a line that belongs to
    /// no table is not refreshed and null comes back.
    /// </summary>
    internal TableAnnotation UpdateAnnotationLine(AnnotationLine annotation)
    {
        var tableAnnotation = GetTableAnnotation(annotation);
        if (tableAnnotation != null)
        {
            var loadedAnnotation = RefreshLoadedAnnotation(new Guid(annotation.Guid));
            tableAnnotation.RefreshAnnotationLine(loadedAnnotation);
        }

        return tableAnnotation;
    }

    /// <summary>
    /// Adds a tracking entry for an annotation on the currently selected page; the stored index is
    /// the manager's index for it at this moment.
    /// </summary>
    internal void AppendToList(Annotation annotation,
        PdfAnnotationBase annotationBase,
        int pageNumber)
    {
        LoadedAnnotations.Add(new PdfLoadedAnnotation
            {
                Annotation = annotation,
                AnnotationBase = annotationBase,
                Index = AnnotationManager.GetAnnotationIdx(annotation),
                Page = pageNumber
            }
        );
    }

    /// <summary>
    /// Sets every entry whose Visible differs from the request and returns each affected page once,
    /// in order first seen; entries on pages 2, 2 and 5 needing a change return 2 and 5.
    /// </summary>
    internal IList<int> ShowHideAllAnnotations(bool show)
    {
        var pagesAdjusted = new List<int>();
        foreach (var pdfLoadedAnnotation in LoadedAnnotations)
        {
            if (pdfLoadedAnnotation.Visible != show)
            {
                pdfLoadedAnnotation.Visible = show;
                SetInternalVisibility(pdfLoadedAnnotation);

                if (!pagesAdjusted.Contains(pdfLoadedAnnotation.Page)) pagesAdjusted.Add(pdfLoadedAnnotation.Page);
            }
        }

        return pagesAdjusted;
    }

    /// <summary>
    /// Recreates a stored rectangle on the page, copying every stored property onto the new live
    /// one, then tracks it with the stored object as its AnnotationBase.
    /// </summary>
    public void AddAnnotation(PdfAnnotationRectangle pdfAnnotationRectangle,
        int pageNumber)
    {
        if (pdfAnnotationRectangle == null) throw new ArgumentNullException(nameof(pdfAnnotationRectangle));

        // AddRectangleAnnot selects the page itself, unlike the polygon overload below.
        var annotation = AddRectangleAnnot(pdfAnnotationRectangle.StrokeColor, pdfAnnotationRectangle.FillColor,
            pdfAnnotationRectangle.Left, pdfAnnotationRectangle.Top,
            pdfAnnotationRectangle.Width, pdfAnnotationRectangle.Height, pageNumber);

        annotation.Author = pdfAnnotationRectangle.Author;
        annotation.CanDelete = pdfAnnotationRectangle.CanDelete;
        annotation.CanEdit = pdfAnnotationRectangle.CanEdit;
        annotation.CanMove = pdfAnnotationRectangle.CanMove;
        annotation.CanResize = pdfAnnotationRectangle.CanResize;
        annotation.CanRotate = pdfAnnotationRectangle.CanRotate;
        annotation.CanSelect = pdfAnnotationRectangle.CanSelect;
        annotation.CreationTime = pdfAnnotationRectangle.CreationTime;
        annotation.ModificationTime = pdfAnnotationRectangle.ModificationTime;
        annotation.PreventBurning = pdfAnnotationRectangle.PreventBurning;
        annotation.Printable = pdfAnnotationRectangle.Printable;
        annotation.Rotation = pdfAnnotationRectangle.Rotation;
        annotation.Subject = pdfAnnotationRectangle.Subject;
        annotation.Tag = pdfAnnotationRectangle.Tag;
        annotation.Visible = pdfAnnotationRectangle.Visible;
        annotation.Zorder = pdfAnnotationRectangle.Zorder;
        annotation.BorderWidth = pdfAnnotationRectangle.BorderWidth;
        annotation.LineCap = pdfAnnotationRectangle.LineCap.Convert();
        annotation.DashStyle = pdfAnnotationRectangle.DashStyle.Convert();
        annotation.Fill = pdfAnnotationRectangle.Fill;
        annotation.Opacity = pdfAnnotationRectangle.Opacity;
        annotation.Stroke = pdfAnnotationRectangle.Stroke;
        annotation.RadiusFactor = pdfAnnotationRectangle.RadiusFactor;
        annotation.SquaredBox = pdfAnnotationRectangle.SquaredBox;

        // The status read here is the manager's last one, after all the property sets, and the
        // entry is added only when it is OK.
        if (AnnotationManager.GetStat() == GdPictureStatus.OK) AppendToList(annotation, pdfAnnotationRectangle, pageNumber);
    }

    /// <summary>
    /// Recreates a stored polygon with the same property copy as the rectangle overload, minus the
    /// rectangle-only RadiusFactor and SquaredBox.
    /// </summary>
    public void AddAnnotation(PdfAnnotationPolygon pdfAnnotationPolygon,
        int pageNumber)
    {
        if (pdfAnnotationPolygon == null) throw new ArgumentNullException(nameof(pdfAnnotationPolygon));

        // AddPolygonAnnot uses the selected page, so the page is selected here first.
        AnnotationManager.SelectPage(pageNumber);
        var annotationPolygon = AddPolygonAnnot(pdfAnnotationPolygon.StrokeColor, pdfAnnotationPolygon.FillColor,
            pdfAnnotationPolygon.Points.ToArray());

        annotationPolygon.Author = pdfAnnotationPolygon.Author;
        annotationPolygon.CanDelete = pdfAnnotationPolygon.CanDelete;
        annotationPolygon.CanEdit = pdfAnnotationPolygon.CanEdit;
        annotationPolygon.CanMove = pdfAnnotationPolygon.CanMove;
        annotationPolygon.CanResize = pdfAnnotationPolygon.CanResize;
        annotationPolygon.CanRotate = pdfAnnotationPolygon.CanRotate;
        annotationPolygon.CanSelect = pdfAnnotationPolygon.CanSelect;
        annotationPolygon.CreationTime = pdfAnnotationPolygon.CreationTime;
        annotationPolygon.ModificationTime = pdfAnnotationPolygon.ModificationTime;
        annotationPolygon.PreventBurning = pdfAnnotationPolygon.PreventBurning;
        annotationPolygon.Printable = pdfAnnotationPolygon.Printable;
        annotationPolygon.Rotation = pdfAnnotationPolygon.Rotation;
        annotationPolygon.Subject = pdfAnnotationPolygon.Subject;
        annotationPolygon.Tag = pdfAnnotationPolygon.Tag;
        annotationPolygon.Visible = pdfAnnotationPolygon.Visible;
        annotationPolygon.Zorder = pdfAnnotationPolygon.Zorder;
        annotationPolygon.BorderWidth = pdfAnnotationPolygon.BorderWidth;
        annotationPolygon.LineCap = pdfAnnotationPolygon.LineCap.Convert();
        annotationPolygon.DashStyle = pdfAnnotationPolygon.DashStyle.Convert();
        annotationPolygon.Fill = pdfAnnotationPolygon.Fill;
        annotationPolygon.Opacity = pdfAnnotationPolygon.Opacity;
        annotationPolygon.Stroke = pdfAnnotationPolygon.Stroke;
        if (AnnotationManager.GetStat() == GdPictureStatus.OK)
            AppendToList(annotationPolygon, pdfAnnotationPolygon, pageNumber);
    }

    [Obsolete("The text location detail now supports multiple rectangles and the new method (CreateAnnotationRectangles) return now supports multiple annotations.")]
    public PdfAnnotationRectangle CreateAnnotationRectangle(TextLocationDetail textLocationDetail)
    {
        return CreateAnnotationRectangle(textLocationDetail, DefaultShapeOption(textLocationDetail));
    }

    /// <summary>
    /// Returns the first rectangle created, or null when the text location has no bounding boxes;
    /// all rectangles are still created and tracked.
    /// </summary>
    [Obsolete("The text location detail now supports multiple rectangles and the new method (CreateAnnotationRectangles) return now supports multiple annotations.")]
    public PdfAnnotationRectangle CreateAnnotationRectangle(TextLocationDetail textLocationDetail,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        var values = CreateAnnotationRectangles(textLocationDetail, annotationShapeOption);
        return !values.Any() ? null : values.First();
    }

    /// <summary>
    /// Adds one live rectangle per bounding box on the text's page, all with the same option, and
    /// tracks each with its text. The list is built before returning, so the rectangles exist even
    /// if the caller ignores the result.
    /// </summary>
    public IEnumerable<PdfAnnotationRectangle> CreateAnnotationRectangles(
        TextLocationDetail textLocationDetail,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        if (textLocationDetail == null) throw new ArgumentNullException(nameof(textLocationDetail));
        if (annotationShapeOption == null) throw new ArgumentNullException(nameof(annotationShapeOption));

        AnnotationManager.SelectPage(textLocationDetail.PageNumber);
        // With no bounding boxes the result is empty, though the page has already been selected.
        if (!textLocationDetail.BoundingBoxes.Any()) return Array.Empty<PdfAnnotationRectangle>();
        List<PdfAnnotationRectangle> results = new();
        foreach (var rectangleF in textLocationDetail.BoundingBoxes)
        {
            var annotationRectangle = AnnotationManager.AddRectangleAnnot(annotationShapeOption.StrokeColor,
                annotationShapeOption.FillColor,
                rectangleF.Left,
                rectangleF.Top,
                rectangleF.Width,
                rectangleF.Height);

            annotationRectangle.Author = annotationShapeOption.Author;
            annotationRectangle.BorderWidth = annotationShapeOption.BorderWidth;
            annotationRectangle.CanDelete = annotationShapeOption.CanDelete;
            annotationRectangle.CanEdit = annotationShapeOption.CanEdit;
            annotationRectangle.CanMove = annotationShapeOption.CanMove;
            annotationRectangle.CanResize = annotationShapeOption.CanResize;
            annotationRectangle.CanRotate = annotationShapeOption.CanRotate;
            annotationRectangle.CanSelect = annotationShapeOption.CanSelect;
            annotationRectangle.LineCap = annotationShapeOption.LineCap.Convert();
            annotationRectangle.DashStyle = annotationShapeOption.DashStyle.Convert();
            annotationRectangle.Fill = annotationShapeOption.Fill;
            annotationRectangle.Opacity = annotationShapeOption.Opacity;
            annotationRectangle.PreventBurning = annotationShapeOption.PreventBurning;
            annotationRectangle.Printable = annotationShapeOption.Printable;
            annotationRectangle.Rotation = annotationShapeOption.Rotation;
            annotationRectangle.Subject = annotationShapeOption.Subject;
            annotationRectangle.Tag = annotationShapeOption.Tag;
            annotationRectangle.Visible = annotationShapeOption.Visible;
            annotationRectangle.Zorder = annotationShapeOption.Zorder;

            // The converted rectangle becomes both the returned object and the entry's
            // AnnotationBase.
            var pdfAnnotationRectangle = annotationRectangle.ConvertToPdfAnnotation();
            pdfAnnotationRectangle.Text = textLocationDetail.TextDetail;
            AppendToList(annotationRectangle, pdfAnnotationRectangle, textLocationDetail.PageNumber);
            results.Add(pdfAnnotationRectangle);
        }

        return results;
    }

    /// <summary>
    /// Creates the redaction annotation rectangle.
    /// </summary>
    /// <param name="textLocationDetail">The text location detail.</param>
    [Obsolete("The text location detail now supports multiple rectangles and the new method (CreateRedactionAnnotationRectangles) return now supports multiple annotations.")]
    public PdfAnnotationRectangle CreateRedactionAnnotationRectangle(TextLocationDetail textLocationDetail)
    {
        if (textLocationDetail == null) throw new ArgumentNullException(nameof(textLocationDetail));

        return CreateAnnotationRectangle(textLocationDetail, RedactionShapeOption(textLocationDetail));
    }

    /// <summary>
    /// Redaction rectangles use the redaction option, black and tagged with the "Redaction:"
    /// prefix, one per bounding box.
    /// </summary>
    public IEnumerable<PdfAnnotationRectangle> CreateRedactionAnnotationRectangles(TextLocationDetail textLocationDetail)
    {
        if (textLocationDetail == null) throw new ArgumentNullException(nameof(textLocationDetail));

        return CreateAnnotationRectangles(textLocationDetail, RedactionShapeOption(textLocationDetail));
    }

    [Obsolete("The text location detail now supports multiple rectangles and the new method (CreateRedactionAnnotationRectangles) return now supports multiple annotations.")]
    public PdfAnnotationRectangle CreateAnnotationRectangle(TextLocationDetailRect textLocationDetailRect)
    {
        return CreateAnnotationRectangle(textLocationDetailRect, DefaultShapeOption(textLocationDetailRect));
    }

    /// <summary>
    /// Uses the default yellow highlight option.
    /// </summary>
    public IEnumerable<PdfAnnotationRectangle> CreateAnnotationRectangles(TextLocationDetailRect textLocationDetailRect)
    {
        return CreateAnnotationRectangles(textLocationDetailRect, DefaultShapeOption(textLocationDetailRect));
    }

    [Obsolete("The text location detail now supports multiple rectangles and the new method (CreateRedactionAnnotationRectangles) return now supports multiple annotations.")]
    public PdfAnnotationRectangle CreateAnnotationRectangle(TextLocationDetailRect textLocationDetailRect,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        if (textLocationDetailRect == null) throw new ArgumentNullException(nameof(textLocationDetailRect));
        if (annotationShapeOption == null) throw new ArgumentNullException(nameof(annotationShapeOption));

        // The rect-based detail is converted to a TextLocationDetail and routed through the same
        // creation path.
        return CreateAnnotationRectangle(textLocationDetailRect.ConvertToTextLocationDetail(),
            annotationShapeOption);
    }

    public IEnumerable<PdfAnnotationRectangle> CreateAnnotationRectangles(TextLocationDetailRect textLocationDetailRect,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        if (textLocationDetailRect == null) throw new ArgumentNullException(nameof(textLocationDetailRect));
        if (annotationShapeOption == null) throw new ArgumentNullException(nameof(annotationShapeOption));

        return CreateAnnotationRectangles(textLocationDetailRect.ConvertToTextLocationDetail(),
            annotationShapeOption);
    }

    /// <summary>
    /// Places a fixed 0.5 by 0.5 square at offset 0.05, 0.05 on the page with the page-break
    /// option. First() takes the first rectangle and throws if the detail yields no bounding box.
    /// </summary>
    public PdfAnnotationRectangle CreatePageBreakAnnotation(int pageNumber)
    {
        var textLocationDetail = TextLocationDetail.Create(new RectangleF(0.05F, 0.05F, 0.5F, 0.5F), null,
            pageNumber);
        return CreateAnnotationRectangles(textLocationDetail, DefaultPageBreakOption()).First();
    }

    /// <summary>
    /// Creates the breaks without progress reporting.
    /// </summary>
    public void CreatePageBreaks(ICollection<int> pageNumbers)
    {
        CreatePageBreaks(pageNumbers, null, new ReportProgress());
    }

    /// <summary>
    /// Adds one page-break rectangle per listed page, in the collection's order, without checking
    /// for breaks already there. Progress is reported only when a worker that reports progress is
    /// given.
    /// </summary>
    public void CreatePageBreaks(ICollection<int> pageNumbers, BackgroundWorker backgroundWorker, ReportProgress reportProgress)
    {
        if (pageNumbers == null) throw new ArgumentNullException(nameof(pageNumbers));

        var progressPercentage = 1;
        var reportEnabled = backgroundWorker is { WorkerReportsProgress: true };
        var total = pageNumbers.Count;
        foreach (var pageNumber in pageNumbers)
        {
            if (reportEnabled)
            {
                // Integer arithmetic runs before parsing: page 3 of 4 pages gives 3*10=30, 30/4=7,
                // 7*10=70, so the value is already whole before rounding. The page number itself,
                // not its position in the collection, drives the value.
                progressPercentage = Convert.ToInt32(Math.Round(decimal.Parse((pageNumber * 10 / total * 10).ToString()), MidpointRounding.AwayFromZero));
                backgroundWorker.ReportProgress(progressPercentage, new ReportProgress
                {
                    StepNumber = reportProgress.StepNumber,
                    TotalSteps = reportProgress.TotalSteps,
                    StepProgress = progressPercentage,
                    StepText = string.Format(Resources.SplitSetPageNumText, pageNumber)
                });
            }

            CreatePageBreakAnnotation(pageNumber);
        }
    }

    /// <summary>
    /// Builds one redaction polygon from the points with the black redaction option.
    /// </summary>
    public PdfAnnotationPolygon CreateRedactionAnnotationPolygon(TextLocationDetailPoints textLocationDetailPoints)
    {
        if (textLocationDetailPoints == null) throw new ArgumentNullException(nameof(textLocationDetailPoints));

        return CreateAnnotationPolygon(textLocationDetailPoints, RedactionShapeOption(textLocationDetailPoints));
    }

    public PdfAnnotationPolygon CreateAnnotationPolygon(TextLocationDetailPoints textLocationDetailPoints)
    {
        return CreateAnnotationPolygon(textLocationDetailPoints, DefaultShapeOption(textLocationDetailPoints));
    }

    /// <summary>
    /// Adds a single polygon on the text's page, copies the option onto it and tracks it with the
    /// text detail as its Text.
    /// </summary>
    public PdfAnnotationPolygon CreateAnnotationPolygon(TextLocationDetailPoints textLocationDetailPoints,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        if (textLocationDetailPoints == null) throw new ArgumentNullException(nameof(textLocationDetailPoints));
        if (annotationShapeOption == null) throw new ArgumentNullException(nameof(annotationShapeOption));

        AnnotationManager.SelectPage(textLocationDetailPoints.PageNumber);
        var annotationPolygon = AnnotationManager.AddPolygonAnnot(annotationShapeOption.StrokeColor,
            annotationShapeOption.FillColor,
            textLocationDetailPoints.Points.ToArray());
        annotationPolygon.Author = annotationShapeOption.Author;
        annotationPolygon.BorderWidth = annotationShapeOption.BorderWidth;
        annotationPolygon.CanDelete = annotationShapeOption.CanDelete;
        annotationPolygon.CanEdit = annotationShapeOption.CanEdit;
        annotationPolygon.CanMove = annotationShapeOption.CanMove;
        annotationPolygon.CanResize = annotationShapeOption.CanResize;
        annotationPolygon.CanRotate = annotationShapeOption.CanRotate;
        annotationPolygon.CanSelect = annotationShapeOption.CanSelect;
        annotationPolygon.LineCap = annotationShapeOption.LineCap.Convert();
        annotationPolygon.DashStyle = annotationShapeOption.DashStyle.Convert();
        annotationPolygon.Fill = annotationShapeOption.Fill;
        annotationPolygon.Opacity = annotationShapeOption.Opacity;
        annotationPolygon.PreventBurning = annotationShapeOption.PreventBurning;
        annotationPolygon.Printable = annotationShapeOption.Printable;
        annotationPolygon.Rotation = annotationShapeOption.Rotation;
        annotationPolygon.Subject = annotationShapeOption.Subject;
        annotationPolygon.Tag = annotationShapeOption.Tag;
        annotationPolygon.Visible = annotationShapeOption.Visible;
        annotationPolygon.Zorder = annotationShapeOption.Zorder;

        // The converted polygon becomes both the return value and the entry's AnnotationBase.
        var pdfAnnotationPolygon = annotationPolygon.ConvertToPdfAnnotation();
        pdfAnnotationPolygon.Text = textLocationDetailPoints.TextDetail;
        AppendToList(annotationPolygon, pdfAnnotationPolygon, textLocationDetailPoints.PageNumber);

        return pdfAnnotationPolygon;
    }

    [Obsolete("The text location detail now supports multiple rectangles and the new method (CreateAnnotationRectangles) return now supports multiple annotations.")]
    public PdfAnnotationStickyNote CreateAnnotationStickyNote(TextLocationDetail textLocationDetail)
    {
        return CreateAnnotationStickyNote(textLocationDetail, DefaultShapeOption(textLocationDetail));
    }

    public IEnumerable<PdfAnnotationStickyNote> CreateAnnotationStickyNotes(TextLocationDetail textLocationDetail)
    {
        return CreateAnnotationStickyNotes(textLocationDetail, DefaultShapeOption(textLocationDetail));
    }

    /// <summary>
    /// Returns the first sticky note or null; all notes are still created and tracked.
    /// </summary>
    [Obsolete("The text location detail now supports multiple rectangles and the new method (CreateAnnotationRectangles) return now supports multiple annotations.")]
    public PdfAnnotationStickyNote CreateAnnotationStickyNote(TextLocationDetail textLocationDetail,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        var values = CreateAnnotationStickyNotes(textLocationDetail, annotationShapeOption);
        return !values.Any() ? null : values.First();
    }

    /// <summary>
    /// Adds one sticky note per bounding box, with the text detail as the note text and as the
    /// tracked Text. An empty box list creates nothing and returns an empty list.
    /// </summary>
    public IEnumerable<PdfAnnotationStickyNote> CreateAnnotationStickyNotes(
        TextLocationDetail textLocationDetail,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        if (textLocationDetail == null) throw new ArgumentNullException(nameof(textLocationDetail));
        if (annotationShapeOption == null) throw new ArgumentNullException(nameof(annotationShapeOption));

        AnnotationManager.SelectPage(textLocationDetail.PageNumber);
        List<PdfAnnotationStickyNote> results = new();
        foreach (var rectangleF in textLocationDetail.BoundingBoxes)
        {
            var annotationStickyNote = AnnotationManager.AddStickyNoteAnnot(rectangleF.Left,
                rectangleF.Top,
                rectangleF.Width,
                rectangleF.Height,
                textLocationDetail.TextDetail);

            annotationStickyNote.Author = annotationShapeOption.Author;
            annotationStickyNote.BorderWidth = annotationShapeOption.BorderWidth;
            annotationStickyNote.CanDelete = annotationShapeOption.CanDelete;
            annotationStickyNote.CanEdit = annotationShapeOption.CanEdit;
            annotationStickyNote.CanMove = annotationShapeOption.CanMove;
            annotationStickyNote.CanResize = annotationShapeOption.CanResize;
            annotationStickyNote.CanRotate = annotationShapeOption.CanRotate;
            annotationStickyNote.CanSelect = annotationShapeOption.CanSelect;
            annotationStickyNote.LineCap = annotationShapeOption.LineCap.Convert();
            annotationStickyNote.DashStyle = annotationShapeOption.DashStyle.Convert();
            annotationStickyNote.Fill = annotationShapeOption.Fill;
            annotationStickyNote.Opacity = annotationShapeOption.Opacity;
            annotationStickyNote.PreventBurning = annotationShapeOption.PreventBurning;
            annotationStickyNote.Printable = annotationShapeOption.Printable;
            annotationStickyNote.Rotation = annotationShapeOption.Rotation;
            annotationStickyNote.Subject = annotationShapeOption.Subject;
            annotationStickyNote.Tag = annotationShapeOption.Tag;
            annotationStickyNote.Visible = annotationShapeOption.Visible;
            annotationStickyNote.Zorder = annotationShapeOption.Zorder;

            var pdfAnnotationStickyNote = annotationStickyNote.ConvertToPdfAnnotation();
            pdfAnnotationStickyNote.Text = textLocationDetail.TextDetail;
            AppendToList(annotationStickyNote, pdfAnnotationStickyNote, textLocationDetail.PageNumber);
            results.Add(pdfAnnotationStickyNote);
        }

        return results;
    }

    /// <summary>
    /// Uses the default GreenYellow line option.
    /// </summary>
    public PdfAnnotationLine CreateAnnotationLine(PdfAnnotationLineDetail pdfAnnotationLineDetail)
    {
        return CreateAnnotationLine(pdfAnnotationLineDetail, DefaultLineOption());
    }

    /// <summary>
    /// Uses the locked red spelling-error option, whose tag carries the given id.
    /// </summary>
    public PdfAnnotationLine CreateSpellingErrorLine(PdfAnnotationLineDetail pdfAnnotationLineDetail, Guid id)
    {
        return CreateAnnotationLine(pdfAnnotationLineDetail, SpellingErrorLineOption(id));
    }

    /// <summary>
    /// Adds a line on the detail's page, copies the option onto it and tracks it. Fill is not
    /// copied, since lines have no fill.
    /// </summary>
    public PdfAnnotationLine CreateAnnotationLine(
        PdfAnnotationLineDetail pdfAnnotationLineDetail,
        PdfAnnotationShapeOption annotationShapeOption)
    {
        if (pdfAnnotationLineDetail == null) throw new ArgumentNullException(nameof(pdfAnnotationLineDetail));
        if (annotationShapeOption == null) throw new ArgumentNullException(nameof(annotationShapeOption));

        // The passed option's Tag is changed in place, so reusing one option object adds the
        // suffix again on each call. A null tag plus the suffix gives just the suffix; TableColumn
        // wins when both flags are set.
        if (pdfAnnotationLineDetail.TableColumn)
            annotationShapeOption.Tag += "TableColumnAnnotation";
        else if (pdfAnnotationLineDetail.TableRow)
            annotationShapeOption.Tag += "TableRowAnnotation";

        AnnotationManager.SelectPage(pdfAnnotationLineDetail.PageNumber);
        var annotationLine = AnnotationManager.AddLineAnnot(annotationShapeOption.StrokeColor,
            pdfAnnotationLineDetail.StartLeft,
            pdfAnnotationLineDetail.StartTop, pdfAnnotationLineDetail.EndLeft, pdfAnnotationLineDetail.EndTop);
        annotationLine.Author = annotationShapeOption.Author;
        annotationLine.BorderWidth = annotationShapeOption.BorderWidth;
        annotationLine.CanDelete = annotationShapeOption.CanDelete;
        annotationLine.CanEdit = annotationShapeOption.CanEdit;
        annotationLine.CanMove = annotationShapeOption.CanMove;
        annotationLine.CanResize = annotationShapeOption.CanResize;
        annotationLine.CanRotate = annotationShapeOption.CanRotate;
        annotationLine.CanSelect = annotationShapeOption.CanSelect;
        annotationLine.LineCap = annotationShapeOption.LineCap.Convert();
        annotationLine.DashStyle = annotationShapeOption.DashStyle.Convert();
        annotationLine.Opacity = annotationShapeOption.Opacity;
        annotationLine.PreventBurning = annotationShapeOption.PreventBurning;
        annotationLine.Printable = annotationShapeOption.Printable;
        annotationLine.Rotation = annotationShapeOption.Rotation;
        annotationLine.Subject = annotationShapeOption.Subject;
        annotationLine.Tag = annotationShapeOption.Tag;
        annotationLine.Visible = annotationShapeOption.Visible;
        annotationLine.Zorder = annotationShapeOption.Zorder;

        var pdfLine = annotationLine.ConvertToPdfAnnotation();
        AppendToList(annotationLine, pdfLine, pdfAnnotationLineDetail.PageNumber);
        return pdfLine;
    }

    /// <summary>
    /// Draws a horizontal line along the bottom edge of the rectangle in inches: left 1, right 3,
    /// bottom 2 gives a line from (1, 2) to (3, 2), tagged with the rectangle's Guid.
    /// </summary>
    public PdfAnnotationLine CreateSpellingErrorLine(TextLocationDetailRect textLocationDetailRect)
    {
        if (textLocationDetailRect == null) throw new ArgumentNullException(nameof(textLocationDetailRect));

        var pdfAnnotationLineDetail = new PdfAnnotationLineDetail
        {
            StartTop = (float)textLocationDetailRect.RectInches.Bottom,
            EndTop = (float)textLocationDetailRect.RectInches.Bottom,
            StartLeft = (float)textLocationDetailRect.RectInches.Left,
            EndLeft = (float)textLocationDetailRect.RectInches.Right,
            PageNumber = textLocationDetailRect.PageNumber
        };
        return CreateSpellingErrorLine(pdfAnnotationLineDetail, textLocationDetailRect.Guid);
    }

    /// <summary>
    /// Recreates stored rectangles and polygons page by page and returns the numbers of pages that
    /// have any stored annotations, including pages whose annotations are of other types, which are
    /// skipped.
    /// </summary>
    internal IList<int> LoadGdpFile(FileObject fileObject)
    {
        var results = new List<int>();
        foreach (var pageObject in fileObject.PageDetails)
        {
            if (pageObject.Annotations.Any())
                results.Add(pageObject.Number);

            foreach (var pdfAnnotationBase in pageObject.Annotations)
            {
                // continue keeps a rectangle from also being tested as a polygon.
                if (pdfAnnotationBase is PdfAnnotationRectangle pdfAnnotationRectangle)
                {
                    AddAnnotation(pdfAnnotationRectangle, pageObject.Number);
                    continue;
                }

                if (pdfAnnotationBase is PdfAnnotationPolygon pdfAnnotationPolygon)
                    AddAnnotation(pdfAnnotationPolygon, pageObject.Number);
            }
        }

        return results;
    }

    /// <summary>
    /// Creates redaction rectangles for every rect; the returned lists are discarded because the
    /// annotations are already created and tracked.
    /// </summary>
    internal void RedactAction(ICollection<TextLocationDetailRect> textLocationDetailRects)
    {
        if (textLocationDetailRects == null) throw new ArgumentNullException(nameof(textLocationDetailRects));

        textLocationDetailRects.ToList()
            .ForEach(o => CreateRedactionAnnotationRectangles(o.ConvertToTextLocationDetail()));
    }

    /// <summary>
    /// First clears format errors held by table cells across all tables, dropping a cell's
    /// reference only when its delete succeeded, then removes remaining format-error annotations on
    /// the given page.
    /// </summary>
    internal void DeleteFormatErrors(int pageNumber)
    {
        foreach (var table in TableAnnotations)
        foreach (var cellAnnotation in table.TableCellAnnotations.Where(o => o.AnnotationFormatError != null))
            if (DeleteAnnotation(new Guid(cellAnnotation.AnnotationFormatError.Guid)))
                cellAnnotation.AnnotationFormatError = null;
        DeleteAnnotationType(pageNumber, PdfAnnotationType.FormatError);
    }

    /// <summary>
    /// Deletes every annotation of one type on a page through the tracked delete path; annotations
    /// without a tracked entry are left in place.
    /// </summary>
    internal void DeleteAnnotationType(int pageNumber, PdfAnnotationType pdfAnnotationType)
    {
        AnnotationManager.SelectPage(pageNumber);
        var annotations = AnnotationManager.GetOrderedAnnotations();
        if (annotations != null)
        {
            var allAnnotations = annotations.ToList();
            // The filter runs over a copied list, so deletions during the loop do not change what
            // is being enumerated.
            var toBeDeletedAnnotations = allAnnotations.Where(o => o.GetPdfAnnotationType() == pdfAnnotationType);
            foreach (var annotation in toBeDeletedAnnotations)
            {
                var guid = new Guid(annotation.Guid);
                // DeleteAnnotation looks the entry up and selects pages itself, so the selected
                // page may change during the loop.
                DeleteAnnotation(guid);
            }
        }
    }

    /// <summary>
    /// Replaces both tracking lists and clears the active table state; -1 marks no active row or
    /// column.
    /// </summary>
    private void ResetPdfAnnotationManager()
    {
        LoadedAnnotations = new List<PdfLoadedAnnotation>();
        TableAnnotations = new List<TableAnnotation>();
        ActiveTableAnnotation = null;
        ActiveTableCellAnnotation = null;
        ActiveTableAnnotationColumnNumber = -1;
        ActiveTableAnnotationRowNumber = -1;
    }

    /// <summary>
    /// Pushes the entry's Visible flag onto the live annotation, found by Guid on the entry's page;
    /// nothing happens when it is no longer there.
    /// </summary>
    internal void SetInternalVisibility(PdfLoadedAnnotation pdfLoadedAnnotation)
    {
        AnnotationManager.SelectPage(pdfLoadedAnnotation.Page);

        // The annotation is found by its Guid, because deletions made after AppendToList shift
        // the stored indices.
        var annotation = AnnotationManager.GetOrderedAnnotations()
            ?.FirstOrDefault(o => o.Guid == pdfLoadedAnnotation.Annotation?.Guid);
        if (annotation != null)
        {
            annotation.Visible = pdfLoadedAnnotation.Visible;

            // CanSelect is copied from the entry's own Annotation reference.
            annotation.CanSelect =
                pdfLoadedAnnotation.Annotation.CanSelect;
        }
    }

    /// <summary>
    /// Disposes the wrapped AnnotationManager, after which neither the manager nor this object
    /// should be used.
    /// </summary>
    public void Dispose()
    {
        AnnotationManager.Dispose();
    }
}
