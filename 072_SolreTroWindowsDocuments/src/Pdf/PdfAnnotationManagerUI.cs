/*
 * Connects a GdPicture WPF viewer to the shared annotation model. It subscribes to the viewer's
 * annotation events and turns the rectangles and lines a user draws into tables, table rows, table
 * columns or extraction areas, according to a pending draw mode. It also rebuilds table models
 * from XMP annotation data. The draw mode and the one-shot table options are set by the Draw
 * methods and consumed when the viewer reports the finished shape. Most edits end in
 * UpdateAnnotationChanges, which saves annotations to the page, refreshes thumbnails and redraws;
 * page breaks, error highlights, redaction, cell QA and cross-page moves share the same lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using GdPicture14;
using GdPicture14.Annotations;
using GdPicture14.WPF;
using SolreTro.DocumentProcessing;
using SolreTro.DocumentProcessing.PdfAnnotation;
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Extensions;
using SolreTro.Spelling;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Media;
using SolreTro.Windows.Threading;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using AnnotationExtensions = SolreTro.DocumentProcessing.AnnotationExtensions;
using PdfAnnotationType = SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationType;
using Point = System.Windows.Point;

// ReSharper disable once CheckNamespace
namespace SolreTro.Windows.Documents.Pdf;

public class PdfAnnotationManagerUI : PdfAnnotationManager
{
    /// <summary>
    /// Viewer whose annotation manager, current page and events drive this class. It stays null for
    /// instances built from a bare AnnotationManager, because that constructor never assigns it. A
    /// few members check for null, but the viewer-driven ones expect it to be set.
    /// </summary>
    private readonly GdViewer gdViewer;

    /// <summary>
    /// Set only while the resize handler forces a table line's width or height back to zero. If
    /// that assignment raises another resize event, the re-entered handler sees the flag and
    /// returns at once instead of processing the line again.
    /// </summary>
    private bool internalResize;
    
    /// <summary>
    /// Builds a manager without a viewer. It only clears the loaded-annotation and table lists and
    /// the active-table state. No events are subscribed and no companion XMP file is read.
    /// </summary>
    internal PdfAnnotationManagerUI(AnnotationManager annotationManager)
        : base(annotationManager)
    {
        ResetPdfAnnotationManager();
    }
        
    /// <summary>
    /// Viewer-backed constructor. All three collaborators are required, and a null one throws
    /// before any state is touched. It takes the viewer's own annotation manager, resets state and
    /// subscribes to the viewer events. Finally it loads annotations from the companion file
    /// derived from the source path, when that file exists on disk.
    /// </summary>
    internal PdfAnnotationManagerUI(GdViewer gdViewer, GdPicturePDF pdf, DocumentViewer documentViewer, string sourceFilePath)
    {
        this.gdViewer = gdViewer ?? throw new ArgumentNullException(nameof(gdViewer));
        DocumentViewer = documentViewer ?? throw new ArgumentNullException(nameof(documentViewer));
        this.pdf = pdf ?? throw new ArgumentNullException(nameof(pdf));
        // Assigned before configuration and loading, because both of them read annotations through
        // the manager that belongs to this viewer.
        annotationManager = this.gdViewer.GetAnnotationManager();
            
        ConfigurePdfAnnotationManager();

        // A missing companion file is not an error. The manager simply starts with no loaded
        // annotations and no tables.
        var companionFile = GetCompanionFile(sourceFilePath);
        if (System.IO.File.Exists(companionFile))
        {
            LoadAnnotationsFromXMP(companionFile);
        }
    }
        
    /// <summary>
    /// Same setup as the file-path constructor, with XMP data read from a stream. A null stream
    /// skips loading and does not throw, so callers can pass null when there is no saved annotation
    /// data.
    /// </summary>
    internal PdfAnnotationManagerUI(GdViewer gdViewer, GdPicturePDF pdf, DocumentViewer documentViewer, Stream streamXMP)
    {
        this.gdViewer = gdViewer ?? throw new ArgumentNullException(nameof(gdViewer));
        DocumentViewer = documentViewer ?? throw new ArgumentNullException(nameof(documentViewer));
        this.pdf = pdf ?? throw new ArgumentNullException(nameof(pdf));
        annotationManager = this.gdViewer.GetAnnotationManager();
            
        ConfigurePdfAnnotationManager();

        if (streamXMP != null)
        {
            LoadAnnotationsFromXMP(streamXMP);
        }
    }

    /// <summary>
    /// Resets state before subscribing, so every viewer-backed instance starts from empty lists. It
    /// subscribes five handlers, and Dispose(bool) detaches these same five. The AddedByUser
    /// handler is where shapes drawn through the Draw methods become tables, lines or extraction
    /// areas.
    /// </summary>
    private void ConfigurePdfAnnotationManager()
    {
        ResetPdfAnnotationManager();

        gdViewer.AnnotationClicked += GdViewerAnnotationClicked;
        gdViewer.AnnotationRotated += GdViewerAnnotationRotated;
        gdViewer.AnnotationMoved += GdViewerAnnotationMoved;
        gdViewer.AnnotationResized += GdViewerAnnotationResized;
        gdViewer.AnnotationAddedByUser += GdViewerAnnotationAddedByUser;
    }
        
    /// <summary>
    /// Set only by the viewer-backed constructors, so it is null for instances built from a bare
    /// AnnotationManager. Most uses therefore go through the null-conditional operator.
    /// </summary>
    internal DocumentViewer DocumentViewer { get; private set; }
        
    public PdfDocumentTextManagerUI PdfDocumentTextManagerUI => DocumentViewer?.PdfDocumentTextManagerUI;

    /// <summary>
    /// Records of the annotations known to this manager, each with its page and visibility.
    /// ResetPdfAnnotationManager replaces it with an empty list. It is read by the show/hide
    /// methods, AnyPageBreaks and the extraction exports.
    /// </summary>
    private IList<PdfLoadedAnnotation> LoadedAnnotations { get; set; }

    /// <summary>
    /// True as soon as any loaded annotation is a PageBreak. Split checks it first and returns an
    /// empty list without opening the source file when it is false.
    /// </summary>
    private bool AnyPageBreaks => LoadedAnnotations.Any(o => o.PdfAnnotationType.Equals(PdfAnnotationType.PageBreak));
        
    private PdfDocumentType PdfDocumentType => DocumentViewer?.PdfDocumentTextManagerUI?.PdfDocumentType;

    /// <summary>
    /// One-shot flags set by DrawTableAreaNoColumnsNoRows. AddTableAnnotation copies them into
    /// LockColumns and LockRows of the next newly drawn table, so no column or row lines are
    /// detected for it. The added-by-user handler clears both after a table is drawn.
    /// </summary>
    private bool DrawNoColumns { get; set; }
        
    private bool DrawNoRows { get; set; }

    /// <summary>
    /// Bank statement part to apply to row 1 of the next drawn table. The added-by-user handler
    /// applies it and then resets it to null.
    /// </summary>
    private PdfBankStatementPart BankStatementPartSetFirstRow { get; set; }

    /// <summary>
    /// Part applied to column 1 of the next drawn table. For bank statement drawing it is the
    /// description part, and it is cleared after use.
    /// </summary>
    private PdfBankStatementPart BankStatementPartSetFirstColumn { get; set; }

    /// <summary>
    /// Column setting applied to column 1 of the next drawn table. It is set only for the account
    /// address, account number and account owner name parts, and it is cleared after use.
    /// </summary>
    private TableColumnSetting TableColumnSettingSetFirstColumn { get; set; }
        
    /// <summary>
    /// Meaning of the next interactive shape. The added-by-user handler uses it to decide whether a
    /// new rectangle becomes a table or an extraction area, and whether a new line becomes a column
    /// or a row. The table, row and column paths set it back to None after they finish.
    /// </summary>
    private PdfAnnotationType DrawPdfAnnotationType { get; set; }

    /// <summary>
    /// Maps a viewer point to a row and column of the active table and picks the cell at that
    /// position. Without an active table nothing changes, so the previous row, column and cell
    /// values remain.
    /// </summary>
    internal void SetActiveAnnotations(Point point)
    {
        if (ActiveTableAnnotation != null)
        {
            ActiveTableAnnotationRowNumber = ActiveTableAnnotation.GetRow(point.ToPointDrawing());
            ActiveTableAnnotationColumnNumber = ActiveTableAnnotation.GetColumn(point.ToPointDrawing());

            ActiveTableCellAnnotation = ActiveTableAnnotation.GetTableCellAnnotation(ActiveTableAnnotationRowNumber, ActiveTableAnnotationColumnNumber);
        }
    }

    /// <summary>
    /// Resolves the merge mode from its programmatic id and assigns it to the active cell. It then
    /// refreshes the grid with a forced redraw but without resetting cells, so other cell edits
    /// survive. It does nothing when no cell is active.
    /// </summary>
    internal void SetActiveTableCellAnnotationMerge(string programmaticId)
    {
        if (ActiveTableCellAnnotation != null)
        {
            ActiveTableCellAnnotation.CellMerge = CellMerge.GetCellMerge(programmaticId);

            DisplayTableGridDataActiveTableAnnotation(true, false);
        }
    }

    internal void DisplayTableGridDataActiveTableAnnotation(bool forceRedraw, bool resetCells)
    {
        DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(ActiveTableAnnotation, forceRedraw, resetCells);
    }
        
    /// <summary>
    /// Rebuilds a table after its rectangle moves. The existing row and column lines are deleted,
    /// and the table is laid out again from the rectangle stored in the loaded-annotation record.
    /// Locked rows or columns are only stretched to the new bounds rather than detected again from
    /// text, and the grid data table is refreshed.
    /// </summary>
    internal void TableMoved(Annotation annotation, TableAnnotation tableAnnotation)
    {
        DeleteTableAnnotationRowsColumns(tableAnnotation);

        // The record is found by the annotation's GUID. Its AnnotationBase provides the rectangle
        // that is used to collect the text inside the table.
        var pdfLoadedAnnotation = GetPdfLoadedAnnotation(new Guid(annotation.Guid));

        LoadAnnotationTableRectangle((AnnotationRectangle)annotation, tableAnnotation, (PdfAnnotationRectangle)pdfLoadedAnnotation.AnnotationBase, tableAnnotation.LockRows, tableAnnotation.LockColumns, true);
    }

    /// <summary>
    /// Adds a drawn line to a table on the current page. When the base call returns null, for
    /// example when the line cannot be attached, the line is deleted from the viewer so no stray
    /// line is left on the page.
    /// </summary>
    internal void AddTableRowColumnAnnotationUI(AnnotationLine annotationTableLine)
    {
        if (AddTableRowColumnAnnotation(annotationTableLine, gdViewer.CurrentPage) == null)
        {
            var deleteIdx = AnnotationManager.GetAnnotationIdx(annotationTableLine);
            gdViewer.DeleteAnnotation(deleteIdx);
        }
    }

    /// <summary>
    /// Moving and copying share MoveCopyAnnotation. Different page numbers mean the original is
    /// deleted after the new one is added.
    /// </summary>
    internal Annotation MoveAnnotationToAnotherPage(Annotation annotation, int pageNumber, int moveToPageNumber)
    {
        return MoveCopyAnnotation(annotation, pageNumber, moveToPageNumber);
    }

    /// <summary>
    /// Passing the same page as source and target makes MoveCopyAnnotation add a copy and keep the
    /// original. For tables, the copy is also shifted below the original.
    /// </summary>
    internal Annotation CopyAnnotationToCurrentPage(Annotation annotation, int pageNumber)
    {
        return MoveCopyAnnotation(annotation, pageNumber, pageNumber);
    }

    /// <summary>
    /// The viewer first imports the XMP annotations. LoadAnnotations then rebuilds the table models
    /// and removes transient error marks from what was imported.
    /// </summary>
    internal void LoadAnnotationsFromXMP(string fileName)
    {
        gdViewer.LoadAnnotationsFromXMP(fileName);

        LoadAnnotations();
    }
        
    internal void LoadAnnotationsFromXMP(Stream streamXMP)
    {
        gdViewer.LoadAnnotationsFromXMP(streamXMP);

        LoadAnnotations();
    }

    /// <summary>
    /// Walks every page and rebuilds state from the annotations stored there. Each table rectangle
    /// becomes a TableAnnotation, whose unlocked rows and columns are detected from text again.
    /// Saved child lines of a locked table are kept and attached, while child lines of an unlocked
    /// table are deleted because detection regenerates them. Spelling and format error marks are
    /// deleted, since they are recreated only on request.
    /// </summary>
    private void LoadAnnotations()
    {
        // Pages are one-based, hence the PageCount + 1 bound. With 3 pages the loop visits 1, 2
        // and 3.
        for (int i = 1; i < AnnotationManager.PageCount + 1; i++)
        {
            AnnotationManager.SelectPage(i);
            var annotations = AnnotationManager.GetOrderedAnnotations();

            if (annotations != null)
            {
                // Table construction reads gdViewer.CurrentPage to stamp lines and to find text,
                // so the page being processed has to become current first.
                DocumentViewer.SetCurrentPage(i);

                // Works on a snapshot list, because the deletions below change the manager's own
                // annotation list while the loop is running.
                foreach (var annotation in annotations.ToList().Where(o => o.GetPdfAnnotationType().Equals(PdfAnnotationType.Table)))
                {
                    var tableAnnotation = AddTableAnnotation((AnnotationRectangle)annotation, i);

                    // Child lines are linked to their table by a Tag that contains the table's Id.
                    // A column line whose tag lacks that Id is left alone by this table.
                    var childAnnotations = annotations.ToList().Where(o => o.GetPdfAnnotationType().Equals(PdfAnnotationType.TableColumn) && o.Tag.Contains(tableAnnotation.Id.ToString()));

                    foreach (var childAnnotation in childAnnotations)
                    {
                        if (tableAnnotation.LockColumns)
                        {
                            tableAnnotation.TableColumnAnnotations.Add(new TableColumnAnnotation(tableAnnotation, (AnnotationLine)childAnnotation));
                        }
                        else
                        {
                            // The annotation is fetched again from the manager by GUID before
                            // deleting, because every deletion shifts the indices. An index taken
                            // from the earlier snapshot could otherwise point at the wrong
                            // annotation.
                            var child = AnnotationManager.GetOrderedAnnotations().ToList().FirstOrDefault(o => new Guid(o.Guid).Equals(new Guid(childAnnotation.Guid)));
                            var deleteIdx = AnnotationManager.GetAnnotationIdx(child);
                            AnnotationManager.DeleteAnnotation(deleteIdx);
                        }
                    }

                    childAnnotations = annotations.ToList().Where(o => o.GetPdfAnnotationType().Equals(PdfAnnotationType.TableRow) && o.Tag.Contains(tableAnnotation.Id.ToString()));

                    foreach (var childAnnotation in childAnnotations)
                    {
                        if (tableAnnotation.LockRows)
                        {
                            tableAnnotation.TableRowAnnotations.Add(new TableRowAnnotation(tableAnnotation, (AnnotationLine)childAnnotation));
                        }
                        else
                        {
                            var child = AnnotationManager.GetOrderedAnnotations().ToList().FirstOrDefault(o => new Guid(o.Guid).Equals(new Guid(childAnnotation.Guid)));
                            var deleteIdx = AnnotationManager.GetAnnotationIdx(child);
                            AnnotationManager.DeleteAnnotation(deleteIdx);
                        }
                    }
                }

                // Spelling error lines saved in the XMP are removed after loading.
                // ShowSpellCheckErrors creates them again from a fresh spellcheck.
                foreach (var annotation in annotations.ToList().Where(o => o.GetPdfAnnotationType().Equals(PdfAnnotationType.SpellingError)))
                {
                    var spellCheckLine = AnnotationManager.GetOrderedAnnotations().ToList().FirstOrDefault(o => new Guid(o.Guid).Equals(new Guid(annotation.Guid)));
                    var deleteIdx = AnnotationManager.GetAnnotationIdx(spellCheckLine);
                    AnnotationManager.DeleteAnnotation(deleteIdx);
                }

                // Format error highlights are removed in the same way.
                // DisplayInvalidFormattedCells recreates them when cells are checked.
                foreach (var annotation in annotations.ToList().Where(o => o.GetPdfAnnotationType().Equals(PdfAnnotationType.FormatError)))
                {
                    var spellCheckLine = AnnotationManager.GetOrderedAnnotations().ToList().FirstOrDefault(o => new Guid(o.Guid).Equals(new Guid(annotation.Guid)));
                    var deleteIdx = AnnotationManager.GetAnnotationIdx(spellCheckLine);
                    AnnotationManager.DeleteAnnotation(deleteIdx);
                }
            }
        }
    }

    /// <summary>
    /// Strips the spelling and format error marks from every page and then lets each table write
    /// its state into its annotations. ExportTemplate calls it just before saving, so a template
    /// carries table definitions without transient error marks.
    /// </summary>
    internal void SetAnnotationStorage()
    {
        DeleteSpellCheckErrors();
        DeleteFormatErrors();

        foreach (var tableAnnotation in TableAnnotations)
        {
            tableAnnotation.SetAnnotationStorage();
        }
    }
        
    /// <summary>
    /// Only arms the draw mode and starts an interactive line. The finished line arrives in
    /// GdViewerAnnotationAddedByUser, which turns it into a column because of the mode set here.
    /// </summary>
    internal void DrawTableColumn()
    {
        DrawPdfAnnotationType = PdfAnnotationType.TableColumn;

        gdViewer.AddLineAnnotInteractive(greenYellowColor.ToMediaColor(), 0.02f, PenLineCap.Flat, PenLineCap.Flat, 1);
    }

    /// <summary>
    /// Same as DrawTableColumn, but the pending mode makes the added-by-user handler treat the line
    /// as a table row.
    /// </summary>
    internal void DrawTableRow()
    {
        DrawPdfAnnotationType = PdfAnnotationType.TableRow;

        gdViewer.AddLineAnnotInteractive(greenYellowColor.ToMediaColor(), 0.02f, PenLineCap.Flat, PenLineCap.Flat, 1);
    }

    /// <summary>
    /// Works only when the selected annotation is a table rectangle that maps to a known
    /// TableAnnotation. After the column lines are removed, the page is saved and redrawn, and the
    /// grid reloads with cells reset.
    /// </summary>
    internal void TableRemoveColumns()
    {
        var annotation = SelectedAnnotation;

        if (annotation != null && annotation.GetPdfAnnotationType().Equals(PdfAnnotationType.Table))
        {
            var tableAnnotation = GetTableAnnotation(annotation);

            if (tableAnnotation != null)
            {
                tableAnnotation.RemoveAllColumns();

                UpdateAnnotationChanges();

                DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(tableAnnotation, true, true);
            }
        }
    }

    /// <summary>
    /// Row counterpart of TableRemoveColumns, with the same preconditions and the same
    /// save-then-reload order.
    /// </summary>
    internal void TableRemoveRows()
    {
        var annotation = SelectedAnnotation;

        if (annotation != null && annotation.GetPdfAnnotationType().Equals(PdfAnnotationType.Table))
        {
            var tableAnnotation = GetTableAnnotation(annotation);
            if (tableAnnotation != null)
            {
                tableAnnotation.RemoveAllRows();

                UpdateAnnotationChanges();

                DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(tableAnnotation, true, true);
            }
        }
    }

    /// <summary>
    /// Arms table mode and starts an interactive filled rectangle. When the user finishes it,
    /// AddTableAnnotation detects columns and rows from the text inside it.
    /// </summary>
    internal void DrawTableArea()
    {
        DrawPdfAnnotationType = PdfAnnotationType.Table;

        gdViewer.AddRectangleAnnotInteractive(true, true, blueColor.ToMediaColor(), blackColor.ToMediaColor(), 0.05f, 0.25f);
    }

    /// <summary>
    /// Sets both lock flags before arming the draw, so the table produced from the next rectangle
    /// gets no detected column or row lines.
    /// </summary>
    internal void DrawTableAreaNoColumnsNoRows()
    {
        DrawNoColumns = true;
        DrawNoRows = true;

        DrawTableArea();
    }

    internal void DrawTableAreaNoColumnsNoRowsBankStatementPart(string bankStatementPart)
    {
        DrawTableAreaNoColumnsNoRowsBankStatementPart(PdfBankStatementPart.GetBankStatementPart(bankStatementPart));
    }

    /// <summary>
    /// Runs the no-columns, no-rows setup first and then records the options. All of them are read
    /// only later, when the drawn rectangle arrives in the added-by-user handler. Row 1 receives
    /// the chosen part and column 1 the description part. Only the three account parts also give
    /// column 1 the text-with-spaces setting.
    /// </summary>
    internal void DrawTableAreaNoColumnsNoRowsBankStatementPart(PdfBankStatementPart bankStatementPart)
    {
        DrawTableAreaNoColumnsNoRows();

        BankStatementPartSetFirstRow = bankStatementPart;
        BankStatementPartSetFirstColumn = PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.DescriptionProgrammaticId);

        if (bankStatementPart.ProgrammaticId == PdfBankStatementPart.AccountAddressProgrammaticId ||
            bankStatementPart.ProgrammaticId == PdfBankStatementPart.AccountNumberProgrammaticId ||
            bankStatementPart.ProgrammaticId == PdfBankStatementPart.AccountOwnerNameProgrammaticId)
        {
            TableColumnSettingSetFirstColumn = TableColumnSetting.TableColumnSettingTextWithSpaces;
        }
    }

    /// <summary>
    /// A cancelled dialog changes nothing. On confirm, every column of every table is marked as
    /// having its format and part set by the user, so the template carries them as explicit
    /// choices. Error marks are stripped and table state is stored before the XMP file is written.
    /// </summary>
    internal void ExportTemplate()
    {
        var saveFileDialog = new SaveFileDialog { AddExtension = true, DefaultExt = ".xmp", Filter = $"{Properties.Resources.TemplateFileText} (*.xmp)|*.xmp" };

        if (saveFileDialog.ShowDialog().GetValueOrDefault())
        {
            foreach (var tableAnnotation in TableAnnotations)
            {
                tableAnnotation.SetAllColumnFormatSetByUser(true);
                tableAnnotation.SetAllColumnPartSetByUser(true);
            }

            SetAnnotationStorage();

            gdViewer.SaveAnnotationsToXMPEx(saveFileDialog.FileName);
        }
    }

    /// <summary>
    /// Remembers the chosen path as the previous template before loading it. A cancelled dialog
    /// leaves both the path and the annotations unchanged.
    /// </summary>
    internal void LoadTemplate()
    {
        var openFileDialog = new OpenFileDialog { Filter = $"{Properties.Resources.TemplateFileText} (*.xmp)|*.xmp" };

        if (openFileDialog.ShowDialog().GetValueOrDefault())
        {
            if (DocumentViewer != null)
            {
                DocumentViewer.PreviousTemplateUsed = openFileDialog.FileName;
            }

            LoadTemplate(openFileDialog.FileName);
        }
    }

    /// <summary>
    /// LoadAnnotations switches the current page while it walks the document, so the page the user
    /// was on is captured beforehand and displayed again afterwards.
    /// </summary>
    internal void LoadTemplate(string fileName)
    {
        var currentPage = gdViewer.CurrentPage;

        LoadAnnotationsFromXMP(fileName);

        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Runs the split with the caller's worker and discards the list of produced documents.
    /// </summary>
    internal void ExecuteSplitDocument(BackgroundWorker backgroundWorker)
    {
        Split(backgroundWorker);
    }

    /// <summary>
    /// Creates a worker with progress reporting enabled but does not start it. It is only passed
    /// through to Split, which runs on the calling thread.
    /// </summary>
    internal IList<PdfDocument> Split()
    {
        var backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true };

        var results = Split(backgroundWorker);

        return results;
    }

    /// <summary>
    /// Produces documents only when at least one page break exists and the loaded file path is set
    /// and present on disk; otherwise the result is an empty list. The source is opened read-only
    /// for the duration of the split. The outputs take the source's base name and folder, with
    /// breaks taken from DefinedPageBreaks.
    /// </summary>
    internal IList<PdfDocument> Split(BackgroundWorker backgroundWorker)
    {
        IList<PdfDocument> results = new List<PdfDocument>();

        if (AnyPageBreaks)
        {
            if (!string.IsNullOrWhiteSpace(DocumentViewer?.LoadedFullFileName) && System.IO.File.Exists(DocumentViewer.LoadedFullFileName))
            {
                using Stream stream = System.IO.File.OpenRead(DocumentViewer.LoadedFullFileName);
                var pageBreaks = DefinedPageBreaks().ToList();
                var folderPath = System.IO.Path.GetDirectoryName(DocumentViewer.LoadedFullFileName);
                var fileName = System.IO.Path.GetFileNameWithoutExtension(DocumentViewer.LoadedFullFileName);

                results = PdfDocumentUtility.Split(stream, fileName, folderPath, PdfSplitOptions.None, pageBreaks, backgroundWorker);
            }
        }

        return results;
    }

    internal void SplitEveryPageDocument()
    {
        SplitEveryPageDocument(null);
    }

    /// <summary>
    /// Puts a break on every page; for 4 pages the list is 1, 2, 3 and 4. Creating the breaks is
    /// reported as step 1 of 2 and refreshing the thumbnails as step 2 of 2. The page the user was
    /// on is shown again at the end.
    /// </summary>
    internal void SplitEveryPageDocument(BackgroundWorker backgroundWorker)
    {
        var currentPage = gdViewer.CurrentPage;

        var pageBreaks = new List<int>();
        for (var page = 1; page < gdViewer.PageCount + 1; page++)
        {
            pageBreaks.Add(page);
        }

        CreatePageBreaks(pageBreaks, backgroundWorker, new ReportProgress { StepNumber = 1, TotalSteps = 2 });

        UpdateAnnotationChanges(pageBreaks, backgroundWorker, new ReportProgress { StepNumber = 2, TotalSteps = 2 });

        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Steps by two from page 1, so 5 pages give breaks on 1, 3 and 5, and 4 pages give 1 and 3. No
    /// worker or progress is used, and the current page is restored afterwards.
    /// </summary>
    internal void SplitEveryOtherPageDocument()
    {
        var currentPage = gdViewer.CurrentPage;

        var pageBreaks = new List<int>();
        for (var page = 1; page < gdViewer.PageCount + 1; page = page + 2)
        {
            pageBreaks.Add(page);
        }

        CreatePageBreaks(pageBreaks);

        UpdateAnnotationChanges(pageBreaks);

        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Tries to remove a break on every page but collects only the pages where a deletion actually
    /// happened. That way only the thumbnails of those pages are refreshed.
    /// </summary>
    internal void ClearSplitDocument()
    {
        var currentPage = gdViewer.CurrentPage;

        var pageBreaks = new List<int>();
        for (var page = 1; page < gdViewer.PageCount + 1; page++)
        {
            if (DeletePageBreak(page))
            {
                pageBreaks.Add(page);
            }
        }

        UpdateAnnotationChanges(pageBreaks);

        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Uses the selected text, if any, as the note text. The font size comes from resources and
    /// falls back to 10 when that value is not an integer.
    /// </summary>
    internal void CreateStickyNote()
    {
        var text = DocumentViewer?.GetSelectedText();

        if (!int.TryParse(Properties.Resources.StickyNoteFontSize, out int stickyNoteFontSize))
        {
            stickyNoteFontSize = 10;
        }
            
        gdViewer.AddStickyNoteAnnotationInteractive(text, blackColor.ToMediaColor(), Properties.Resources.StickyNoteFontName, System.Drawing.FontStyle.Regular, stickyNoteFontSize, 1f, 0);
    }

    /// <summary>
    /// Common finish for edits: clears the text selection and refreshes the current page's
    /// thumbnail.
    /// </summary>
    internal void UpdateAnnotationChanges()
    {
        UpdateAnnotationChanges(true, true);
    }

    /// <summary>
    /// Saves and redraws the current page as usual, then also refreshes the thumbnail of
    /// pageToUpdate, which can be a different page.
    /// </summary>
    internal void UpdateAnnotationChanges(int pageToUpdate)
    {
        UpdateAnnotationChanges(true, true);
            
        DocumentViewer?.UpdateThumbnails(new List<int> { pageToUpdate });
    }

    /// <summary>
    /// Overload without progress reporting: no worker and a default ReportProgress.
    /// </summary>
    internal void UpdateAnnotationChanges(IList<int> pagesToUpdate)
    {
        UpdateAnnotationChanges(pagesToUpdate, null, new ReportProgress());
    }

    /// <summary>
    /// Saves and redraws the current page first. The thumbnail refresh for the listed pages then
    /// receives the worker and the step information, so it can report progress.
    /// </summary>
    internal void UpdateAnnotationChanges(IList<int> pagesToUpdate, BackgroundWorker backgroundWorker, ReportProgress reportProgress)
    {
        UpdateAnnotationChanges(true, true);
            
        DocumentViewer?.UpdateThumbnails(pagesToUpdate, backgroundWorker, reportProgress);
    }

    /// <summary>
    /// Converts the one-based current page to the zero-based thumbnail index; page 3 becomes index
    /// 2.
    /// </summary>
    internal void UpdateAnnotationChanges(bool clearSelectedText, bool redrawThumbnail)
    {
        UpdateAnnotationChanges(clearSelectedText, redrawThumbnail, gdViewer.CurrentPage - 1);
    }

    /// <summary>
    /// Annotations are saved into the page before redrawing, so the redraw and the thumbnail show
    /// the edited state. Clearing the text selection and refreshing the thumbnail are optional; the
    /// index is zero-based.
    /// </summary>
    internal void UpdateAnnotationChanges(bool clearSelectedText, bool redrawThumbnail, int pageIndex)
    {
        gdViewer.SaveAnnotationsToPage();

        if (clearSelectedText)
        {
            gdViewer.ClearSelectedText();
        }

        if (redrawThumbnail)
        {
            DocumentViewer?.UpdateThumbnail(pageIndex);
        }

        gdViewer.Redraw();
    }
        
    internal void TogglePageBreak()
    {
        TogglePageBreak(gdViewer.CurrentPage);
    }

    /// <summary>
    /// Removes the page's break when one exists and creates one otherwise, then saves and redraws.
    /// </summary>
    internal void TogglePageBreak(int pageNumber)
    {
        if (HasPageBreak(pageNumber))
        {
            DeletePageBreak(pageNumber);
        }
        else
        {
            CreatePageBreakAnnotation(pageNumber);
        }

        UpdateAnnotationChanges();
    }

    /// <summary>
    /// Changes only the annotations whose visibility differs from the request. It returns each
    /// affected page once, so callers refresh just those pages. If every annotation is already
    /// visible, showing all returns an empty list.
    /// </summary>
    internal IList<int> ShowHideAllAnnotations(bool show)
    {
        var pagesToUpdate = new List<int>();

        foreach (var loadedAnnotation in LoadedAnnotations)
        {
            if (loadedAnnotation.Visible != show)
            {
                loadedAnnotation.Visible = show;

                SetInternalVisibility(loadedAnnotation);

                if (!pagesToUpdate.Contains(loadedAnnotation.Page))
                {
                    pagesToUpdate.Add(loadedAnnotation.Page);
                }
            }
        }

        return pagesToUpdate;
    }
        
    /// <summary>
    /// Nothing happens without selected text. A single selected region becomes a redaction
    /// rectangle. Several regions are merged into their union outline and redacted as one polygon,
    /// so a selection spanning lines gives a single annotation.
    /// </summary>
    internal void RedactAction()
    {
        var textSelected = DocumentViewer.GetSelectedText();

        if (!string.IsNullOrEmpty(textSelected))
        {
            var regionsSelected = gdViewer.GetSelectedTextRegions();
            if (regionsSelected.Length == 1)
            {
                CreateRedactionAnnotationRectangle(TextLocationDetail.Create(regionsSelected[0].ToRectStore(), textSelected, gdViewer.CurrentPage));
            }
            else
            {
                var spacerRects = RectangleFExtensions.CalculateUnion(regionsSelected.ToRectangleFs().ToList());
                CreateRedactionAnnotationPolygon(TextLocationDetailPoints.Create(spacerRects.ToList(), textSelected, gdViewer.CurrentPage));
            }

            UpdateAnnotationChanges();
        }
    }
        
    /// <summary>
    /// Each detail becomes a separate redaction rectangle. Unlike the selection overload, this one
    /// does not save or redraw, so the caller has to call UpdateAnnotationChanges. A null
    /// collection throws.
    /// </summary>
    internal void RedactAction(ICollection<TextLocationDetailRect> textLocationDetailRects)
    {
        if (textLocationDetailRects == null) throw new ArgumentNullException(nameof(textLocationDetailRects));

        textLocationDetailRects.ToList().ForEach(o => CreateRedactionAnnotationRectangle(o.ConvertToTextLocationDetail()));
    }

    /// <summary>
    /// Arms extraction mode. The finished rectangle is passed to AddExtractionAnnotation by the
    /// added-by-user handler.
    /// </summary>
    internal void DrawExtractionArea()
    {
        DrawPdfAnnotationType = PdfAnnotationType.Extraction;

        gdViewer.AddRectangleAnnotInteractive(true, true, greenColor.ToMediaColor(), blackColor.ToMediaColor(), 0.05f, 0.25f);
    }

    /// <summary>
    /// ToList forces the export to run. The temporary file names it returns are discarded, so the
    /// files stay wherever ExportAreaToPdf placed them.
    /// </summary>
    internal void ExtractDefindedAreas()
    {
        var pdfLoadedAnnotations = LoadedAnnotations.Where(o => o.Annotation.GetPdfAnnotationType() == PdfAnnotationType.Extraction).ToList();
        ExportAreaToPdf(pdf, pdfLoadedAnnotations).ToList();
    }

    /// <summary>
    /// Moves each exported area file into the folder with a one-based sequence number, padded to
    /// the digit width of the total. With 150 files, area 7 becomes 007 and area 42 becomes 042.
    /// With 50 files, area 7 becomes 07. With 10 or fewer files there is no padding. The folder
    /// string is joined to the prefix without a separator, so it needs a trailing one.
    /// </summary>
    internal void ExtractDefindedAreasToFolder(string fileNamePreFix, string exportFolder)
    {
        var pdfLoadedAnnotations = LoadedAnnotations.Where(o => o.Annotation.GetPdfAnnotationType() == PdfAnnotationType.Extraction).ToList();
        var fileNames = ExportAreaToPdf(pdf, pdfLoadedAnnotations).ToList();

        var page = 1;
        var totalFileNames = fileNames.Count;

        var numberOfPaddedZeros = string.Empty;

        foreach (var tempFileName in fileNames)
        {
            numberOfPaddedZeros = string.Empty;

            if (totalFileNames > 100)
            {
                if (page.ToString(CultureInfo.CurrentCulture).Length == 1)
                {
                    numberOfPaddedZeros = "00";
                }
                else if (page.ToString(CultureInfo.CurrentCulture).Length == 2)
                {
                    numberOfPaddedZeros = "0";
                }
            }
            else if(totalFileNames > 10 && page.ToString(CultureInfo.CurrentCulture).Length == 1)
            {
                numberOfPaddedZeros = "0";
            }

            var exportFileName = $"{exportFolder}{fileNamePreFix}_{numberOfPaddedZeros}{page}.pdf";

            // The folder is created when missing, before the first move. File.Move throws when a
            // file with the target name already exists.
            if (!Directory.Exists(exportFolder))
            {
                Directory.CreateDirectory(exportFolder);
            }

            File.Move(tempFileName, exportFileName);

            page++;
        }
    }

    /// <summary>
    /// Only loaded annotations that are rectangles contribute. Each becomes an area on its own
    /// page, converted from the rectangle's coordinates to pixels at PdfUtility.Dpi. The PDF
    /// library then returns one file name per exported area.
    /// </summary>
    private static ICollection<string> ExportAreaToPdf(GdPicturePDF gdPicturePDF, ICollection<PdfLoadedAnnotation> pdfLoadedAnnotations)
    {
        var extractPdfAreas = new List<ExtractPdfArea>();

        foreach (var pdfLoadedAnnotation in pdfLoadedAnnotations)
        {
            if (pdfLoadedAnnotation.Annotation != null)
            {
                if (pdfLoadedAnnotation.Annotation is AnnotationRectangle)
                {
                    var rectangle = (AnnotationRectangle)pdfLoadedAnnotation.Annotation;

                    extractPdfAreas.Add(new ExtractPdfArea { PageNumber = pdfLoadedAnnotation.Page, Rectangle = rectangle.ConvertToRectangleF().GetRectanglePixels(SolreTro.Documents.Pdf.PdfUtility.Dpi, 5) });
                }
            }
        }
            
        return gdPicturePDF.ExportAreaToPdf(extractPdfAreas);
    }

    /// <summary>
    /// Shows the current tables in reconcile format, always with a header row.
    /// </summary>
    internal void ReconcileBankStatement()
    {
        DisplayBankStatement(PdfBankStatementFormat.GetBankStatementFormat(PdfBankStatementFormat.ReconcileStatementProgrammaticId), true);
    }

    /// <summary>
    /// Shows the current tables in statement-items format. The caller decides whether a header row
    /// is shown.
    /// </summary>
    internal void BankStatementItems(bool headerRow)
    {
        DisplayBankStatement(PdfBankStatementFormat.GetBankStatementFormat(PdfBankStatementFormat.StatementItemsProgrammaticId), headerRow);      
    }

    internal void ShowSpellCheckErrors(ITextLocationDetailRect textLocationDetailRect)
    {
        ShowSpellCheckErrors(new List<ITextLocationDetailRect> { textLocationDetailRect });
    }

    /// <summary>
    /// Works in two passes. The first deletes existing spelling lines for entries that are no
    /// longer NotCorrect and unlinks them when the deletion succeeds. The second creates a line for
    /// each NotCorrect entry that has none, so existing lines are not duplicated. Items are cast to
    /// TextLocationDetailRect in both loops. At the end it saves and refreshes the thumbnail at
    /// index 0.
    /// </summary>
    internal void ShowSpellCheckErrors(ICollection<ITextLocationDetailRect> textLocationDetailRects)
    {
        foreach (TextLocationDetailRect textLocationDetailRect in textLocationDetailRects.Where(o => o.PdfAnnotationLineSpelling != null && o.SpellcheckResult != SpellcheckResult.NotCorrect))
        {
            var pdfLoadedAnnotation = GetPdfLoadedAnnotation(textLocationDetailRect.PdfAnnotationLineSpelling.Guid);

            if (pdfLoadedAnnotation != null && DeleteAnnotation(pdfLoadedAnnotation))
            {
                textLocationDetailRect.PdfAnnotationLineSpelling = null;
            }
        }

        foreach (TextLocationDetailRect textLocationDetailRect in textLocationDetailRects.Where(o => o.SpellcheckResult == SpellcheckResult.NotCorrect).ToList())
        {
            if (textLocationDetailRect.PdfAnnotationLineSpelling == null)
            {
                textLocationDetailRect.PdfAnnotationLineSpelling = CreateSpellingErrorLine(textLocationDetailRect);
            }
        }

        UpdateAnnotationChanges(true, true, 0);
    }

    /// <summary>
    /// Pages are passed one-based: i + 1 for i from 0 to PageCount - 1.
    /// </summary>
    internal void ShowSpellCheckErrors()
    {
        for (var i = 0; i < gdViewer.PageCount; i++)
        {
            ShowSpellCheckErrorsPage(i + 1);
        }
    }

    internal void ShowSpellCheckErrorsCurrentPage()
    {
        ShowSpellCheckErrorsPage(gdViewer.CurrentPage);
    }

    /// <summary>
    /// The current area is taken in inches. The overload returns without doing anything when no
    /// area is selected.
    /// </summary>
    internal void ShowSpellCheckErrorsCurrentPageArea()
    {
        ShowSpellCheckErrorsPage(gdViewer.CurrentPage, gdViewer.GetCurrentAreaRectInInches());
    }

    /// <summary>
    /// Text coordinates must be gathered before spellchecking the page. Only NotCorrect entries on
    /// that page are passed on, so the first pass of ShowSpellCheckErrors finds nothing to remove
    /// here.
    /// </summary>
    internal void ShowSpellCheckErrorsPage(int pageNumber)
    {
        DocumentViewer?.PdfDocumentTextManagerUI?.AddTextCoord(pageNumber);
        DocumentViewer?.PdfDocumentTextManagerUI?.SpellcheckText(pageNumber);

        var textLocationDetailRects = DocumentViewer?.PdfDocumentTextManagerUI?.TextLocationDetailRects.Where(o => o.PageNumber == pageNumber && o.SpellcheckResult == SpellcheckResult.NotCorrect).ToList();

        ShowSpellCheckErrors(textLocationDetailRects);
    }

    /// <summary>
    /// Returns at once for a missing or empty rectangle. A word counts only when the centre of its
    /// rectangle lies inside the area; a word spanning (1, 1) to (2, 1.2) inches has its centre at
    /// (1.5, 1.1).
    /// </summary>
    internal void ShowSpellCheckErrorsPage(int pageNumber, System.Windows.Rect? rect)
    {
        if (!rect.HasValue || rect.Value == System.Windows.Rect.Empty)
        {
            return;
        }

        DocumentViewer?.PdfDocumentTextManagerUI?.AddTextCoord(pageNumber);
        DocumentViewer?.PdfDocumentTextManagerUI?.SpellcheckText(pageNumber);

        var textLocationDetailRects = DocumentViewer?.PdfDocumentTextManagerUI?.TextLocationDetailRects.Where(o =>
        {
            if (o.PageNumber == pageNumber)
            {
                if (rect.Value.Contains(RectangleFExtensions.Center(o.RectInches).ToPoint()))
                {
                    return o.SpellcheckResult == SpellcheckResult.NotCorrect;
                }
            }

            return false;
        }).ToList();

        ShowSpellCheckErrors(textLocationDetailRects);
    }

    /// <summary>
    /// Covers pages 1 to PageCount.
    /// </summary>
    internal void DeleteSpellCheckErrors()
    {
        for (var i = 0; i < gdViewer.PageCount; i++)
        {
            DeleteSpellCheckErrors(i + 1);
        }
    }

    /// <summary>
    /// First deletes the spelling lines linked from the text manager's entries on this page and
    /// unlinks each one that was deleted. It then removes any SpellingError annotations still on
    /// the page that were not linked from an entry.
    /// </summary>
    internal void DeleteSpellCheckErrors(int pageNumber)
    {
        var pdfTextLocationDetailRects = PdfDocumentTextManagerUI?.TextLocationDetailRects.Where(o => o.PageNumber == pageNumber && o.PdfAnnotationLineSpelling != null);

        if (pdfTextLocationDetailRects != null)
        {
            foreach (TextLocationDetailRect textLocationDetailRect in pdfTextLocationDetailRects)
            {
                if (DeleteAnnotation(textLocationDetailRect.PdfAnnotationLineSpelling.Guid))
                {
                    textLocationDetailRect.PdfAnnotationLineSpelling = null;
                }
            }
        }

        DeleteAnnotationType(pageNumber, PdfAnnotationType.SpellingError);
    }

    /// <summary>
    /// Covers pages 1 to PageCount.
    /// </summary>
    internal void DeleteFormatErrors()
    {
        for (var i = 0; i < gdViewer.PageCount; i++)
        {
            DeleteFormatErrors(i + 1);
        }
    }
        
    /// <summary>
    /// The table pass is not limited to pageNumber: it clears linked format highlights in every
    /// table, so after the first page nothing linked remains. The type sweep then removes unlinked
    /// FormatError annotations on the given page only.
    /// </summary>
    internal void DeleteFormatErrors(int pageNumber)
    {
        foreach (var tableAnnotation in TableAnnotations)
        {
            foreach (var tableCellAnnotation in tableAnnotation.TableCellAnnotations.Where(o => o.AnnotationFormatError != null))
            {
                if (DeleteAnnotation(new Guid(tableCellAnnotation.AnnotationFormatError.Guid)))
                {
                    tableCellAnnotation.AnnotationFormatError = null;
                }
            }
        }

        DeleteAnnotationType(pageNumber, PdfAnnotationType.FormatError);
    }
        
    /// <summary>
    /// Selects the page on the annotation manager, which changes its selected page as a side
    /// effect. It then deletes, by GUID, every annotation of the given type from a snapshot list.
    /// </summary>
    internal void DeleteAnnotationType(int pageNumber, PdfAnnotationType pdfAnnotationType)
    {
        AnnotationManager.SelectPage(pageNumber);
        var annotations = AnnotationManager.GetOrderedAnnotations();

        if (annotations != null)
        {
            foreach (var annotation in annotations.ToList().Where(o => o.GetPdfAnnotationType() == pdfAnnotationType))
            {
                DeleteAnnotation(new Guid(annotation.Guid));
            }
        }
    }

    /// <summary>
    /// An index of -1 means nothing is selected. After a successful delete the page is saved. When
    /// the deleted item was a table, row or column, the grid reloads the active table with cells
    /// reset.
    /// </summary>
    internal void DeleteSelectedAnnotation()
    {
        if (gdViewer != null)
        {
            var currentAnnotationIdx = gdViewer.GetSelectedAnnotationIdx();

            if (currentAnnotationIdx > -1)
            {
                var annotation = gdViewer.GetAnnotationManager().GetAnnotationFromIdx(currentAnnotationIdx);
                var pdfLoadedAnnotation = GetPdfLoadedAnnotation(new Guid(annotation.Guid));

                if (DeleteAnnotation(pdfLoadedAnnotation))
                {
                    UpdateAnnotationChanges();

                    if (pdfLoadedAnnotation.Annotation != null)
                    {
                        if (pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == PdfAnnotationType.TableColumn
                            || pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == PdfAnnotationType.TableRow
                            || pdfLoadedAnnotation.Annotation.GetPdfAnnotationType() == PdfAnnotationType.Table)
                        {
                            DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(ActiveTableAnnotation, true, true);
                        }
                    }
                }
            }
        }
    }
        
    /// <summary>
    /// In a two-page document the other page is offered. Otherwise the user enters a page number,
    /// prefilled with the page before the current one; on page 5 the prefill is 4. The move runs
    /// only on OK, with an integer that differs from the current page and lies between 1 and the
    /// page count. Both pages' thumbnails are refreshed and the target page is shown.
    /// </summary>
    internal void MoveSelectedAnnotation()
    {
        if (gdViewer != null)
        {
            var currentAnnotationIdx = gdViewer.GetSelectedAnnotationIdx();

            if (currentAnnotationIdx > -1)
            {
                var annotation = gdViewer.GetAnnotationManager().GetAnnotationFromIdx(currentAnnotationIdx);

                var pageCount = gdViewer.PageCount;

                string moveToPageLabel;
                string startingValue;

                if (pageCount == 2)
                {
                    if (gdViewer.CurrentPage == 1)
                    {
                        moveToPageLabel = string.Format(CultureInfo.InvariantCulture, Properties.Resources.MoveToPageText, 2);
                        startingValue = "2";
                    }
                    else
                    {
                        moveToPageLabel = string.Format(CultureInfo.InvariantCulture, Properties.Resources.MoveToPageText, 1);
                        startingValue = "1";
                    }
                }
                else
                {
                    moveToPageLabel = string.Format(CultureInfo.InvariantCulture, Properties.Resources.EnterPageNumberBetweenText, 1, pageCount);
                    startingValue = (gdViewer.CurrentPage - 1).ToString(CultureInfo.InvariantCulture);
                }

                var dialog = new InputDialog { Owner = Application.Current?.MainWindow, WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner, Label = moveToPageLabel, InputValue = startingValue };
                var dialogResult = dialog.ShowDialog();

                if (dialogResult != null && (dialogResult.GetValueOrDefault() && int.TryParse(dialog.InputValue, out var moveToPage) && !moveToPage.Equals(gdViewer.CurrentPage) && moveToPage >= 1 && moveToPage <= pageCount))
                {
                    var currentPage = gdViewer.CurrentPage;

                    MoveAnnotationToAnotherPage(annotation, currentPage, moveToPage);

                    UpdateAnnotationChanges(new List<int> { currentPage, moveToPage });

                    gdViewer.DisplayPage(moveToPage);
                }
            }
        }
    }

    /// <summary>
    /// Copies the selected annotation on its own page through MoveCopyAnnotation and then saves.
    /// </summary>
    internal void CopySelectedAnnotation()
    {
        if (gdViewer != null)
        {
            var currentAnnotationIdx = gdViewer.GetSelectedAnnotationIdx();

            if (currentAnnotationIdx > -1)
            {
                var annotation = gdViewer.GetAnnotationManager().GetAnnotationFromIdx(currentAnnotationIdx);

                CopyAnnotationToCurrentPage(annotation, gdViewer.CurrentPage);

                UpdateAnnotationChanges();
            }
        }
    }

    /// <summary>
    /// Saves only when HideAnnotation reports that it hid something.
    /// </summary>
    internal void HideSelectedAnnotation()
    {
        if (HideAnnotation(gdViewer.CurrentPage, gdViewer.GetSelectedAnnotationIdx()))
        {
            UpdateAnnotationChanges();
        }
    }

    /// <summary>
    /// Sets visibility to match the RedactionAnnotation flag, so redactions are shown and
    /// everything else is hidden. Thumbnails are refreshed only for pages where something changed,
    /// and the page the user was on is shown again afterwards.
    /// </summary>
    internal void OnlyShowRedactionAnnotations()
    {
        var currentPage = gdViewer.CurrentPage;
        var updatePages = new List<int>();

        foreach (var loadedAnnotation in LoadedAnnotations)
        {
            if (loadedAnnotation.Visible != loadedAnnotation.RedactionAnnotation)
            {
                loadedAnnotation.Visible = loadedAnnotation.RedactionAnnotation;

                SetInternalVisibility(loadedAnnotation);

                if (!updatePages.Contains(loadedAnnotation.Page))
                {
                    updatePages.Add(loadedAnnotation.Page);
                }
            }
        }

        UpdateAnnotationChanges(updatePages);
        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Same approach as OnlyShowRedactionAnnotations, but visibility follows TablePartAnnotation,
    /// so only tables and their lines stay visible.
    /// </summary>
    internal void OnlyShowTableAnnotations()
    {
        var currentPage = gdViewer.CurrentPage;
        var updatePages = new List<int>();

        foreach (var loadedAnnotation in LoadedAnnotations)
        {
            if (loadedAnnotation.Visible != loadedAnnotation.TablePartAnnotation)
            {
                loadedAnnotation.Visible = loadedAnnotation.TablePartAnnotation;

                SetInternalVisibility(loadedAnnotation);

                if (!updatePages.Contains(loadedAnnotation.Page))
                {
                    updatePages.Add(loadedAnnotation.Page);
                }
            }
        }

        UpdateAnnotationChanges(updatePages);
        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Shows every hidden annotation, refreshes only the pages that changed and returns to the
    /// current page.
    /// </summary>
    internal void ShowAllAnnotations()
    {
        var currentPage = gdViewer.CurrentPage;
        var updatePages = ShowHideAllAnnotations(true).ToList();

        UpdateAnnotationChanges(updatePages);
        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Hides every visible annotation, refreshes only the pages that changed and returns to the
    /// current page.
    /// </summary>
    internal void HideAllAnnotations()
    {
        var currentPage = gdViewer.CurrentPage;
        var updatePages = ShowHideAllAnnotations(false).ToList();

        UpdateAnnotationChanges(updatePages);
        gdViewer.DisplayPage(currentPage);
    }

    /// <summary>
    /// Uses the same region logic as RedactAction but creates plain annotations: one region gives a
    /// rectangle and several give their union as a polygon. Unlike RedactAction, it does not
    /// require selected text.
    /// </summary>
    internal void LinkSelectedText()
    {
        var textSelected = DocumentViewer?.GetSelectedText();

        var regionsSelected = gdViewer.GetSelectedTextRegions();
        if (regionsSelected.Length == 1)
        {
            CreateAnnotationRectangle(TextLocationDetail.Create(regionsSelected[0].ToRectStore(), textSelected, gdViewer.CurrentPage));
        }
        else
        {
            var spacerRects = RectangleFExtensions.CalculateUnion(regionsSelected.ToRectangleFs().ToList());
            CreateAnnotationPolygon(TextLocationDetailPoints.Create(spacerRects.ToList(), textSelected, gdViewer.CurrentPage));
        }

        UpdateAnnotationChanges();
    }
        
    /// <summary>
    /// Only saves and redraws the current page.
    /// </summary>
    internal void LinkSelectedArea()
    {
        UpdateAnnotationChanges();
    }

    /// <summary>
    /// The QA overloads use -1 to mean that the column or row is not restricted. Column-only walks
    /// one column, row-only walks one row, and both walk a single cell.
    /// </summary>
    internal void QATable()
    {
        QADefinedTable(ActiveTableAnnotation);
    }

    internal void QADefinedTableColumn()
    {
        QADefinedTable(ActiveTableAnnotationColumnNumber, -1, ActiveTableAnnotation);
    }

    internal void QADefinedTableColumn(int column)
    {
        QADefinedTable(column, -1, ActiveTableAnnotation);
    }

    internal void QADefinedTableColumn(int column, TableAnnotation tableAnnotation)
    {
        QADefinedTable(column, -1, tableAnnotation);
    }

    internal void QADefinedTableRow()
    {
        QADefinedTable(-1, ActiveTableAnnotationRowNumber, ActiveTableAnnotation);
    }

    internal void QADefinedTableRow(int row)
    {
        QADefinedTable(-1, row, ActiveTableAnnotation);
    }

    internal void QADefinedTableRow(int row, TableAnnotation tableAnnotation)
    {
        QADefinedTable(-1, row, tableAnnotation);
    }

    internal void QADefinedTableCell()
    {
        QADefinedTable(ActiveTableAnnotationColumnNumber, ActiveTableAnnotationRowNumber, ActiveTableAnnotation);
    }
        
    internal void QADefinedTable(int column, int row)
    {
        QADefinedTable(column, row, ActiveTableAnnotation);
    }
        
    /// <summary>
    /// Visits the cells column by column and, within a column, row by row. The walk stops at the
    /// first cell whose dialog is not confirmed. The grid is redrawn without resetting cells.
    /// </summary>
    internal void QADefinedTable(TableAnnotation tableAnnotation)
    {
        if (tableAnnotation == null)
        {
            return;
        }

        foreach (var tableCellAnnotation in tableAnnotation.TableCellAnnotations.OrderBy(o => o.Column).ThenBy(o => o.Row))
        {
            if (!QADefinedTableCell(tableCellAnnotation))
            {
                break;
            }
        }

        DisplayTableGridDataActiveTableAnnotation(true, false);
    }
        
    /// <summary>
    /// When column and row are both -1 no cell is visited, but the grid is still redrawn. The grid
    /// shows the active table even when another table was passed in.
    /// </summary>
    internal void QADefinedTable(int column, int row, TableAnnotation tableAnnotation)
    {
        if (tableAnnotation != null)
        {
            if (column > -1 && row > -1)
            {
                foreach (var tableCellAnnotation in tableAnnotation.TableCellAnnotations.Where(o => o.Column == column && o.Row == row))
                {
                    if (!QADefinedTableCell(tableCellAnnotation))
                    {
                        break;
                    }
                }
            }
            else if (column > -1)
            {
                foreach (var tableCellAnnotation in tableAnnotation.TableCellAnnotations.Where(o => o.Column == column).OrderBy(o => o.Column))
                {
                    if (!QADefinedTableCell(tableCellAnnotation))
                    {
                        break;
                    }
                }
            }
            else if (row > -1)
            {
                foreach (var tableCellAnnotation in tableAnnotation.TableCellAnnotations.Where(o => o.Row == row).OrderBy(o => o.Row))
                {
                    if (!QADefinedTableCell(tableCellAnnotation))
                    {
                        break;
                    }
                }
            }

            DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(ActiveTableAnnotation, true, false);
        }
    }

    /// <summary>
    /// Opens the dialog for one cell. An existing format-error highlight is removed first, and a
    /// yellow highlighter marks the cell while the dialog is open. Changed text is written back
    /// through the text manager, then the highlighter is removed and the cell's format is checked
    /// again. It returns true whenever OK was pressed, even without a change, so only a cancel
    /// stops a QA walk.
    /// </summary>
    internal bool QADefinedTableCell(TableCellAnnotation tableCellAnnotation)
    {
        var rect = tableCellAnnotation.GetRectInches().ToRect();
            
        if (tableCellAnnotation.AnnotationFormatError != null)
        {
            // Matched by GUID string. The format-error link is cleared only when the manager finds
            // and deletes the annotation.
            var annotation = AnnotationManager.GetOrderedAnnotations().FirstOrDefault(o => o.Guid == tableCellAnnotation.AnnotationFormatError.Guid);
            if (annotation != null)
            {
                var deleteIdx = gdViewer.GetAnnotationManager().GetAnnotationIdx(annotation);

                if (deleteIdx > -1)
                {
                    gdViewer.GetAnnotationManager().DeleteAnnotation(deleteIdx);
                    tableCellAnnotation.AnnotationFormatError = null;
                }
            }
        }

        var color = System.Drawing.Color.Yellow;
        var annotationRectangleHighlighter = CreateAnnotationRectangleHighlighter(rect, color);

        var previousText = tableCellAnnotation.GetText();
        var dialog = new InputDialog { Owner = Application.Current?.MainWindow, WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen, Label = $"{Properties.Resources.RowText}:{tableCellAnnotation.Row} {Properties.Resources.ColumnText}:{tableCellAnnotation.Column}", InputValue = previousText };
        var dialogResult = dialog.ShowDialog();

        if (dialogResult != null && (dialogResult.GetValueOrDefault() && dialog.InputValue != previousText))
        {
            tableCellAnnotation.Text = dialog.InputValue;

            DocumentViewer.PdfDocumentTextManagerUI.UpdateTableCellAnnotationChanges(tableCellAnnotation);
        }

        DeleteAnnotationRectangleHighlighter(annotationRectangleHighlighter);

        DisplayInvalidFormattedCells(tableCellAnnotation);

        return dialogResult != null && (dialogResult.GetValueOrDefault());
    }
        
    /// <summary>
    /// Looks up the highlighter's current index, since indices shift as annotations are added or
    /// removed, and deletes it.
    /// </summary>
    internal void DeleteAnnotationRectangleHighlighter(AnnotationRectangleHighlighter annotationRectangleHighlighter)
    {
        var deleteIdx = gdViewer.GetAnnotationManager().GetAnnotationIdx(annotationRectangleHighlighter);

        gdViewer.GetAnnotationManager().DeleteAnnotation(deleteIdx);
    }
        
    internal AnnotationRectangleHighlighter CreateAnnotationRectangleHighlighter(System.Windows.Rect rect, System.Drawing.Color color)
    {
        var pdfAnnotationShapeOption = DefaultHighlighterOption(color);

        return CreateAnnotationRectangleHighlighter(rect, pdfAnnotationShapeOption);
    }

    /// <summary>
    /// Places the highlighter with the rectangle's left, top, width and height as given; the
    /// callers here pass inch rectangles. It then copies each permission, display and tag option
    /// onto the new annotation.
    /// </summary>
    internal AnnotationRectangleHighlighter CreateAnnotationRectangleHighlighter(System.Windows.Rect rect, PdfAnnotationShapeOption pdfAnnotationShapeOption)
    {
        var annotationRectangleHighlighter = gdViewer.GetAnnotationManager().AddRectangleHighlighterAnnot(pdfAnnotationShapeOption.FillColor, (float)rect.Left, (float)rect.Top, (float)rect.Width, (float)rect.Height);

        annotationRectangleHighlighter.Author = pdfAnnotationShapeOption.Author;
        annotationRectangleHighlighter.CanDelete = pdfAnnotationShapeOption.CanDelete;
        annotationRectangleHighlighter.CanEdit = pdfAnnotationShapeOption.CanEdit;
        annotationRectangleHighlighter.CanMove = pdfAnnotationShapeOption.CanMove;
        annotationRectangleHighlighter.CanResize = pdfAnnotationShapeOption.CanResize;
        annotationRectangleHighlighter.CanRotate = pdfAnnotationShapeOption.CanRotate;
        annotationRectangleHighlighter.CanSelect = pdfAnnotationShapeOption.CanSelect;
        annotationRectangleHighlighter.FillColor = pdfAnnotationShapeOption.FillColor;
        annotationRectangleHighlighter.PreventBurning = pdfAnnotationShapeOption.PreventBurning;
        annotationRectangleHighlighter.Printable = pdfAnnotationShapeOption.Printable;
        annotationRectangleHighlighter.Subject = pdfAnnotationShapeOption.Subject;
        annotationRectangleHighlighter.Tag = pdfAnnotationShapeOption.Tag;
        annotationRectangleHighlighter.Zorder = pdfAnnotationShapeOption.Zorder;

        return annotationRectangleHighlighter;
    }

    internal void DisplayInvalidFormattedCells(TableCellAnnotation tableCellAnnotation)
    {
        DisplayInvalidFormattedCells(new List<TableCellAnnotation> { tableCellAnnotation });
    }

    /// <summary>
    /// Matches each cell's error highlight to its validity. A valid cell that has a highlighter
    /// loses it. An invalid cell without one gets a MediumVioletRed highlighter tagged FormatError,
    /// so the type sweep can remove it later. An invalid cell that already has a highlight keeps
    /// it.
    /// </summary>
    internal void DisplayInvalidFormattedCells(ICollection<TableCellAnnotation> tableCellAnnotations)
    {
        foreach (var tableCellAnnotation in tableCellAnnotations)
        {
            var valid = tableCellAnnotation.ValidFormat();

            if (valid && tableCellAnnotation.AnnotationFormatError != null)
            {
                var annotation = tableCellAnnotation.AnnotationFormatError as AnnotationRectangleHighlighter;
                if (annotation != null)
                {
                    DeleteAnnotationRectangleHighlighter(annotation);
                    tableCellAnnotation.AnnotationFormatError = null;
                    continue;
                }
            }

            if (!valid && tableCellAnnotation.AnnotationFormatError == null)
            {
                var rect = tableCellAnnotation.GetRectInches().ToRect();

                var annotationRectangleHighlighter = CreateAnnotationRectangleHighlighter(rect, System.Drawing.Color.MediumVioletRed);
                annotationRectangleHighlighter.Tag = PdfAnnotationType.FormatError.ToString();
                tableCellAnnotation.AnnotationFormatError = annotationRectangleHighlighter;
            }
        }
    }

    /// <summary>
    /// Zero height and no rotation keep a drawn row line horizontal before it is attached to a
    /// table. The draw mode is then cleared and the active table's grid reloads with cells reset.
    /// </summary>
    internal void AddTableRowAnnotation(AnnotationLine annotationTableRowLine)
    {
        annotationTableRowLine.Tag = "TableRowAnnotation";
        annotationTableRowLine.Rotation = 0;
        annotationTableRowLine.Height = 0;
        annotationTableRowLine.CanRotate = false;

        AddTableRowColumnAnnotationUI(annotationTableRowLine);

        DrawPdfAnnotationType = PdfAnnotationType.None;

        DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(ActiveTableAnnotation, true, true);
    }

    /// <summary>
    /// Zero width and no rotation keep a drawn column line vertical before it is attached. Like the
    /// row path, it clears the draw mode and reloads the active table's grid.
    /// </summary>
    internal void AddTableColumnAnnotation(AnnotationLine annotationTableColumnLine)
    {
        annotationTableColumnLine.Tag = "TableColumnAnnotation";
        annotationTableColumnLine.Rotation = 0;
        annotationTableColumnLine.Width = 0;
        annotationTableColumnLine.CanRotate = false;

        AddTableRowColumnAnnotationUI(annotationTableColumnLine);

        DrawPdfAnnotationType = PdfAnnotationType.None;

        DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(ActiveTableAnnotation, true, true);
    }

    /// <summary>
    /// An empty tag means a rectangle that was just drawn. It receives a default tag and takes its
    /// lock flags from the pending draw options. A tagged rectangle comes from loaded or copied
    /// data: it is appended to the loaded list here and keeps the state in its tag. Rectangles the
    /// user draws were already appended by the added-by-user handler. The table is registered, its
    /// page's text coordinates are loaded, and its lines are then laid out.
    /// </summary>
    internal TableAnnotation AddTableAnnotation(AnnotationRectangle annotationRectangle, int pageNumber)
    {
        var existingTable = false;

        if (string.IsNullOrEmpty(annotationRectangle.Tag))
        {
            annotationRectangle.Tag = "TableAnnotation";
        }
        else
        {
            existingTable = true;
            AppendToList(annotationRectangle, annotationRectangle.ConvertToAnnotation(Guid.Empty), pageNumber);
        }

        var tableAnnotation = new TableAnnotation(this, PdfDocumentTextManagerUI, annotationRectangle.Tag) { PageNumber = pageNumber };

        if (!existingTable)
        {
            tableAnnotation.LockColumns = DrawNoColumns;
            tableAnnotation.LockRows = DrawNoRows;
        }

        TableAnnotations.Add(tableAnnotation);

        DocumentViewer.PdfDocumentTextManagerUI?.AddTextCoord(pageNumber);

        // The table rectangle is placed at z-order 0.
        annotationRectangle.Zorder = 0;

        var pdfAnnotationRectangle = annotationRectangle.ConvertToPdfAnnotation();

        LoadAnnotationTableRectangle(annotationRectangle, tableAnnotation, pdfAnnotationRectangle, tableAnnotation.LockRows, tableAnnotation.LockColumns, false);

        return tableAnnotation;
    }

    /// <summary>
    /// Hides every non-redaction annotation first, then burns the redactions and exports to the
    /// chosen file. A cancelled dialog leaves the visibility unchanged.
    /// </summary>
    internal void BurnRedactionsAndExport(GdPicturePDF pdfDocument)
    {
        var saveFileDialog = new SaveFileDialog { Filter = Properties.Resources.PdfSaveAsFileFilter };

        if (saveFileDialog.ShowDialog().GetValueOrDefault())
        {
            OnlyShowRedactionAnnotations();

            pdfDocument.BurnRedactionsAndExport(saveFileDialog.FileName);
        }
    }

    /// <summary>
    /// Returns true when no text centre lies in the band of row tableRows[index]. The band spans
    /// the width of column 1 and runs from this row's top to the next row's top. For rows at tops
    /// 1.0 and 1.3, the band for index 0 runs from 1.0 to 1.3. The layout adds a row line only when
    /// this returns false, so only bands that contain text get a line.
    /// </summary>
    private static bool MultiRow(TableAnnotation tableAnnotation, int index, List<PdfAnnotationLineDetail> tableRows)
    {
        var columnRect = tableAnnotation.GetColumnRect(1).ToRect();
        var tableRow = tableRows[index];
        var tableRowHeight = 0d;
        var tableRowTop = tableRow.StartTop;
        
        // For the last row there is no next row, so the band height runs from the row top down to
        // the bottom of the first column instead of the gap to the next row.
        if (tableRows.Count < index + 2)
        {
            tableRowHeight = columnRect.Bottom - tableRowTop;
        }
        else
        {
            tableRowHeight = tableRows[index + 1].StartTop - tableRowTop;
        }
        
        var rect = new System.Windows.Rect(columnRect.X, tableRowTop, columnRect.Width, tableRowHeight);
            
        return !tableAnnotation.TextLocationDetailRects.Any(o => rect.Contains(o.RectInches.Center().ToPoint()));
    }

    /// <summary>
    /// Starts with empty lists and no active table or cell. A row or column number of -1 means that
    /// none is active.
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
    /// When disposing with a viewer present, it detaches the five handlers subscribed in
    /// ConfigurePdfAnnotationManager.
    /// </summary>
    private void Dispose(bool isDisposing)
    {
        if (isDisposing)
        {
            if (gdViewer != null)
            {
                gdViewer.AnnotationClicked -= GdViewerAnnotationClicked;
                gdViewer.AnnotationRotated -= GdViewerAnnotationRotated;
                gdViewer.AnnotationMoved -= GdViewerAnnotationMoved;
                gdViewer.AnnotationResized -= GdViewerAnnotationResized;
                gdViewer.AnnotationAddedByUser -= GdViewerAnnotationAddedByUser;
            }
        }
    }

    /// <summary>
    /// Every shape the user adds is first recorded on the current page. Its type and the pending
    /// draw mode then decide what it becomes: a rectangle turns into a table or an extraction area,
    /// and a line into a column or a row. Sticky notes are converted, and a shape added in any
    /// other mode is only recorded.
    /// </summary>
    private void GdViewerAnnotationAddedByUser(object sender, GdViewer.AnnotationAddedByUserEventArgs e)
    {
        Annotation annotation = gdViewer.GetAnnotationFromIdx(e.AnnotationIdx);

        AppendToList(annotation, annotation.ConvertToAnnotation(Guid.Empty), gdViewer.CurrentPage);

        if (annotation is AnnotationStickyNote)
        {
            var annotationStickyNote = (AnnotationStickyNote)annotation;

            AnnotationExtensions.ConvertToPdfAnnotation(annotationStickyNote);
        }
        else if (annotation is AnnotationRectangle)
        {
            if (DrawPdfAnnotationType == PdfAnnotationType.Table)
            {
                var tableAnnotation = AddTableAnnotation((AnnotationRectangle)annotation, gdViewer.CurrentPage);
                    
                // The grid is reloaded again only when first-row or first-column options were
                // applied after the table was laid out, since the layout already refreshed it
                // once.
                var updateTableGrid = false;

                if (tableAnnotation != null)
                {
                    if (BankStatementPartSetFirstRow != null)
                    {
                        tableAnnotation.SetRowPart(BankStatementPartSetFirstRow, 1, true);
                        updateTableGrid = true;
                    }

                    if (BankStatementPartSetFirstColumn != null)
                    {
                        tableAnnotation.SetColumnPart(BankStatementPartSetFirstColumn, 1, true);
                        updateTableGrid = true;
                    }

                    if (TableColumnSettingSetFirstColumn != null)
                    {
                        tableAnnotation.SetColumnSetting(TableColumnSettingSetFirstColumn, 1, true);
                        updateTableGrid = true;
                    }
                }

                if (updateTableGrid)
                {
                    DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(tableAnnotation, true, true);
                }

                // The one-shot options are cleared after every drawn table, so the next table is
                // drawn without them.
                DrawNoColumns = false;
                DrawNoRows = false;
                BankStatementPartSetFirstRow = null;
                BankStatementPartSetFirstColumn = null;
                TableColumnSettingSetFirstColumn = null;
            }
            else if (DrawPdfAnnotationType == PdfAnnotationType.Extraction)
            {
                AddExtractionAnnotation((AnnotationRectangle)annotation);
            }
        }
        else if (annotation is AnnotationLine)
        {
            if (DrawPdfAnnotationType == PdfAnnotationType.TableColumn)
            {  
                AddTableColumnAnnotation((AnnotationLine)annotation);
            }
            else if (DrawPdfAnnotationType == PdfAnnotationType.TableRow)
            {
                AddTableRowAnnotation((AnnotationLine)annotation);
            }
        }
    }

    /// <summary>
    /// Lays out a table from its rectangle. First it collects the text whose centres fall inside
    /// the rectangle. Locked columns are only stretched to the table height; otherwise columns are
    /// detected from the text, added as lines from left to right and renumbered. Rows are handled
    /// the same way, except that bands without text get no line. Finally it stores the rectangle,
    /// saves, clears the draw mode and reloads the grid.
    /// </summary>
    private void LoadAnnotationTableRectangle(AnnotationRectangle annotationTableRectangle, TableAnnotation tableAnnotation, PdfAnnotationRectangle pdfAnnotationRectangle, bool dontRedrawRows, bool dontRedrawColumns, bool refreshDataTable)
    {
        // Captured once so that both local functions stamp the same page on every detected line.
        var currentPage = gdViewer.CurrentPage;

        tableAnnotation.AnnotationRectangleTable = annotationTableRectangle;

        tableAnnotation.TextLocationDetailRects = DocumentViewer.PdfDocumentTextManagerUI?.GetTextLocationDetailRectsWithin(pdfAnnotationRectangle, gdViewer.CurrentPage, RectTouchPoint.CenterPoint).ToList();

        if (dontRedrawColumns)
        {
            tableAnnotation.AdjustColumnHeightsToTable();
        }
        else
        {
            var columns = PdfDocumentTextManager.GetColumns(pdfAnnotationRectangle, tableAnnotation.TextLocationDetailRects, ColumnLogic.AllColumns).ToList();

            void PrepareTableColumns(PdfAnnotationLineDetail o)
            {
                o.PageNumber = currentPage;
                o.TableColumn = true;
            }

            columns.ForEach(PrepareTableColumns);

            // Lines are added in left-to-right order before RenumberColumns assigns their numbers.
            foreach (var column in columns.OrderBy(o => o.StartLeft))
            {
                var annotationTableColumnLine = CreateAnnotationLine(column);
                AddTableColumnAnnotation(tableAnnotation, annotationTableColumnLine);
            }

            tableAnnotation.RenumberColumns();
        }

        if (dontRedrawRows)
        {
            tableAnnotation.AdjustRowWidthsToTable();
        }
        else
        {
            var rows = PdfDocumentTextManager.GetRows(pdfAnnotationRectangle, tableAnnotation.TextLocationDetailRects, RowLogic.AllRows).ToList();

            void PrepareTableRows(PdfAnnotationLineDetail o)
            {
                o.PageNumber = currentPage;
                o.TableRow = true;
            }

            rows.ForEach(PrepareTableRows);
            
            // The index follows the loop position and is used by MultiRow to read the rows list at
            // that position and the one after it.
            var index = 0;
            foreach (var row in rows.OrderBy(o => o.StartTop))
            {
                if (!MultiRow(tableAnnotation, index, rows))
                {
                    var annotationTableRowLine = CreateAnnotationLine(row);
                    AddTableRowAnnotation(tableAnnotation, annotationTableRowLine);
                }

                index++;
            }

            tableAnnotation.RenumberRows();
        }

        // The rectangle is stored after the lines are in place and before the page is saved.
        tableAnnotation.StoreRect();
            
        UpdateAnnotationChanges();

        DrawPdfAnnotationType = PdfAnnotationType.None;
        DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(tableAnnotation, refreshDataTable, true);
    }

    /// <summary>
    /// Column lines are forced back to width 0 and row lines to height 0, so resizing keeps them
    /// straight. A resized table rectangle is rebuilt from its new bounds in the same way as a
    /// move. After saving, a resized line makes its owning table's grid reload.
    /// </summary>
    private void GdViewerAnnotationResized(object sender, GdViewer.AnnotationResizedEventArgs e)
    {
        if (internalResize)
        {
            return;
        }

        var tableResize = false;

        var annotation = gdViewer.GetAnnotationFromIdx(e.AnnotationIdx);

        if (annotation.GetPdfAnnotationType() == PdfAnnotationType.TableColumn)
        {
            internalResize = true;
            annotation.Width = 0;
            internalResize = false;
            tableResize = true;
        }
        
        if (annotation.GetPdfAnnotationType() == PdfAnnotationType.TableRow)
        {
            internalResize = true;
            annotation.Height = 0;
            internalResize = false;
            tableResize = true;
        }
        
        if (annotation.GetPdfAnnotationType() == PdfAnnotationType.Table)
        {
            // A table is found by comparing the GUID of its rectangle with the resized
            // annotation's GUID.
            var tableAnnotation = TableAnnotations.FirstOrDefault(o => o.AnnotationRectangleTable.Guid.Equals(annotation.Guid));

            if (tableAnnotation != null)
            {
                DeleteTableAnnotationRowsColumns(tableAnnotation);

                var pdfLoadedAnnotation = GetPdfLoadedAnnotation(new Guid(annotation.Guid));

                LoadAnnotationTableRectangle((AnnotationRectangle)annotation, tableAnnotation, (PdfAnnotationRectangle)pdfLoadedAnnotation.AnnotationBase, tableAnnotation.LockRows, tableAnnotation.LockColumns, true);
            }
        }

        UpdateAnnotationChanges();
            
        if (tableResize)
        {
            var tableAnnotation = GetTableAnnotation(annotation);
            if (tableAnnotation != null)
            {
                DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(tableAnnotation, true, true);
            }
        }
    }

    /// <summary>
    /// A moved table rectangle is rebuilt through TableMoved. The page is saved before
    /// UpdateAnnotationLine reassigns a moved column or row line, so it works from the saved
    /// position. The owning table's grid then reloads with cells reset.
    /// </summary>
    private void GdViewerAnnotationMoved(object sender, GdViewer.AnnotationMovedEventArgs e)
    {
        var annotation = gdViewer.GetAnnotationFromIdx(e.AnnotationIdx);

        if (annotation.GetPdfAnnotationType() == PdfAnnotationType.Table)
        {
            var tableAnnotation = TableAnnotations.FirstOrDefault(o => o.AnnotationRectangleTable.Guid.Equals(annotation.Guid));
                
            if (tableAnnotation != null)
            {
                TableMoved(annotation, tableAnnotation);
            }
        }

        UpdateAnnotationChanges();
            
        if (annotation.GetPdfAnnotationType() == PdfAnnotationType.TableColumn || annotation.GetPdfAnnotationType() == PdfAnnotationType.TableRow)
        {
            var tableAnnotation = UpdateAnnotationLine((AnnotationLine)annotation);

            if (tableAnnotation != null)
            {
                DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(tableAnnotation, true, true);
            }
        }
    }

    /// <summary>
    /// A rotation only needs saving and redrawing.
    /// </summary>
    private void GdViewerAnnotationRotated(object sender, GdViewer.AnnotationRotatedEventArgs e)
    {
        UpdateAnnotationChanges();
    }

    /// <summary>
    /// Every click updates SelectedAnnotation. For a table rectangle, the grid reloads without
    /// resetting cells when the active table changes or when either table is null, and the clicked
    /// table then becomes active. Clicks on other annotations leave the active table unchanged.
    /// </summary>
    private void GdViewerAnnotationClicked(object sender, GdViewer.AnnotationClickedEventArgs e)
    {
        SelectedAnnotation = gdViewer.GetAnnotationFromIdx(e.AnnotationIdx);

        if (SelectedAnnotation != null)
        {
            if (SelectedAnnotation.GetPdfAnnotationType() == PdfAnnotationType.Table)
            {
                var tableAnnotation = TableAnnotations.FirstOrDefault(o => o.AnnotationId == new Guid(SelectedAnnotation.Guid));

                if ((ActiveTableAnnotation != null && tableAnnotation != null && ActiveTableAnnotation.Id != tableAnnotation.Id) || (tableAnnotation == null || ActiveTableAnnotation == null))
                {
                    DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(tableAnnotation, true, false);
                }

                ActiveTableAnnotation = tableAnnotation;
            }
        }
    }

    /// <summary>
    /// Copies an annotation by serialising it from the source page and replacing its GUID with a
    /// new one, so the copy is a separate annotation. A move deletes the original after the add;
    /// empty XML returns null. Tables get a new id in their tag and are laid out again, and locked
    /// lines are copied through this same method. A table copied on the same page is placed 0.05
    /// below the original's bottom edge and rebuilt.
    /// </summary>
    private Annotation MoveCopyAnnotation(Annotation annotation, int pageNumber, int moveToPageNumber)
    {
        var annotationXml = GetAnnotationXML(annotation, pageNumber);

        if (!string.IsNullOrEmpty(annotationXml))
        {
            var guid = Guid.NewGuid();
            // Every occurrence of the old GUID text in the XML is replaced, so nothing in the copy
            // keeps the original's identity.
            annotationXml = annotationXml.Replace(annotation.Guid, guid.ToString());

            var pdfLoadedAnnotation = GetPdfLoadedAnnotation(new Guid(annotation.Guid));

            if (annotation.GetPdfAnnotationType() == PdfAnnotationType.Table)
            {
                var tableAnnotation = TableAnnotations.FirstOrDefault(o => o.AnnotationRectangleTable.Guid.Equals(annotation.Guid));
                    
                var tagText = tableAnnotation.TagText;

                gdViewer.GetAnnotationManager().SelectPage(moveToPageNumber);

                var newAnnotation = AddAnnotationFromXML(pageNumber, moveToPageNumber, annotationXml);

                if (newAnnotation != null)
                {
                    // The new table Id is written into the tag before AddTableAnnotation reads it,
                    // so the copy's child lines can be told apart from the original's.
                    newAnnotation.Tag = tagText.Replace(tableAnnotation.Id.ToString(), Guid.NewGuid().ToString());

                    var tableAnnotationNew = AddTableAnnotation((AnnotationRectangle)newAnnotation, moveToPageNumber);

                    if (tableAnnotationNew.LockColumns)
                    {
                        if (tableAnnotation != null)
                        {
                            foreach (var column in tableAnnotation.TableColumnAnnotations.ToList())
                            {
                                var newColumn = new TableColumnAnnotation(tableAnnotationNew, column.TagText);
                                // Each locked line goes through the same move or copy with the
                                // same page pair. On a move, each line is therefore deleted from
                                // the source page as well.
                                var newColumnAnnotation = MoveCopyAnnotation(column.AnnotationLine, pageNumber, moveToPageNumber);
                                newColumn.AnnotationLine = (AnnotationLine)newColumnAnnotation;

                                tableAnnotationNew.TableColumnAnnotations.Add(newColumn);
                            }
                        }
                    }

                    if (tableAnnotationNew.LockRows)
                    {
                        if (tableAnnotation != null)
                        {
                            foreach (var row in tableAnnotation.TableRowAnnotations.ToList())
                            {
                                var newRow = new TableRowAnnotation(tableAnnotationNew, row.TagText);
                                var newRowAnnotation = MoveCopyAnnotation(row.AnnotationLine, pageNumber, moveToPageNumber);
                                newRow.AnnotationLine = (AnnotationLine)newRowAnnotation;

                                tableAnnotationNew.TableRowAnnotations.Add(newRow);
                            }
                        }
                    }

                    // On a move, the source table model and its rectangle record are removed after
                    // the new table exists on the target page.
                    if (pageNumber != moveToPageNumber)
                    {
                        DeleteTableAnnotation(tableAnnotation);
                        DeleteAnnotation(pdfLoadedAnnotation);
                    }
                    else
                    {
                        gdViewer.GetAnnotationManager().SelectPage(moveToPageNumber);

                        var annotations = gdViewer.GetAnnotationManager().GetOrderedAnnotations();

                        if (annotations != null)
                        {
                            var moveAnnotation = annotations.ToList().FirstOrDefault(o => o.Guid.Equals(newAnnotation.Guid));

                            if (moveAnnotation != null)
                            {
                                moveAnnotation.Top = annotation.Top + annotation.Height + 0.05f;

                                tableAnnotationNew.AnnotationRectangleTable = (AnnotationRectangle)moveAnnotation;

                                TableMoved(newAnnotation, tableAnnotationNew);
                            }
                        }
                    }
                }

                return newAnnotation;
            }

            var copiedAnnotation = AddAnnotationFromXML(pageNumber, moveToPageNumber, annotationXml);

            if (pageNumber != moveToPageNumber)
            {
                DeleteAnnotation(pdfLoadedAnnotation);
            }

            return copiedAnnotation;
        }

        return null;
    }

    /// <summary>
    /// Returns null when the viewer's status is not OK, when selecting or displaying the target
    /// page fails, or when the manager cannot add the XML. When the pages differ, both the manager
    /// and the viewer switch to the target page first, and the viewer stays there afterwards.
    /// </summary>
    private Annotation AddAnnotationFromXML(int pageNumber, int moveToPageNumber, string xmlAnnotation)
    {
        if (gdViewer.GetStat() != GdPictureStatus.OK)
        {
            return null;
        }

        if (pageNumber != moveToPageNumber)
        {
            var status = AnnotationManager.SelectPage(moveToPageNumber);
            if (status != GdPictureStatus.OK)
            {
                return null;
            }

            status = gdViewer.DisplayPage(moveToPageNumber);
            if (status != GdPictureStatus.OK)
            {
                return null;
            }
        }

        var newAnnotation = AnnotationManager.AddAnnotationFromXML(xmlAnnotation);
        if (AnnotationManager.GetStat() != GdPictureStatus.OK)
        {
            return null;
        }

        return newAnnotation;
    }
        
    /// <summary>
    /// Builds the statement from the document type and the table annotations known to the viewer's
    /// annotation manager, then shows it in the grid in the requested format.
    /// </summary>
    private void DisplayBankStatement(PdfBankStatementFormat bankStatementFormat, bool headerRow)
    {
        var bankStatement = BankStatementUtility.CreateBankStatement(PdfDocumentType, DocumentViewer?.PdfAnnotationManager?.TableAnnotations);

        DocumentViewer?.DocumentViewerTableGrid?.DisplayTableGridData(bankStatement, bankStatementFormat, headerRow);
    }
}
