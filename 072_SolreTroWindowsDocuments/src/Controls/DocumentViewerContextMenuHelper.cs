/*
 * Builds and drives the right-click menu of a document viewer control, and exposes the same
 * actions as bindable commands with enable rules. The constructor wraps each action in a
 * RelayCommand whose can-execute lambda reads the current state of the DocumentViewer, its
 * PdfAnnotationManager and its PdfDocumentTextManagerUI. It then builds the whole menu tree in
 * LoadContextMenuItems. Which groups appear depends on the viewer's Allow flags, read at build
 * time. Each time the menu opens, GdViewerContextMenuOpening copies the viewer's selected
 * annotation into the annotation manager and resets every check mark, enabled flag and numbered
 * header. Dialog-driven commands build numbered InputDialogOption lists and pass the chosen id to
 * the same setters the submenu click handlers use.
 */
using SolreTro.DataTypes.Extensions;
using SolreTro.DocumentProcessing;
using SolreTro.DocumentProcessing.PdfAnnotation;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Windows.Documents.Dialogs;
using SolreTro.Windows.Documents.Pdf;
using SolreTro.Windows.Input;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolreTro.Windows.Documents.Controls
{
    /// <summary>
    /// Holds no document data of its own. It keeps references to the viewer control and the
    /// DocumentViewer, plus the MenuItem objects it must revisit when the menu opens.
    /// PropertyChanged is raised only for the three lock tooltips and the header-row tooltip, after
    /// the matching toggle runs.
    /// </summary>
    public class DocumentViewerContextMenuHelper : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Four table-drawing identifiers. The define-areas dialog uses them as option ids, and
        /// ExecuteDrawTableArea compares against them to choose which drawing call to make. They
        /// sit in the same id space as the bank statement part ids, so they must stay distinct from
        /// those.
        /// </summary>
        private const string CommonTableArea = "Common-TableArea";
        private const string CommonTableAreaNoColumnsNoRows = "Common-TableAreaNoColumnsNoRows";
        private const string CommonTableAreaColumn = "Common-TableAreaColumn";
        private const string CommonTableAreaRow = "Common-TableAreaRow";

        /// <summary>
        /// These menu items are kept as fields, not locals, because GdViewerContextMenuOpening
        /// changes their IsChecked, IsEnabled and Header every time the menu opens.
        /// LoadContextMenuItems replaces all of them with fresh instances whenever it runs.
        /// </summary>
        private MenuItem menuItemOnlyShowTableAnnotations;
        private MenuItem menuItemStickyNote;
        private MenuItem menuItemTableOptions;
        private MenuItem menuItemAnnotation;
        private MenuItem menuItemDrawTableArea;
        private MenuItem menuItemDrawTableAreaNoColumnsNoRows;
        private MenuItem menuItemDrawTableColumn;
        private MenuItem menuItemDrawTableRow;
        private MenuItem menuItemTableRemoveColumns;
        private MenuItem menuItemTableRemoveRows;
        private MenuItem menuItemTableQAData;
        private MenuItem menuItemTableQADataTable;
        private MenuItem menuItemTableQADataColumn;
        private MenuItem menuItemTableQADataRow;
        private MenuItem menuItemTableQADataCell;
        private MenuItem menuItemSetColumnFormat;
        private MenuItem menuItemSetColumnType;
        private MenuItem menuItemSetRow;
        private MenuItem menuItemTableLockColumns;
        private MenuItem menuItemTableLockRows;
        private MenuItem menuItemExportTemplateRegions;
        private MenuItem menuItemLoadTemplateRegions;
        private MenuItem menuItemTableExportTemplateRegions;
        private MenuItem menuItemTableLoadTemplateRegions;
        private MenuItem menuItemSplitDocument;
        private MenuItem menuItemExecuteSplitDocument;
        private MenuItem menuItemSplitEveryPageDocument;
        private MenuItem menuItemSplitEveryOtherPageDocument;
        private MenuItem menuItemClearDocumentSplits;
        private MenuItem menuItemDefineDocument;
        private MenuItem menuItemDefineDocumentUndefinded;
        private MenuItem menuItemDefineDocumentBankStatement;
        private MenuItem menuItemDrawTableAreaBeginningDate;
        private MenuItem menuItemDrawTableAreaEndingDate;
        private MenuItem menuItemDrawTableAreaAccountNumber;
        private MenuItem menuItemDrawTableAreaOwnerName;
        private MenuItem menuItemDrawTableAreaOwnerAddress;
        private MenuItem menuItemReconcileBankStatement;
        private MenuItem menuItemItemsBankStatement;
        private MenuItem menuItemDefineDocumentType;
        private MenuItem menuItemOCRReview;
        private MenuItem menuItemOCRDocument;
        private MenuItem menuItemOCRReviewOCR;
        private MenuItem menuItemOCRReviewArea;
        private MenuItem menuItemSelectedArea;
        private MenuItem menuItemExtractImage;
        private MenuItem menuItemCopyAreaTextToClipboard;
        private MenuItem menuItemCopyAreaImageToClipboard;
        private MenuItem menuItemOcrTextExport;
        private MenuItem menuItemOcrTextPage;
        private MenuItem menuItemOcrTextDocument;
        private MenuItem menuItemOcrTextPageCopy;
        private MenuItem menuItemOcrTextPageSave;
        private MenuItem menuItemOcrTextDocumentCopy;
        private MenuItem menuItemOcrTextDocumentSave;
        private MenuItem menuItemExtractionArea;
        private MenuItem menuItemDrawExtractionArea;
        private MenuItem menuItemExtractDefindedAreas;
        private MenuItem menuItemTableCellMerge;
        private MenuItem menuItemTableCellMergeNone;
        private MenuItem menuItemTableCellMergeRight;
        private MenuItem menuItemTableCellMergeLeft;
        private MenuItem menuItemMouseMode;
        private MenuItem menuItemMouseModeDefault;
        private MenuItem menuItemMouseModeAreaSelection;
        private MenuItem menuItemMouseModePan;
        private MenuItem menuItemMouseModeAreaZooming;
        private MenuItem menuItemMouseModeAreaMagnifier;
        private MenuItem menuItemThumbnailSize;
        private MenuItem menuItemThumbnailSizeSmall;
        private MenuItem menuItemThumbnailSizeMedium;
        private MenuItem menuItemThumbnailSizeLarge;
        private MenuItem menuItemThumbnailSizeXLarge;
        private MenuItem menuItemSearchTextItem;
        /// <summary>
        /// Caller-supplied items are appended at the end of the menu. Each item is detached from
        /// its current parent first, because a WPF element can belong to only one items collection.
        /// </summary>
        private IEnumerable<MenuItem> contextMenuAdditions;

        #endregion

        #region Constructors

        /// <summary>
        /// The DocumentViewer is taken from the progress display, so the display must already hold
        /// its viewer when this runs. The commands are created before the menu is built. The
        /// opening handler is attached before the first build, so it sees the items built here.
        /// </summary>
        public DocumentViewerContextMenuHelper(DocumentViewerProgressDisplay documentViewerProgressDisplay, GdPicture14.WPF.GdViewer gdViewer, IEnumerable<MenuItem> contextMenuAdditions)
        {
            this.contextMenuAdditions = contextMenuAdditions;
            this.DocumentViewer = documentViewerProgressDisplay.DocumentViewer;
            this.DocumentViewerProgressDisplay = documentViewerProgressDisplay;
            this.GdViewer = gdViewer;
            // Every can-execute lambda reads live state each time WPF queries it, so enablement
            // follows the current selection, annotations and document without extra notification
            // from this class.
            this.RedactCommand = new RelayCommand(ExecuteRedactCommand, o => CanExecuteSelectedTextCommand);
            this.DeleteAnnotationCommand = new RelayCommand(ExecuteDeleteAnnotationCommand, o => CanExecuteSelectedAnnotationCommand);
            this.MoveAnnotationCommand = new RelayCommand(ExecuteMoveAnnotationCommand, o => CanExecuteSelectedAnnotationCommand);
            this.CopyAnnotationCommand = new RelayCommand(ExecuteCopyAnnotationCommand, o => CanExecuteSelectedAnnotationCommand);
            this.HideAnnotationCommand = new RelayCommand(ExecuteHideAnnotationCommand, o => CanExecuteSelectedAnnotationCommand);
            // These three use ?. and ?? false, so with no viewer or no annotation manager the
            // hide-all, show-all and show-redacted commands report that they cannot execute.
            this.HideAllAnnotationsCommand = new RelayCommand(ExecuteHideAllAnnotationsCommand, o => this.DocumentViewer?.PdfAnnotationManager?.AnyVisibleAnnotations ?? false);
            this.ShowAllAnnotationsCommand = new RelayCommand(ExecuteShowAllAnnotationsCommand, o => this.DocumentViewer?.PdfAnnotationManager?.AnyHiddenAnnotations ?? false);
            this.ShowOnlyRedactedAnnotationsCommand = new RelayCommand(ExecuteShowOnlyRedactedAnnotationsCommand, o => this.DocumentViewer?.PdfAnnotationManager?.AnyRedactedAnnotations ?? false);
            this.LinkCommand = new RelayCommand(ExecuteLinkCommand, o => CanExecuteSelectedTextOrAreaCommand);
            this.StickyNoteCommand = new RelayCommand(ExecuteStickyNoteCommand, o => CanExecutePdfDocumentTextCommand);
            this.DrawExtractionAreaCommand = new RelayCommand(ExecuteDrawExtractionAreaCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.ExtractDefinedExtractionAreaCommand = new RelayCommand(ExecuteExtractDefinedExtractionAreaCommand, o => CanExecuteSelectedRectAreaCommand);
            this.SetDocumentTypeCommand = new RelayCommand(ExecuteSetDocumentTypeCommand, o => CanExecutePdfDocumentTextCommand);
            this.LoadTemplateCommand = new RelayCommand(ExecuteLoadTemplateCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.SaveTemplateCommand = new RelayCommand(ExecuteSaveTemplateCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.DefineDocumentAreasCommand = new RelayCommand(ExecuteDefineDocumentAreasCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.DocumentTypeViewsCommand = new RelayCommand(ExecuteDocumentTypeViewsCommand, o => CanExecuteDocumentTypeViewsCommand);
            this.ShowHideHeaderRowCommand = new RelayCommand(ExecuteShowHideHeaderRowCommand, o => CanExecuteAnyTableAnnotationCommand);
            this.LockUnlockColumnCommand = new RelayCommand(ExecuteLockUnlockColumnsCommand, o => CanExecuteActiveTableAnnotationCommand);
            this.LockUnlockRowCommand = new RelayCommand(ExecuteLockUnlockRowsCommand, o => CanExecuteActiveTableAnnotationCommand);
            this.SetColumnFormatCommand = new RelayCommand(ExecuteTableColumnSettingCommand, o => CanExecuteActiveTableAnnotationColumnCommand);
            this.SetColumnTypeCommand = new RelayCommand(ExecuteSetColumnTypeCommand, o => CanExecuteActiveTableAnnotationColumnCommand);
            this.SetRowCommand = new RelayCommand(ExecuteSetRowCommand, o => CanExecuteActiveTableAnnotationRowCommand);
            this.RemoveAllColumnsFromTableCommand = new RelayCommand(ExecuteRemoveAllColumnsFromTableCommand, o => CanExecuteActiveTableAnnotationCommand);
            this.RemoveAllRowsFromTableCommand = new RelayCommand(ExecuteRemoveAllRowsFromTableCommand, o => CanExecuteActiveTableAnnotationCommand);
            this.CellMergeCommand = new RelayCommand(ExecuteCellMergeCommand, o => CanExecuteActiveTableCellAnnotationCommand);
            this.CopyAreaTextToClipboardCommand = new RelayCommand(ExecuteCopyAreaTextToClipboardCommand, o => CanExecuteSelectedRectAreaCommand);
            this.CopyAreaImageToClipboardCommand = new RelayCommand(ExecuteCopyAreaImageToClipboardCommand, o => CanExecuteSelectedRectAreaCommand);
            this.ExtractImageCommand = new RelayCommand(ExecuteExtractImageCommand, o => CanExecuteSelectedRectAreaCommand);
            this.SplitEveryPageCommand = new RelayCommand(ExecuteSplitEveryPageCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.SplitEveryOtherPageCommand = new RelayCommand(ExecuteSplitEveryOtherPageCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.SplitClearCommand = new RelayCommand(ExecuteSplitCleanCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.SplitExecuteCommand = new RelayCommand(ExecuteSplitExecuteCommand, o => CanExecutePdfAnnotationManagerCommand);
            this.OcrProcessDocumentCommand = new RelayCommand(ExecuteOcrProcessDocumentCommand, o => CanExecutePdfDocumentTextCommand);
            this.OcrProcessPageCommand = new RelayCommand(ExecuteOcrProcessPageCommand, o => CanExecutePdfDocumentTextCommand);
            this.OcrProcessPageAreaCommand = new RelayCommand(ExecuteOcrProcessAreaCommand, o => CanExecutePdfDocumentTextCommand);
            // OCR review of a single word is allowed only when the active text rectangle's
            // spellcheck result is the not-correct value. Reviewing a page needs only the text or
            // OCR rule.
            this.OcrReviewCommand = new RelayCommand(ExecuteOcrReviewCommand, o => CanExecuteActiveTextLocationDetailRectSpellcheckNotCorrectCommand);
            this.OcrReviewPageCommand = new RelayCommand(ExecuteOcrReviewPageCommand, o => CanExecutePdfDocumentTextCommand);
            this.OcrReviewAreaCommand = new RelayCommand(ExecuteOcrReviewAreaCommand, o => CanExecuteReviewAreaCommand);
            this.QADataTableCommand = new RelayCommand(ExecuteQADataTableCommand, o => CanExecuteActiveTableAnnotationCommand);
            this.QADataColumnCommand = new RelayCommand(ExecuteQADataColumnCommand, o => CanExecuteActiveTableAnnotationColumnCommand);
            this.QADataRowCommand = new RelayCommand(ExecuteQADataRowCommand, o => CanExecuteActiveTableAnnotationRowCommand);
            this.QADataCellCommand = new RelayCommand(ExecuteQADataCellCommand, o => CanExecuteActiveTableCellAnnotationCommand);
            // The table-location lock is gated on an active row (row number above zero). Inside
            // its execute method it also checks that the selected annotation is a table.
            this.LockUnlockTableLocationCommand = new RelayCommand(ExecuteLockUnlockTableCommand, o => CanExecuteActiveTableAnnotationRowCommand);
            this.MouseModeDefaultCommand = new RelayCommand(ExecuteSetMouseModeDefault, o => CanExecuteDocumentLoadedCommand);
            this.MouseModeAreaSelectionCommand = new RelayCommand(ExecuteSetMouseModeAreaSelection, o => CanExecuteDocumentLoadedCommand);
            this.MouseModeAreaZoomingCommand = new RelayCommand(ExecuteSetMouseModeAreaZooming, o => CanExecuteDocumentLoadedCommand);
            this.MouseModeAreaMagnifierCommand = new RelayCommand(ExecuteSetMouseModeMagnifier, o => CanExecuteDocumentLoadedCommand);
            this.MouseModePanCommand = new RelayCommand(ExecuteSetMouseModePan, o => CanExecuteDocumentLoadedCommand);
            this.ThumbnailSizeSmallCommand = new RelayCommand(ExecuteThumbnailSmall, o => CanExecuteDocumentLoadedCommand);
            this.ThumbnailSizeMediumCommand = new RelayCommand(ExecuteThumbnailMedium, o => CanExecuteDocumentLoadedCommand);
            this.ThumbnailSizeLargeCommand = new RelayCommand(ExecuteThumbnailLarge, o => CanExecuteDocumentLoadedCommand);
            this.ThumbnailSizeXLargeCommand = new RelayCommand(ExecuteThumbnailXLarge, o => CanExecuteDocumentLoadedCommand);
            this.SearchTextCommand = new RelayCommand(ExecuteSearchText, o => CanExecuteSelectedTextCommand);
            // OCR of the whole document and OCR repair share one rule: the document is loaded, it
            // is a PDF, and OCR is allowed.
            this.OcrDocumentCommand = new RelayCommand(ExecuteOcrDocumentCommand, o => CanExecuteDocumentOCR);
            this.OcrRepairCommand = new RelayCommand(ExecuteOCRRepairCommand, o => CanExecuteDocumentOCR);

            // Subscribing here means every right-click re-syncs the menu state before WPF shows
            // it. If ResetContextMenu is set, the whole menu is rebuilt first.
            this.GdViewer.ContextMenuOpening += this.GdViewerContextMenuOpening;

            LoadContextMenuItems();
        }

        #endregion

        #region Public Events

        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion

        #region Properties

        public ICommand RedactCommand { get; }
        public ICommand DeleteAnnotationCommand { get; }
        public ICommand MoveAnnotationCommand { get; }
        public ICommand CopyAnnotationCommand { get; }
        public ICommand HideAnnotationCommand { get; }
        public ICommand HideAllAnnotationsCommand { get; }
        public ICommand ShowAllAnnotationsCommand { get; }
        public ICommand ShowOnlyRedactedAnnotationsCommand { get; }
        public ICommand LockUnlockColumnCommand { get; }
        public ICommand LockUnlockRowCommand { get; }
        public ICommand SetColumnFormatCommand { get; }
        public ICommand SetColumnTypeCommand { get; }
        public ICommand SetRowCommand { get; }
        public ICommand RemoveAllColumnsFromTableCommand { get; }
        public ICommand RemoveAllRowsFromTableCommand { get; }
        public ICommand QADataTableCommand { get; }
        public ICommand QADataColumnCommand { get; }
        public ICommand QADataRowCommand { get; }
        public ICommand QADataCellCommand { get; }
        public ICommand SetDocumentTypeCommand { get; }
        public ICommand CellMergeCommand { get; }
        public ICommand DefineDocumentAreasCommand { get; }
        public ICommand DocumentTypeViewsCommand { get; }
        public ICommand ShowHideHeaderRowCommand { get; }
        public ICommand OcrDocumentCommand { get; }
        public ICommand OcrRepairCommand { get; }
        public ICommand OcrProcessPageCommand { get; }
        public ICommand OcrProcessPageAreaCommand { get; }
        public ICommand OcrProcessDocumentCommand { get; }
        public ICommand OcrReviewCommand { get; }
        public ICommand OcrReviewPageCommand { get; }
        public ICommand OcrReviewAreaCommand { get; }
        public ICommand ExtractImageCommand { get; }
        public ICommand CopyAreaTextToClipboardCommand { get; }
        public ICommand CopyAreaImageToClipboardCommand { get; }
        public ICommand DrawExtractionAreaCommand { get; }
        public ICommand ExtractDefinedExtractionAreaCommand { get; }
        public ICommand SplitEveryPageCommand { get; }
        public ICommand SplitEveryOtherPageCommand { get; }
        public ICommand SplitClearCommand { get; }
        public ICommand LoadTemplateCommand { get; }
        public ICommand SaveTemplateCommand { get; }
        public ICommand SplitExecuteCommand { get; }
        public ICommand LinkCommand { get; }
        public ICommand StickyNoteCommand { get; }
        public ICommand LockUnlockTableLocationCommand { get; }
        public ICommand MouseModeDefaultCommand { get; }
        public ICommand MouseModeAreaSelectionCommand { get; }
        public ICommand MouseModeAreaZoomingCommand { get; }
        public ICommand MouseModeAreaMagnifierCommand { get; }
        public ICommand MouseModePanCommand { get; }
        public ICommand ThumbnailSizeSmallCommand { get; }
        public ICommand ThumbnailSizeMediumCommand { get; }
        public ICommand ThumbnailSizeLargeCommand { get; }
        public ICommand ThumbnailSizeXLargeCommand { get; }
        public ICommand SearchTextCommand { get; }
        /// <summary>
        /// Starts true. It is passed to BankStatementItems and flipped by
        /// ExecuteShowHideHeaderRowCommand. The show/hide tooltip below reads from it.
        /// </summary>
        public bool HasHeaderRow { get; set; } = true;
        /// <summary>
        /// When true, each menu opening calls LoadContextMenuItems again, so changes to the Allow
        /// flags take effect. This class reads the flag but never sets it.
        /// </summary>
        public bool ResetContextMenu { get; set; }
        /// <summary>
        /// Shows the action the toggle would perform next. While HasHeaderRow is true the tooltip
        /// offers to hide the header row; after one toggle it offers to show it.
        /// </summary>
        public string ShowHideHeaderRowToolBarTip
        {
            get
            {
                if (this.HasHeaderRow)
                {
                    return Properties.Resources.HideHeaderRowText;
                }

                return Properties.Resources.ShowHeaderRowText;
            }
        }
        /// <summary>
        /// With no active table annotation, the ?. chain yields null and ?? false picks the lock
        /// text. The unlock text appears only when the active table's LockRows is true. The column
        /// and table-location tooltips below follow the same pattern.
        /// </summary>
        public string LockUnlockRowTooltip
        {
            get
            {
                var tableAnnotation = this.DocumentViewer?.PdfAnnotationManager?.ActiveTableAnnotation;
                if (tableAnnotation?.LockRows ?? false)
                {
                    return Properties.Resources.UnlockRowsText;
                }

                return Properties.Resources.LockRowsText;
            }
        }
        public DocumentViewerProgressDisplay DocumentViewerProgressDisplay { get; set; }
        public string LockUnlockColumnTooltip
        {
            get
            {
                var tableAnnotation = this.DocumentViewer?.PdfAnnotationManager?.ActiveTableAnnotation;
                if (tableAnnotation?.LockColumns ?? false)
                {
                    return Properties.Resources.UnlockColumnsText;
                }

                return Properties.Resources.LockColumnsText;
            }
        }
        public string LockUnlockTableLocationTooltip
        {
            get
            {
                var tableAnnotation = this.DocumentViewer?.PdfAnnotationManager?.ActiveTableAnnotation;
                if (tableAnnotation?.LockTable ?? false)
                {
                    return Properties.Resources.UnlockTableLocationText;
                }

                return Properties.Resources.LockTableLocationText;
            }
        }

        /// <summary>
        /// True only for a non-null, non-empty selection. A missing viewer gives a null string
        /// through ?., which IsNullOrEmpty treats as empty.
        /// </summary>
        public bool CanExecuteSelectedTextCommand
        {
            get
            {
                return !string.IsNullOrEmpty(this.DocumentViewer?.GetSelectedText());
            }
        }
        public bool CanExecuteSelectedAnnotationCommand
        {
            get
            {
                return this.DocumentViewer?.PdfAnnotationManager?.SelectedAnnotation != null;
            }
        }
        /// <summary>
        /// Requires all three: a viewer, the viewer's permission for area extractions, and a
        /// rectangle currently drawn (IsRect). The &amp;&amp; order means the permission and
        /// rectangle are not read when the viewer is null.
        /// </summary>
        public bool CanExecuteSelectedRectAreaCommand
        {
            get
            {
                return this.DocumentViewer != null && this.DocumentViewer.AllowSelectedAreaExtractions && this.DocumentViewer.IsRect();
            }
        }
        public bool CanExecutePdfAnnotationManagerCommand
        {
            get
            {
                return this.DocumentViewer?.PdfAnnotationManager != null;
            }
        }
        /// <summary>
        /// Relies on &amp;&amp; short-circuiting. The dereference chain after it runs only when a
        /// selected annotation exists, which also means the viewer and manager are non-null. The
        /// result is true only when that annotation's type is Table.
        /// </summary>
        public bool CanExecuteActiveTableAnnotationCommand
        {
            get
            {
                return CanExecuteSelectedAnnotationCommand && this.DocumentViewer.PdfAnnotationManager.SelectedAnnotation.GetPdfAnnotationType() == SolreTro.Documents.Pdf.PdfAnnotation.PdfAnnotationType.Table;
            }
        }
        public bool CanExecuteActiveTableCellAnnotationCommand
        {
            get
            {
                return this.DocumentViewer?.PdfAnnotationManager?.ActiveTableCellAnnotation != null;
            }
        }
        public bool CanExecuteAnyTableAnnotationCommand
        {
            get
            {
                return this.CanExecutePdfAnnotationManagerCommand && this.DocumentViewer.PdfAnnotationManager.AnyTableAnnotations;
            }
        }
        /// <summary>
        /// Same as the any-table check, but limited to tables on the viewer control's current page.
        /// It controls whether the extraction-area export template item is enabled.
        /// </summary>
        public bool CanExecuteAnyTableAnnotationCurrentPageCommand
        {
            get
            {
                return this.CanExecutePdfAnnotationManagerCommand && this.DocumentViewer.PdfAnnotationManager.AnyTableAnnotationsOnPage(GdViewer.CurrentPage);
            }
        }
        /// <summary>
        /// Column and row numbers of zero or below mean nothing is active. For example, an
        /// ActiveTableAnnotationColumnNumber of 0 disables set-format, set-type and QA-column,
        /// while 1 enables them.
        /// </summary>
        public bool CanExecuteActiveTableAnnotationColumnCommand
        {
            get
            {
                return this.CanExecutePdfAnnotationManagerCommand && this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationColumnNumber > 0;
            }
        }
        public bool CanExecuteActiveTableAnnotationRowCommand
        {
            get
            {
                return this.CanExecutePdfAnnotationManagerCommand && this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationRowNumber > 0;
            }
        }

        /// <summary>
        /// Decision order: an existing text manager wins outright. Otherwise a non-PDF document is
        /// refused. Otherwise a PDF is accepted only if OCR is allowed, since OCR could produce the
        /// text. Example: a PDF with no text manager and AllowOCR true returns true.
        /// </summary>
        public bool CanExecutePdfDocumentTextCommand
        {
            get
            {
                if (this.DocumentViewer?.PdfDocumentTextManagerUI != null)
                {
                    return true;
                }
                else if (!this.DocumentViewer.IsPdf)
                {
                    return false;
                }
                else if (this.DocumentViewer?.AllowOCR ?? false)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Each condition must hold in turn: the viewer is loaded, the document is a PDF, and OCR
        /// is allowed. A missing viewer makes every ?. check fall back to false.
        /// </summary>
        public bool CanExecuteDocumentOCR
        {
            get
            {
                if (this.DocumentViewer?.IsLoaded ?? false)
                {
                    if (this.DocumentViewer?.IsPdf ?? false)
                    {
                        return this.DocumentViewer?.AllowOCR ?? false;
                    }
                }
                return false;
            }
        }

        public bool CanExecuteReviewAreaCommand
        {
            get
            {
                if (CanExecutePdfDocumentTextCommand && CanExecuteSelectedRectAreaCommand)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Compares the current document type's programmatic id with the bank statement id. It
        /// returns false if the text/OCR rule fails or the type chain is null. The Undefined check
        /// below is the same against the Undefined id.
        /// </summary>
        public bool CanExecutePdfDocumentTypeBankStatementCommand
        {
            get
            {
                if (this.CanExecutePdfDocumentTextCommand)
                {
                    return this.DocumentViewer?.PdfDocumentTextManagerUI?.PdfDocumentType?.ProgrammaticId == SolreTro.Documents.Pdf.PdfDocumentType.BankStatement.ProgrammaticId;
                }

                return false;
            }
        }

        public bool CanExecutePdfDocumentTypeUndefinedCommand
        {
            get
            {
                if (this.CanExecutePdfDocumentTextCommand)
                {
                    return this.DocumentViewer?.PdfDocumentTextManagerUI?.PdfDocumentType?.ProgrammaticId == SolreTro.Documents.Pdf.PdfDocumentType.Undefined.ProgrammaticId;
                }

                return false;
            }
        }

        /// <summary>
        /// Once the text/OCR rule passes, the source of the "active rectangle" depends on whether a
        /// text manager exists. With one, it is the manager's ActiveTextLocationDetailRect. Without
        /// one, which happens only on an OCR-allowed PDF, a rectangle drawn on the viewer counts
        /// instead.
        /// </summary>
        public bool CanExecuteActiveTextLocationDetailRectCommand
        {
            get
            {
                if (this.CanExecutePdfDocumentTextCommand)
                {
                    if (this.DocumentViewer.PdfDocumentTextManagerUI != null)
                    {
                        return this.DocumentViewer.PdfDocumentTextManagerUI.ActiveTextLocationDetailRect != null;
                    }
                    else
                    {
                        return this.DocumentViewer.IsRect();
                    }
                }

                return false;
            }
        }

        public bool CanExecuteActiveTextLocationDetailRectSpellcheckNotCorrectCommand
        {
            get
            {
                if (this.CanExecuteActiveTextLocationDetailRectCommand)
                {
                    return this.DocumentViewer.PdfDocumentTextManagerUI?.ActiveTextLocationDetailRect.SpellcheckResult.ProgrammaticId == Spelling.SpellcheckResult.NotCorrectProgrammaticId;
                }

                return false;
            }
        }

        /// <summary>
        /// Builds the full option list on every query just to test whether it is non-empty. It is
        /// true only for a bank-statement document type with at least one statement format defined.
        /// </summary>
        public bool CanExecuteDocumentTypeViewsCommand
        {
            get
            {
                return GetDocumentTypeViews().Any();
            }
        }

        /// <summary>
        /// Reads IsLoaded from the viewer control itself, not from DocumentViewer, and gates every
        /// mouse-mode and thumbnail-size command.
        /// </summary>
        public bool CanExecuteDocumentLoadedCommand
        {
            get
            {
                return this.GdViewer?.IsLoaded ?? false;
            }
        }

        /// <summary>
        /// Either source of selection is enough. Linking uses the same split: ExecuteLinkCommand
        /// prefers the text selection when both exist.
        /// </summary>
        public bool CanExecuteSelectedTextOrAreaCommand
        {
            get
            {
                return this.CanExecuteSelectedRectAreaCommand || this.CanExecuteSelectedTextCommand;
            }
        }

        private GdPicture14.WPF.GdViewer GdViewer { get; }

        private DocumentViewer DocumentViewer { get; }

        #endregion

        #region Private Non Delegates Methods

        /// <summary>
        /// Builds the menu in a fixed order. First the visible items taken from the DocumentViewer
        /// template's PART_ContextMenu. Then mouse mode and thumbnail size, which are always
        /// present. Then each optional group whose Allow flag is on. Caller additions come last.
        /// Submenus that depend on a selected table or document type are only created here; their
        /// enabled state and headers are filled in when the menu opens.
        /// </summary>
        private void LoadContextMenuItems()
        {
            // Clears the viewer menu so a rebuild triggered by ResetContextMenu starts empty and
            // does not stack a second copy of every group.
            this.GdViewer.ContextMenu.Items.Clear();
            this.menuItemTableOptions = new MenuItem() { Header = Properties.Resources.TableText };
            this.menuItemAnnotation = new MenuItem() { Header = Properties.Resources.AnnotationText };
            this.menuItemOnlyShowTableAnnotations = new MenuItem() { Header = Properties.Resources.OnlyShowTableAnnotationsText, Command = new RelayCommand(OnlyShowTableAnnotations) };
            this.menuItemStickyNote = new MenuItem() { Header = Properties.Resources.StickyNoteText, Command = new RelayCommand(ExecuteStickyNoteCommand) };
            this.menuItemDrawTableArea = new MenuItem() { Header = Properties.Resources.DrawTableArea, Command = new RelayCommand(DrawTableArea) };
            this.menuItemDrawTableAreaNoColumnsNoRows = new MenuItem() { Header = Properties.Resources.DrawTableAreaNoColumnsNoRows, Command = new RelayCommand(DrawTableAreaNoColumnsNoRows) };
            this.menuItemDrawTableAreaBeginningDate = new MenuItem() { Header = Properties.Resources.DrawTableAreaBeginningDate, Command = new RelayCommand(DrawTableAreaBeginingDate) };
            this.menuItemDrawTableAreaEndingDate = new MenuItem() { Header = Properties.Resources.DrawTableAreaEndingDate, Command = new RelayCommand(DrawTableAreaEndingDate) };
            this.menuItemDrawTableAreaAccountNumber = new MenuItem() { Header = Properties.Resources.DrawTableAreaAccountNumber, Command = new RelayCommand(DrawTableAreaAccountNumber) };
            this.menuItemDrawTableAreaOwnerName = new MenuItem() { Header = Properties.Resources.DrawTableAreaOwnerName, Command = new RelayCommand(DrawTableAreaOwnerName) };
            this.menuItemDrawTableAreaOwnerAddress = new MenuItem() { Header = Properties.Resources.DrawTableAreaOwnerAddress, Command = new RelayCommand(DrawTableAreaOwnerAddress) };
            // The bank statement reconcile and items entries take their headers from the Pdf
            // resources, not this assembly's. They are placed under the document-type submenu only
            // while the document is a bank statement.
            this.menuItemReconcileBankStatement = new MenuItem() { Header = SolreTro.Documents.Pdf.Properties.Resources.ReconcileBankStatementText, Command = new RelayCommand(ReconcileBankStatement) };
            this.menuItemItemsBankStatement = new MenuItem() { Header = SolreTro.Documents.Pdf.Properties.Resources.BankStatementItemsText, Command = new RelayCommand(BankStatementItems) };
            this.menuItemDrawTableColumn = new MenuItem() { Header = Properties.Resources.DrawTableColumn, Command = new RelayCommand(DrawTableColumn) };
            this.menuItemDrawTableRow = new MenuItem() { Header = Properties.Resources.DrawTableRow, Command = new RelayCommand(DrawTableRow) };
            // No header is given here because GdViewerContextMenuOpening formats one with the
            // active column number on each opening. Only parts in the RequiredPart group are
            // listed, sorted by description. Each Tag carries the part's programmatic id, which
            // MenuItemSetColumnType reads back.
            this.menuItemSetColumnType = new MenuItem();
            foreach (SolreTro.Documents.Export.PdfBankStatementPart item in SolreTro.Documents.Export.PdfBankStatementPart.BankStatementParts.Where(o => o.BankStatementPartGroup == SolreTro.Documents.Export.PdfBankStatementPartGroup.RequiredPart).OrderBy(o => o.Description))
            {
                MenuItem mi = new MenuItem() { Header = item.Description, Tag = item.ProgrammaticId };
                mi.Click += this.MenuItemSetColumnType;
                this.menuItemSetColumnType.Items.Add(mi);
            }
            this.menuItemSetColumnFormat = new MenuItem();

            //Date format
            var dateColumnSettings = new MenuItem() { Header = SolreTro.DocumentProcessing.Properties.Resources.DateText };
            this.menuItemSetColumnFormat.Items.Add(dateColumnSettings);

            //Text format
            var textColumnSettings = new MenuItem() { Header = SolreTro.DocumentProcessing.Properties.Resources.TextText };
            this.menuItemSetColumnFormat.Items.Add(textColumnSettings);

            //Currency
            var currencyColumnSetting = new MenuItem() { Header = SolreTro.DocumentProcessing.Properties.Resources.CurrencyText };
            this.menuItemSetColumnFormat.Items.Add(currencyColumnSetting);

            // Each format setting is placed under its column type's submenu (Date, Text or
            // Currency). The switch has no default, so a setting of any other type gets no menu
            // item. The Tag holds the setting id that MenuItemFormatColumn passes to
            // SetTableColumnSetting.
            foreach (SolreTro.Documents.Pdf.PdfAnnotation.TableColumnSetting item in SolreTro.Documents.Pdf.PdfAnnotation.TableColumnSetting.TableColumnSettings)
            {
                MenuItem mi = new MenuItem() { Header = item.Format, Tag = item.ProgrammaticId };
                mi.Click += this.MenuItemFormatColumn;

                switch (item.TableColumnType)
                {
                    case SolreTro.Documents.Pdf.PdfAnnotation.TableColumnType.Date:
                        dateColumnSettings.Items.Add(mi);
                        break;
                    case SolreTro.Documents.Pdf.PdfAnnotation.TableColumnType.Text:
                        textColumnSettings.Items.Add(mi);
                        break;
                    case SolreTro.Documents.Pdf.PdfAnnotation.TableColumnType.Currency:
                        currencyColumnSetting.Items.Add(mi);
                        break;
                }
            }
            this.menuItemSetRow = new MenuItem();
            // Unlike the column-type list, rows can be assigned any bank statement part, not only
            // required ones. The list is still ordered by description.
            foreach (SolreTro.Documents.Export.PdfBankStatementPart item in SolreTro.Documents.Export.PdfBankStatementPart.BankStatementParts.OrderBy(o => o.Description))
            {
                MenuItem mi = new MenuItem() { Header = item.Description, Tag = item.ProgrammaticId };
                mi.Click += this.MenuItemSetRow;
                this.menuItemSetRow.Items.Add(mi);
            }

            this.menuItemTableRemoveColumns = new MenuItem() { Header = Properties.Resources.TableRemoveColumns, Command = new RelayCommand(ExecuteRemoveAllColumnsFromTableCommand) };
            this.menuItemTableRemoveRows = new MenuItem() { Header = Properties.Resources.TableRemoveRows, Command = new RelayCommand(ExecuteRemoveAllRowsFromTableCommand) };
            this.menuItemTableQAData = new MenuItem() { Header = Properties.Resources.TableQA };
            this.menuItemTableQADataTable = new MenuItem() { Header = Properties.Resources.TableText, Command = new RelayCommand(ExecuteQADataTableCommand) };
            // The column, row and cell QA items get no header here. The opening handler writes
            // "column N", "row N" and "cell R,C" style headers once the active position is known.
            this.menuItemTableQADataColumn = new MenuItem() { Command = new RelayCommand(ExecuteQADataColumnCommand) };
            this.menuItemTableQADataRow = new MenuItem() { Command = new RelayCommand(ExecuteQADataRowCommand) };
            this.menuItemTableQADataCell = new MenuItem() { Command = new RelayCommand(ExecuteQADataCellCommand) };

            this.menuItemTableLockRows = new MenuItem() { Header = Properties.Resources.LockRowsText, Command = new RelayCommand(ExecuteLockUnlockRowsCommand), IsCheckable = true };
            this.menuItemTableLockColumns = new MenuItem() { Header = Properties.Resources.LockColumnsText, Command = new RelayCommand(ExecuteLockUnlockColumnsCommand), IsCheckable = true };
            this.menuItemExportTemplateRegions = new MenuItem() { Header = Properties.Resources.ExportTemplateText, Command = new RelayCommand(ExecuteSaveTemplateCommand) };
            this.menuItemLoadTemplateRegions = new MenuItem() { Header = Properties.Resources.LoadTemplateText, Command = new RelayCommand(ExecuteLoadTemplateCommand) };

            // Separate instances for the table submenu, bound to the same save and load actions as
            // the extraction-area pair above. Separate instances are needed because one MenuItem
            // can sit under only one parent.
            this.menuItemTableExportTemplateRegions = new MenuItem() { Header = Properties.Resources.ExportTemplateText, Command = new RelayCommand(ExecuteSaveTemplateCommand) };
            this.menuItemTableLoadTemplateRegions = new MenuItem() { Header = Properties.Resources.LoadTemplateText, Command = new RelayCommand(ExecuteLoadTemplateCommand) };

            this.menuItemSplitDocument = new MenuItem() { Header = Properties.Resources.SplitDocumentText };
            this.menuItemExecuteSplitDocument = new MenuItem() { Header = Properties.Resources.ExecuteSplitDocumentText, Command = new RelayCommand(ExecuteSplitExecuteCommand) };
            this.menuItemSplitEveryPageDocument = new MenuItem() { Header = Properties.Resources.SplitEveryPageDocumentText, Command = new RelayCommand(ExecuteSplitEveryPageCommand) };
            this.menuItemSplitEveryOtherPageDocument = new MenuItem() { Header = Properties.Resources.SplitEveryOtherPageDocumentText, Command = new RelayCommand(ExecuteSplitEveryOtherPageCommand) };
            this.menuItemClearDocumentSplits = new MenuItem() { Header = Properties.Resources.ClearSplitDocumentText, Command = new RelayCommand(ExecuteSplitCleanCommand) };

            this.menuItemDefineDocument = new MenuItem() { Header = SolreTro.Documents.Pdf.Properties.Resources.DocumentTypeText };
            // The two document-type choices carry their type id in Tag and share one click
            // handler. IsCheckable lets the opening handler tick whichever type is current.
            this.menuItemDefineDocumentUndefinded = new MenuItem()
            {
                Header = SolreTro.Documents.Pdf.Properties.Resources.UndefinedText,
                Tag = SolreTro.Documents.Pdf.PdfDocumentType.UndefinedProgrammaticId,
                IsCheckable = true
            };
            this.menuItemDefineDocumentUndefinded.Click += this.MenuItemDocumentType_Click;

            this.menuItemDefineDocumentBankStatement = new MenuItem()
            {
                Header = SolreTro.Documents.Pdf.Properties.Resources.BankStatementText,
                Tag = SolreTro.Documents.Pdf.PdfDocumentType.BankStatementProgrammaticId,
                IsCheckable = true
            };
            this.menuItemDefineDocumentBankStatement.Click += this.MenuItemDocumentType_Click;

            // Left empty here. When the document is a bank statement, the opening handler fills it
            // with the area-drawing and statement-view items and sets its header to the type name.
            this.menuItemDefineDocumentType = new MenuItem();

            this.menuItemOCRReview = new MenuItem() { Header = Properties.Resources.OCRReview };
            // This is the only menu item given a can-execute rule. The other menu items get
            // RelayCommands built with the execute action alone.
            this.menuItemOCRDocument = new MenuItem() { Header = Properties.Resources.OCRDocumentText, Command = new RelayCommand(ExecuteOcrDocumentCommand, o => CanExecuteDocumentOCR) };

            // Only items visible in the template's own menu are carried over. The template menu is
            // cleared before they are added to the viewer's menu, because each MenuItem may have
            // only one parent. They end up at the top, ahead of everything added below.
            var contextMenu = this.DocumentViewer.Template.FindName("PART_ContextMenu", this.DocumentViewer) as ContextMenu;
            var menuItemCollection = new List<MenuItem>();

            if (contextMenu != null)
            {
                foreach (MenuItem menuItem in contextMenu.Items)
                {
                    if (menuItem.Visibility == System.Windows.Visibility.Visible)
                    {
                        menuItemCollection.Add(menuItem);
                    }
                }
                contextMenu.Items.Clear();

                foreach (MenuItem menuItem in menuItemCollection)
                {
                    this.GdViewer.ContextMenu.Items.Add(menuItem);
                }
            }

            this.menuItemOCRReviewOCR = new MenuItem() { Header = Properties.Resources.OCRReviewOCR, Command = new RelayCommand(ExecuteOcrReviewCommand) };
            this.menuItemOCRReviewArea = new MenuItem() { Header = Properties.Resources.OCRReviewArea, Command = new RelayCommand(ExecuteOcrReviewAreaCommand) };

            this.menuItemSelectedArea = new MenuItem() { Header = Properties.Resources.SelectedAreaText };
            this.menuItemExtractImage = new MenuItem() { Header = Properties.Resources.ExtractImageText, Command = new RelayCommand(ExecuteExtractImageCommand) };
            this.menuItemCopyAreaTextToClipboard = new MenuItem() { Header = Properties.Resources.CopyTextToClipboardText, Command = new RelayCommand(ExecuteCopyAreaTextToClipboardCommand) };
            this.menuItemCopyAreaImageToClipboard = new MenuItem() { Header = Properties.Resources.CopyImageToClipboardText, Command = new RelayCommand(ExecuteCopyAreaImageToClipboardCommand) };

            this.menuItemOcrTextExport = new MenuItem() { Header = Properties.Resources.OcrTextText };
            this.menuItemOcrTextPage = new MenuItem() { Header = Properties.Resources.CurrentPageText };
            this.menuItemOcrTextDocument = new MenuItem() { Header = Properties.Resources.EntireDocumentText };
            // These four export items reuse commands exposed by DocumentViewer directly, rather
            // than RelayCommands owned by this class.
            this.menuItemOcrTextPageCopy = new MenuItem() { Header = Properties.Resources.CopyToClipboardText, Command = this.DocumentViewer.CopyPageOcrTextCommand };
            this.menuItemOcrTextPageSave = new MenuItem() { Header = Properties.Resources.SaveToTextFileText, Command = this.DocumentViewer.SavePageOcrTextCommand };
            this.menuItemOcrTextDocumentCopy = new MenuItem() { Header = Properties.Resources.CopyToClipboardText, Command = this.DocumentViewer.CopyDocumentOcrTextCommand };
            this.menuItemOcrTextDocumentSave = new MenuItem() { Header = Properties.Resources.SaveToTextFileText, Command = this.DocumentViewer.SaveDocumentOcrTextCommand };

            this.menuItemExtractionArea = new MenuItem() { Header = Properties.Resources.ExtractionAreaText };
            this.menuItemDrawExtractionArea = new MenuItem() { Header = Properties.Resources.DrawExtractionAreaText, Command = new RelayCommand(ExecuteDrawExtractionAreaCommand) };
            this.menuItemExtractDefindedAreas = new MenuItem() { Header = Properties.Resources.ExtractDefindedAreasText, Command = new RelayCommand(ExecuteExtractDefinedExtractionAreaCommand) };

            this.menuItemTableCellMerge = new MenuItem() { Header = Properties.Resources.CellMergeText };
            // The three merge options are checkable. The opening handler ticks the one matching
            // the active cell's merge setting. Clicking sets that merge through the annotation
            // manager.
            this.menuItemTableCellMergeNone = new MenuItem() { Header = Properties.Resources.NoneText, Command = new RelayCommand(TableCellMergeNone), IsCheckable = true };
            this.menuItemTableCellMergeRight = new MenuItem() { Header = Properties.Resources.RightText, Command = new RelayCommand(TableCellMergeRight), IsCheckable = true };
            this.menuItemTableCellMergeLeft = new MenuItem() { Header = Properties.Resources.LeftText, Command = new RelayCommand(TableCellMergeLeft), IsCheckable = true };

            this.menuItemMouseMode = new MenuItem() { Header = Properties.Resources.MouseModeText };
            this.menuItemMouseModeDefault = new MenuItem() { Header = Properties.Resources.DefaultText, Command = new RelayCommand(ExecuteSetMouseModeDefault), IsCheckable = true };
            this.menuItemMouseModeAreaSelection = new MenuItem() { Header = Properties.Resources.AreaSelectionText, Command = new RelayCommand(ExecuteSetMouseModeAreaSelection), IsCheckable = true };
            this.menuItemMouseModeAreaZooming = new MenuItem() { Header = Properties.Resources.AreaZoomText, Command = new RelayCommand(ExecuteSetMouseModeAreaZooming), IsCheckable = true };
            this.menuItemMouseModeAreaMagnifier = new MenuItem() { Header = Properties.Resources.MagnifierText, Command = new RelayCommand(ExecuteSetMouseModeMagnifier), IsCheckable = true };
            this.menuItemMouseModePan = new MenuItem() { Header = Properties.Resources.PanText, Command = new RelayCommand(ExecuteSetMouseModePan), IsCheckable = true };

            this.menuItemThumbnailSize = new MenuItem() { Header = Properties.Resources.ThumbnailSizeText };
            this.menuItemThumbnailSizeSmall = new MenuItem() { Header = Properties.Resources.SmallText, Command = new RelayCommand(ExecuteThumbnailSmall), IsCheckable = true };
            this.menuItemThumbnailSizeMedium = new MenuItem() { Header = Properties.Resources.MediumText, Command = new RelayCommand(ExecuteThumbnailMedium), IsCheckable = true };
            this.menuItemThumbnailSizeLarge = new MenuItem() { Header = Properties.Resources.LargeText, Command = new RelayCommand(ExecuteThumbnailLarge), IsCheckable = true };
            this.menuItemThumbnailSizeXLarge = new MenuItem() { Header = Properties.Resources.XLargeText, Command = new RelayCommand(ExecuteThumbnailXLarge), IsCheckable = true };

            this.menuItemSearchTextItem = new MenuItem() { Header = Properties.Resources.SearchForText, Command = new RelayCommand(ExecuteSearchText) };

            // Mouse mode and thumbnail size are added without any Allow check, so they appear in
            // every configuration. Their checks are refreshed from the viewer on each opening.
            this.GdViewer.ContextMenu.Items.Add(this.menuItemMouseMode);
            this.menuItemMouseMode.Items.Add(this.menuItemMouseModeDefault);
            this.menuItemMouseMode.Items.Add(this.menuItemMouseModeAreaSelection);
            this.menuItemMouseMode.Items.Add(this.menuItemMouseModeAreaZooming);
            this.menuItemMouseMode.Items.Add(this.menuItemMouseModeAreaMagnifier);
            this.menuItemMouseMode.Items.Add(this.menuItemMouseModePan);

            this.GdViewer.ContextMenu.Items.Add(this.menuItemThumbnailSize);
            this.menuItemThumbnailSize.Items.Add(this.menuItemThumbnailSizeSmall);
            this.menuItemThumbnailSize.Items.Add(this.menuItemThumbnailSizeMedium);
            this.menuItemThumbnailSize.Items.Add(this.menuItemThumbnailSizeLarge);
            this.menuItemThumbnailSize.Items.Add(this.menuItemThumbnailSizeXLarge);

            if (this.DocumentViewer.AllowAnnotations)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemStickyNote);
            }

            if (this.DocumentViewer?.AllowSelectedAreaExtractions ?? false)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemSelectedArea);
                this.menuItemSelectedArea.Items.Add(this.menuItemCopyAreaTextToClipboard);
                this.menuItemSelectedArea.Items.Add(this.menuItemSearchTextItem);
                this.menuItemSelectedArea.Items.Add(this.menuItemCopyAreaImageToClipboard);
                this.menuItemSelectedArea.Items.Add(this.menuItemExtractImage);
            }

            if (this.DocumentViewer?.AllowOcrTextExport ?? false)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemOcrTextExport);
                this.menuItemOcrTextExport.Items.Add(this.menuItemOcrTextPage);
                this.menuItemOcrTextPage.Items.Add(this.menuItemOcrTextPageCopy);
                this.menuItemOcrTextPage.Items.Add(this.menuItemOcrTextPageSave);

                this.menuItemOcrTextExport.Items.Add(this.menuItemOcrTextDocument);
                this.menuItemOcrTextDocument.Items.Add(this.menuItemOcrTextDocumentCopy);
                this.menuItemOcrTextDocument.Items.Add(this.menuItemOcrTextDocumentSave);
            }

            if (this.DocumentViewer.AllowExtractions)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemExtractionArea);
                this.menuItemExtractionArea.Items.Add(this.menuItemDrawExtractionArea);
                this.menuItemExtractionArea.Items.Add(this.menuItemExtractDefindedAreas);
                // A plain "-" string is added as an entry between the drawing actions and the
                // template export/load pair. The table and split submenus do the same.
                this.menuItemExtractionArea.Items.Add("-");
                this.menuItemExtractionArea.Items.Add(this.menuItemExportTemplateRegions);
                this.menuItemExtractionArea.Items.Add(this.menuItemLoadTemplateRegions);
            }

            // The OCR submenu appears if either flag is set, but each child depends on its own
            // flag. With AllowOCR only, it holds just the OCR-document item. With AllowOCRReview
            // only, it holds the area and word review items.
            if (this.DocumentViewer.AllowOCR || this.DocumentViewer.AllowOCRReview)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemOCRReview);
                if (this.DocumentViewer.AllowOCR)
                {
                    if (this.menuItemOCRDocument != null)
                    {
                        this.menuItemOCRReview.Items.Add(this.menuItemOCRDocument);
                    }
                }
                if (this.DocumentViewer.AllowOCRReview)
                {
                    if (this.menuItemOCRReviewArea != null)
                    {
                        this.menuItemOCRReview.Items.Add(this.menuItemOCRReviewArea);
                    }
                    if (this.menuItemOCRReviewOCR != null)
                    {
                        this.menuItemOCRReview.Items.Add(this.menuItemOCRReviewOCR);
                    }
                }
            }

            if (this.DocumentViewer.AllowAnnotations)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemAnnotation);
                this.menuItemAnnotation.Items.Add(this.menuItemOnlyShowTableAnnotations);
            }

            // Two top-level entries are added: the type chooser with its two checkable types, and
            // the type-specific submenu, which starts empty and disabled until an opening finds a
            // bank-statement document.
            if (this.DocumentViewer.AllowDefineDocument)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemDefineDocument);
                this.menuItemDefineDocument.Items.Add(this.menuItemDefineDocumentUndefinded);
                this.menuItemDefineDocument.Items.Add(this.menuItemDefineDocumentBankStatement);
                this.GdViewer.ContextMenu.Items.Add(this.menuItemDefineDocumentType);
            }

            // Order inside the table submenu: drawing, removing, locking, column and row
            // assignment, cell merge, then after the "-" entry the template pair and QA. The merge
            // options are nested one level deeper.
            if (this.DocumentViewer.AllowTablesToBeDefined)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemTableOptions);
                this.menuItemTableOptions.Items.Add(this.menuItemDrawTableArea);
                this.menuItemTableOptions.Items.Add(this.menuItemDrawTableAreaNoColumnsNoRows);
                this.menuItemTableOptions.Items.Add(this.menuItemDrawTableColumn);
                this.menuItemTableOptions.Items.Add(this.menuItemDrawTableRow);
                this.menuItemTableOptions.Items.Add(this.menuItemTableRemoveColumns);
                this.menuItemTableOptions.Items.Add(this.menuItemTableRemoveRows);
                this.menuItemTableOptions.Items.Add(this.menuItemTableLockColumns);
                this.menuItemTableOptions.Items.Add(this.menuItemTableLockRows);
                this.menuItemTableOptions.Items.Add(this.menuItemSetColumnType);
                this.menuItemTableOptions.Items.Add(this.menuItemSetColumnFormat);
                this.menuItemTableOptions.Items.Add(this.menuItemSetRow);
                this.menuItemTableOptions.Items.Add(this.menuItemTableCellMerge);
                this.menuItemTableCellMerge.Items.Add(this.menuItemTableCellMergeNone);
                this.menuItemTableCellMerge.Items.Add(this.menuItemTableCellMergeRight);
                this.menuItemTableCellMerge.Items.Add(this.menuItemTableCellMergeLeft);
                this.menuItemTableOptions.Items.Add("-");
                this.menuItemTableOptions.Items.Add(this.menuItemTableExportTemplateRegions);
                this.menuItemTableOptions.Items.Add(this.menuItemTableLoadTemplateRegions);
                this.menuItemTableOptions.Items.Add(this.menuItemTableQAData);

                this.menuItemTableQAData.Items.Add(this.menuItemTableQADataTable);
                this.menuItemTableQAData.Items.Add(this.menuItemTableQADataColumn);
                this.menuItemTableQAData.Items.Add(this.menuItemTableQADataRow);
                this.menuItemTableQAData.Items.Add(this.menuItemTableQADataCell);
            }

            if (this.DocumentViewer.AllowPageSplits)
            {
                this.GdViewer.ContextMenu.Items.Add(this.menuItemSplitDocument);

                this.menuItemSplitDocument.Items.Add(this.menuItemSplitEveryPageDocument);
                this.menuItemSplitDocument.Items.Add(this.menuItemSplitEveryOtherPageDocument);
                this.menuItemSplitDocument.Items.Add(this.menuItemClearDocumentSplits);
                this.menuItemSplitDocument.Items.Add("-");
                this.menuItemSplitDocument.Items.Add(this.menuItemExecuteSplitDocument);
            }

            // Additions are re-attached on every build. Removing each from its current parent
            // first avoids WPF's error for an element that already has a logical parent.
            foreach (var item in this.contextMenuAdditions)
            {
                if (item.Parent is ItemsControl parent)
                {
                    parent.Items.Remove(item);
                }

                this.GdViewer.ContextMenu.Items.Add(item);
            }
        }

        private void ExecuteOcrDocumentCommand(object obj)
        {
            if (this.DocumentViewer != null)
            {
                this.DocumentViewer.OcrDocument();
            }
        }

        private void ExecuteOCRRepairCommand(object obj)
        {
            if (this.DocumentViewer != null)
            {
                this.DocumentViewer.OcrRepairDocument();
            }
        }

        private void ExecuteOcrProcessPageCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.ShowSpellCheckErrorsCurrentPage();
        }
        private void ExecuteOcrProcessAreaCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.ShowSpellCheckErrorsCurrentPageArea();
        }
        private void ExecuteOcrProcessDocumentCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.ShowSpellCheckErrors();
        }

        private void ExecuteOcrReviewPageCommand(object obj)
        {
            this.DocumentViewer?.PdfDocumentTextManagerUI?.OcrReviewCurrentPage();
        }
        private void ExecuteOcrReviewCommand(object obj)
        {
            this.DocumentViewer?.PdfDocumentTextManagerUI?.OcrReviewOCR();
        }
        /// <summary>
        /// The drawn rectangle is cleared after the area review is triggered, so the next opening
        /// no longer treats the area as selected.
        /// </summary>
        private void ExecuteOcrReviewAreaCommand(object obj)
        {
            this.DocumentViewer?.OcrReviewArea();
            this.GdViewer.ClearRect();
        }

        private void ExecuteSplitCleanCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.ClearSplitDocument();
        }
        private void ExecuteSplitEveryOtherPageCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.SplitEveryOtherPageDocument();
        }
        private void ExecuteSplitEveryPageCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.SplitEveryPageDocument();
        }
        /// <summary>
        /// Executing the split goes through the progress display, with the split option, rather
        /// than straight to the annotation manager used by the other split commands.
        /// </summary>
        private void ExecuteSplitExecuteCommand(object obj)
        {
            this.DocumentViewerProgressDisplay.ExecuteCommand(DocumentViewerExecuteOption.SplitCommand);
        }
        private void ExecuteLoadTemplateCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.LoadTemplate();
        }
        private void ExecuteSaveTemplateCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.ExportTemplate();
        }
        private void ExecuteQADataTableCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.QATable();
        }
        private void ExecuteRemoveAllRowsFromTableCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.TableRemoveRows();
        }
        private void ExecuteRemoveAllColumnsFromTableCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.TableRemoveColumns();
        }
        /// <summary>
        /// The draw helpers below only choose an id. ExecuteDrawTableArea maps each id to the right
        /// PdfAnnotationManager call, so menu clicks and the define-areas dialog share one path.
        /// </summary>
        private void DrawTableRow(object obj)
        {
            ExecuteDrawTableArea(CommonTableAreaRow);
        }
        private void DrawTableColumn(object obj)
        {
            ExecuteDrawTableArea(CommonTableAreaColumn);
        }
        private void DrawTableAreaEndingDate(object obj)
        {
            ExecuteDrawTableArea(SolreTro.Documents.Export.PdfBankStatementPart.EndingDateProgrammaticId);
        }
        private void DrawTableAreaBeginingDate(object obj)
        {
            ExecuteDrawTableArea(SolreTro.Documents.Export.PdfBankStatementPart.BeginningDateProgrammaticId);
        }
        private void DrawTableAreaAccountNumber(object obj)
        {
            ExecuteDrawTableArea(SolreTro.Documents.Export.PdfBankStatementPart.AccountNumberProgrammaticId);
        }
        private void DrawTableAreaOwnerName(object obj)
        {
            ExecuteDrawTableArea(SolreTro.Documents.Export.PdfBankStatementPart.AccountOwnerNameProgrammaticId);
        }
        private void DrawTableAreaOwnerAddress(object obj)
        {
            ExecuteDrawTableArea(SolreTro.Documents.Export.PdfBankStatementPart.AccountAddressProgrammaticId);
        }
        /// <summary>
        /// Sets the grid's reconcile flag before asking the manager for the reconciliation.
        /// BankStatementItems clears the same flag and passes HasHeaderRow, so the two views switch
        /// the one grid between modes.
        /// </summary>
        private void ReconcileBankStatement(object obj)
        {
            if (this.DocumentViewer?.DocumentViewerTableGrid != null)
            {
                this.DocumentViewer.DocumentViewerTableGrid.ShowBankStatementReconsile = true;
            }
            this.DocumentViewer?.PdfAnnotationManager?.ReconcileBankStatement();
        }
        private void BankStatementItems(object obj)
        {
            if (this.DocumentViewer?.DocumentViewerTableGrid != null)
            {
                this.DocumentViewer.DocumentViewerTableGrid.ShowBankStatementReconsile = false;
            }
            this.DocumentViewer?.PdfAnnotationManager?.BankStatementItems(this.HasHeaderRow);
        }
        private void DrawTableAreaNoColumnsNoRows(object obj)
        {
            ExecuteDrawTableArea(CommonTableAreaNoColumnsNoRows);
        }

        private void DrawTableArea(object obj)
        {
            ExecuteDrawTableArea(CommonTableArea);
        }

        /// <summary>
        /// Matches by string equality. The four common ids map to their own drawing calls. The five
        /// listed bank statement part ids all go to the bank-statement-part drawing call with the
        /// id passed through. Any other id, such as a different part from the define-areas dialog,
        /// does nothing.
        /// </summary>
        private void ExecuteDrawTableArea(string programmaticId)
        {
            if (programmaticId == CommonTableArea)
            {
                this.DocumentViewer?.PdfAnnotationManager?.DrawTableArea();
            }
            else if (programmaticId == CommonTableAreaNoColumnsNoRows)
            {
                this.DocumentViewer?.PdfAnnotationManager?.DrawTableAreaNoColumnsNoRows();
            }
            else if (programmaticId == CommonTableAreaColumn)
            {
                this.DocumentViewer?.PdfAnnotationManager?.DrawTableColumn();
            }
            else if (programmaticId == CommonTableAreaRow)
            {
                this.DocumentViewer?.PdfAnnotationManager?.DrawTableRow();
            }
            else if (programmaticId == SolreTro.Documents.Export.PdfBankStatementPart.BeginningDateProgrammaticId ||
                programmaticId == SolreTro.Documents.Export.PdfBankStatementPart.EndingDateProgrammaticId ||
                programmaticId == SolreTro.Documents.Export.PdfBankStatementPart.AccountOwnerNameProgrammaticId ||
                programmaticId == SolreTro.Documents.Export.PdfBankStatementPart.AccountAddressProgrammaticId ||
                programmaticId == SolreTro.Documents.Export.PdfBankStatementPart.AccountNumberProgrammaticId)
            {
                this.DocumentViewer?.PdfAnnotationManager?.DrawTableAreaNoColumnsNoRowsBankStatementPart(programmaticId);
            }
        }

        private void ExecuteStickyNoteCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.CreateStickyNote();
        }

        /// <summary>
        /// When text is selected and a rectangle is also drawn, the text branch runs and the area
        /// is not linked. If neither holds, nothing happens.
        /// </summary>
        private void ExecuteLinkCommand(object obj)
        {
            if (this.CanExecuteSelectedTextCommand)
            {
                LinkSelectedText(obj);
            }
            else if (this.CanExecuteSelectedRectAreaCommand)
            {
                LinkSelectedArea();
            }
        }

        /// <summary>
        /// The command parameter is accepted but not used. The manager links whatever text is
        /// currently selected.
        /// </summary>
        private void LinkSelectedText(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.LinkSelectedText();
        }

        private void LinkSelectedArea()
        {
            this.DocumentViewer?.PdfAnnotationManager?.LinkSelectedArea();
        }

        private void OnlyShowTableAnnotations(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.OnlyShowTableAnnotations();
        }

        private void ExecuteShowOnlyRedactedAnnotationsCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.OnlyShowRedactionAnnotations();
        }

        private void ExecuteShowAllAnnotationsCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.ShowAllAnnotations();
        }

        private void ExecuteHideAllAnnotationsCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.HideAllAnnotations();
        }

        private void ExecuteHideAnnotationCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.HideSelectedAnnotation();
        }

        private void ExecuteCopyAnnotationCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.CopySelectedAnnotation();
        }

        private void ExecuteMoveAnnotationCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.MoveSelectedAnnotation();
        }

        private void ExecuteDeleteAnnotationCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.DeleteSelectedAnnotation();
        }

        private void ExecuteRedactCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.RedactAction();
        }

        private void ExecuteExtractImageCommand(object obj)
        {
            this.DocumentViewer?.ExtractAreaImageToFile();
        }

        private void ExecuteCopyAreaTextToClipboardCommand(object obj)
        {
            this.DocumentViewer?.CopyAreaTextToClipboard();
        }

        private void ExecuteCopyAreaImageToClipboardCommand(object obj)
        {
            this.DocumentViewer?.CopyAreaImageToClipboard();
        }

        private void ExecuteDrawExtractionAreaCommand(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.DrawExtractionArea();
        }

        private void ExecuteExtractDefinedExtractionAreaCommand(object obj)
        {
            this.DocumentViewer?.ExtractDefinedAreas();
        }

        /// <summary>
        /// Each merge item sends the active cell a fixed merge id. ExecuteCellMergeCommand reaches
        /// the same setter with the id chosen in its dialog.
        /// </summary>
        private void TableCellMergeNone(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.SetActiveTableCellAnnotationMerge(SolreTro.Documents.Pdf.PdfAnnotation.CellMerge.NoneProgrammaticId);
        }
        private void TableCellMergeLeft(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.SetActiveTableCellAnnotationMerge(SolreTro.Documents.Pdf.PdfAnnotation.CellMerge.LeftProgrammaticId);
        }
        private void TableCellMergeRight(object obj)
        {
            this.DocumentViewer?.PdfAnnotationManager?.SetActiveTableCellAnnotationMerge(SolreTro.Documents.Pdf.PdfAnnotation.CellMerge.RightProgrammaticId);
        }

        /// <summary>
        /// Runs before WPF shows the menu. It rebuilds the menu when ResetContextMenu is set, syncs
        /// the selected annotation, ticks the current mouse mode and thumbnail size, and resets all
        /// table and document-type items to disabled or unchecked with blank numbers. It then turns
        /// items back on only where the current table, cell, column, row, document type or
        /// selection allows it.
        /// </summary>
        private void GdViewerContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (this.ResetContextMenu)
            {
                LoadContextMenuItems();
            }

            var pdfAnnotationManger = this.DocumentViewer.PdfAnnotationManager;

            if (pdfAnnotationManger != null)
            {
                // Copies the viewer control's selected annotation into the manager, so every
                // selected-annotation check below and in the commands sees what the user
                // right-clicked.
                int selectedAnnotationIndex = GdViewer.GetSelectedAnnotationIdx();
                pdfAnnotationManger.SelectedAnnotation = GdViewer.GetAnnotationFromIdx(selectedAnnotationIndex);
            }
            // Exactly one of the five is ticked when the viewer's mode is one of them. Any other
            // mode leaves all five unticked.
            this.menuItemMouseModeDefault.IsChecked = GdViewer.MouseMode == GdPicture14.ViewerMouseMode.MouseModeDefault;
            this.menuItemMouseModeAreaSelection.IsChecked = GdViewer.MouseMode == GdPicture14.ViewerMouseMode.MouseModeAreaSelection;
            this.menuItemMouseModeAreaZooming.IsChecked = GdViewer.MouseMode == GdPicture14.ViewerMouseMode.MouseModeAreaZooming;
            this.menuItemMouseModeAreaMagnifier.IsChecked = GdViewer.MouseMode == GdPicture14.ViewerMouseMode.MouseModeMagnifier;
            this.menuItemMouseModePan.IsChecked = GdViewer.MouseMode == GdPicture14.ViewerMouseMode.MouseModePan;

            // The ticks are compared against ThumbnailExHelper's size, while ChangeThumbnailSize
            // assigns DocumentViewer.ThumbnailSize.
            this.menuItemThumbnailSizeSmall.IsChecked = this.DocumentViewer?.ThumbnailExHelper.ThumbnailSize.ProgrammaticId == ThumbnailSize.SmallProgrammaticId;
            this.menuItemThumbnailSizeMedium.IsChecked = this.DocumentViewer?.ThumbnailExHelper.ThumbnailSize.ProgrammaticId == ThumbnailSize.MediumProgrammaticId;
            this.menuItemThumbnailSizeLarge.IsChecked = this.DocumentViewer?.ThumbnailExHelper.ThumbnailSize.ProgrammaticId == ThumbnailSize.LargeProgrammaticId;
            this.menuItemThumbnailSizeXLarge.IsChecked = this.DocumentViewer?.ThumbnailExHelper.ThumbnailSize.ProgrammaticId == ThumbnailSize.XLargeProgrammaticId;

            this.menuItemDefineDocumentBankStatement.IsChecked = false;
            this.menuItemDefineDocumentUndefinded.IsChecked = false;
            this.menuItemTableLockRows.IsEnabled = false;
            this.menuItemTableLockRows.IsChecked = false;
            this.menuItemTableLockColumns.IsEnabled = false;
            this.menuItemTableLockColumns.IsChecked = false;
            this.menuItemSetColumnFormat.IsEnabled = false;
            // Formatting the resource with string.Empty blanks the number slot in the header, so a
            // stale column or row number from an earlier opening never shows while the item is
            // disabled.
            this.menuItemSetColumnFormat.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.SetColumnText, string.Empty);
            this.menuItemSetColumnType.IsEnabled = false;
            this.menuItemSetColumnType.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.SetColumnTypeText, string.Empty);
            this.menuItemSetRow.IsEnabled = false;
            this.menuItemSetRow.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.SetRowText, string.Empty);
            this.menuItemTableRemoveColumns.IsEnabled = false;
            this.menuItemTableRemoveRows.IsEnabled = false;
            this.menuItemTableQAData.IsEnabled = false;
            this.menuItemTableQADataTable.IsEnabled = false;
            this.menuItemTableQADataColumn.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.ColumnNumberText, string.Empty);
            this.menuItemTableQADataColumn.IsEnabled = false;
            this.menuItemTableQADataRow.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.RowNumberText, string.Empty);
            this.menuItemTableQADataRow.IsEnabled = false;
            this.menuItemTableQADataCell.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.CellNumberText, string.Empty);
            this.menuItemTableQADataCell.IsEnabled = false;

            // Everything in this block needs a selected table annotation. That also guarantees
            // pdfAnnotationManger is non-null for the dereferences inside. Lock checks mirror the
            // active table's LockRows and LockColumns.
            if (CanExecuteSelectedAnnotationCommand && CanExecuteActiveTableAnnotationCommand)
            {
                if (CanExecuteActiveTableAnnotationCommand)
                {
                    this.menuItemTableLockRows.IsEnabled = true;
                    this.menuItemTableLockRows.IsChecked = pdfAnnotationManger.ActiveTableAnnotation.LockRows;
                    this.menuItemTableLockColumns.IsEnabled = true;
                    this.menuItemTableLockColumns.IsChecked = pdfAnnotationManger.ActiveTableAnnotation.LockColumns;
                    this.menuItemTableQAData.IsEnabled = true;
                    this.menuItemTableQADataTable.IsEnabled = true;
                }
                this.menuItemTableRemoveColumns.IsEnabled = true;
                this.menuItemTableRemoveRows.IsEnabled = true;
                // The headers repeat the active position. For example, with column 3 active,
                // SetColumnText and ColumnNumberText are formatted with 3, and the set-format,
                // set-type and QA-column items are enabled.
                if (CanExecuteActiveTableAnnotationColumnCommand)
                {
                    this.menuItemSetColumnFormat.IsEnabled = true;
                    this.menuItemSetColumnFormat.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.SetColumnText, pdfAnnotationManger.ActiveTableAnnotationColumnNumber);
                    this.menuItemSetColumnType.IsEnabled = true;
                    this.menuItemSetColumnType.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.SetColumnTypeText, pdfAnnotationManger.ActiveTableAnnotationColumnNumber);
                    this.menuItemTableQADataColumn.IsEnabled = true;
                    this.menuItemTableQADataColumn.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.ColumnNumberText, pdfAnnotationManger.ActiveTableAnnotationColumnNumber);
                }
                if (CanExecuteActiveTableAnnotationRowCommand)
                {
                    this.menuItemSetRow.IsEnabled = true;
                    this.menuItemSetRow.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.SetRowText, pdfAnnotationManger.ActiveTableAnnotationRowNumber);
                    this.menuItemTableQADataRow.IsEnabled = true;
                    this.menuItemTableQADataRow.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.RowNumberText, pdfAnnotationManger.ActiveTableAnnotationRowNumber);
                }
                // The cell QA item needs both an active column and an active row. Its header is
                // formatted with the row number first, then the column, for example row 2 and
                // column 4 in that order.
                if (CanExecuteActiveTableAnnotationColumnCommand && CanExecuteActiveTableAnnotationRowCommand)
                {
                    this.menuItemTableQADataCell.IsEnabled = true;
                    this.menuItemTableQADataCell.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.CellNumberText, pdfAnnotationManger.ActiveTableAnnotationRowNumber, pdfAnnotationManger.ActiveTableAnnotationColumnNumber);
                }
                // The merge header shows the active cell's row and column. The three merge options
                // are ticked by comparing the cell's merge id with each known id.
                if (CanExecuteActiveTableCellAnnotationCommand)
                {
                    this.menuItemTableCellMerge.IsEnabled = true;
                    this.menuItemTableCellMerge.Header = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.CellMergeText, pdfAnnotationManger.ActiveTableCellAnnotation.Row, pdfAnnotationManger.ActiveTableCellAnnotation.Column);
                    this.menuItemTableCellMergeNone.IsChecked = pdfAnnotationManger.ActiveTableCellAnnotation.CellMerge.ProgrammaticId == SolreTro.Documents.Pdf.PdfAnnotation.CellMerge.NoneProgrammaticId;
                    this.menuItemTableCellMergeRight.IsChecked = pdfAnnotationManger.ActiveTableCellAnnotation.CellMerge.ProgrammaticId == SolreTro.Documents.Pdf.PdfAnnotation.CellMerge.RightProgrammaticId;
                    this.menuItemTableCellMergeLeft.IsChecked = pdfAnnotationManger.ActiveTableCellAnnotation.CellMerge.ProgrammaticId == SolreTro.Documents.Pdf.PdfAnnotation.CellMerge.LeftProgrammaticId;
                }
            }

            // Without text or OCR capability, both document-type entries and the OCR submenu are
            // disabled. Otherwise the type chooser and OCR submenu are enabled, and the
            // type-specific submenu stays disabled unless the type is a bank statement.
            if (!CanExecutePdfDocumentTextCommand)
            {
                this.menuItemDefineDocument.IsEnabled = false;
                this.menuItemDefineDocumentType.IsEnabled = false;

                this.menuItemOCRReview.IsEnabled = false;
            }
            else
            {
                this.menuItemDefineDocument.IsEnabled = true;
                this.menuItemDefineDocumentType.IsEnabled = false;

                this.menuItemOCRReview.IsEnabled = true;

                if (CanExecutePdfDocumentTypeBankStatementCommand)
                {
                    this.menuItemDefineDocumentBankStatement.IsChecked = true;
                    this.menuItemDefineDocumentType.IsEnabled = true;
                    this.menuItemDefineDocumentType.Header = SolreTro.Documents.Pdf.Properties.Resources.BankStatementText;
                    // The bank statement children are cleared and re-added on each opening, so
                    // repeated openings never add duplicates. For an Undefined document only the
                    // header and tick change, and the children are left as they were.
                    this.menuItemDefineDocumentType.Items.Clear();
                    this.menuItemDefineDocumentType.Items.Add(this.menuItemDrawTableAreaBeginningDate);
                    this.menuItemDefineDocumentType.Items.Add(this.menuItemDrawTableAreaEndingDate);
                    this.menuItemDefineDocumentType.Items.Add(this.menuItemDrawTableAreaAccountNumber);
                    this.menuItemDefineDocumentType.Items.Add(this.menuItemDrawTableAreaOwnerName);
                    this.menuItemDefineDocumentType.Items.Add(this.menuItemDrawTableAreaOwnerAddress);
                    this.menuItemDefineDocumentType.Items.Add(this.menuItemReconcileBankStatement);
                    this.menuItemDefineDocumentType.Items.Add(this.menuItemItemsBankStatement);
                }
                else if (CanExecutePdfDocumentTypeUndefinedCommand)
                {
                    this.menuItemDefineDocumentUndefinded.IsChecked = true;
                    this.menuItemDefineDocumentType.Header = SolreTro.Documents.Pdf.Properties.Resources.UndefinedText;
                }

                // Within the OCR submenu, the single-word review item is enabled only when the
                // active text rectangle is marked as spelled wrongly.
                this.menuItemOCRReviewOCR.IsEnabled = false;
                if (this.CanExecuteActiveTextLocationDetailRectSpellcheckNotCorrectCommand)
                {
                    this.menuItemOCRReviewOCR.IsEnabled = true;
                }
            }

            // Export template is enabled only when the current page has a table. Copy text needs a
            // text selection or a drawn area, while copying or extracting an image needs a drawn
            // area and search needs selected text.
            this.menuItemOnlyShowTableAnnotations.IsEnabled = CanExecuteAnyTableAnnotationCommand;
            this.menuItemExportTemplateRegions.IsEnabled = CanExecuteAnyTableAnnotationCurrentPageCommand;
            this.menuItemSelectedArea.IsEnabled = this.CanExecuteSelectedTextOrAreaCommand;
            this.menuItemCopyAreaTextToClipboard.IsEnabled = this.CanExecuteSelectedTextOrAreaCommand;
            this.menuItemCopyAreaImageToClipboard.IsEnabled = this.CanExecuteSelectedRectAreaCommand;
            this.menuItemExtractImage.IsEnabled = this.CanExecuteSelectedRectAreaCommand;
            this.menuItemSearchTextItem.IsEnabled = this.CanExecuteSelectedTextCommand;
        }

        /// <summary>
        /// The part id comes from the clicked item's Tag, set when the menu was built. The column
        /// is whichever one the annotation manager reports as active when the click arrives.
        /// </summary>
        private void MenuItemSetColumnType(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is MenuItem menuItem)
            {
                string programmaticId = (menuItem.Tag).ToString();
                SetColumnType(programmaticId, this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationColumnNumber);
            }
        }

        /// <summary>
        /// An unknown id finds no part and changes nothing. After assigning the part to the column,
        /// the table grid is redrawn from the active table annotation so it shows the new column
        /// type.
        /// </summary>
        private void SetColumnType(string programmaticId, int columnNumber)
        {
            var pdfBankStatementPart = SolreTro.Documents.Export.PdfBankStatementPart.BankStatementParts.FirstOrDefault(o => o.ProgrammaticId == programmaticId);

            if (pdfBankStatementPart != null)
            {
                if (this.DocumentViewer != null)
                {
                    if (this.DocumentViewer.PdfAnnotationManager != null)
                    {
                        this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation?.SetColumnPart(pdfBankStatementPart, columnNumber, true);
                        this.DocumentViewer.DocumentViewerTableGrid?.DisplayTableGridData(this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation, true, false);
                    }
                }
            }
        }

        /// <summary>
        /// Offers only the format settings that belong to the active column's bank statement part.
        /// Each is shown as "Type - Format" and numbered from 1 in list order. Cancelling the
        /// dialog (null choice) changes nothing. With no active column annotation, no dialog
        /// appears.
        /// </summary>
        private void ExecuteTableColumnSettingCommand(object sender)
        {
            List<InputDialogOption> options = new List<InputDialogOption>();
            int number = 1;
            var tableColumnAnnotation = this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationColumn;

            if (tableColumnAnnotation != null)
            {
                foreach (var bankStatementPart in tableColumnAnnotation.BankStatementPart.TableColumnSettings().ToList())
                {
                    string description = $"{bankStatementPart.TableColumnType} - {bankStatementPart.Format}";
                    options.Add(new InputDialogOption() { Id = bankStatementPart.ProgrammaticId, Description = description, Number = number });
                    number++;
                }

                var option = InputDialogOptionList.InputDialogOptionListChoice(string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.SetColumnText, this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationColumnNumber), options);

                if (option != null)
                {
                    SetTableColumnSetting(option.Id);
                }
            }
        }

        /// <summary>
        /// Walks every column of the active table and shows one dialog per column, so the user can
        /// set all column types in one pass. Cancelling one dialog skips that column only, and the
        /// loop goes on to the next.
        /// </summary>
        private void ExecuteSetColumnTypeCommand(object sender)
        {
            var tableAnnotation = this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation;
            foreach (var tableColumnAnnotation in tableAnnotation?.GetTableColumnAnnotations())
            {
                List<InputDialogOption> options = new List<InputDialogOption>();
                int number = 1;

                if (tableColumnAnnotation != null)
                {
                    // The options are rebuilt for each column so the numbering starts at 1 each
                    // time. They match the required-part list used by the column-type submenu.
                    foreach (SolreTro.Documents.Export.PdfBankStatementPart bankStatementPart in SolreTro.Documents.Export.PdfBankStatementPart.BankStatementParts.Where(o => o.BankStatementPartGroup == SolreTro.Documents.Export.PdfBankStatementPartGroup.RequiredPart).OrderBy(o => o.Description).ToList())
                    {
                        options.Add(new InputDialogOption() { Id = bankStatementPart.ProgrammaticId, Description = bankStatementPart.Description, Number = number });
                        number++;
                    }

                    // The column's Number plus one is used for the title, the highlight rectangle
                    // and SetColumnType alike. For example, a column whose Number is 2 is shown,
                    // highlighted and updated as column 3.
                    int columnNumber = tableColumnAnnotation.Number + 1;
                    var title = string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.ColumnNumberText, columnNumber);
                    // Pre-selects the column's current part by matching descriptions. If none
                    // matches, chosenOption stays -1 and is passed as the initial choice.
                    var inputDialogOption = options.FirstOrDefault(o => o.Description == tableColumnAnnotation.BankStatementPart.Description);
                    int chosenOption = -1;
                    if (inputDialogOption != null)
                    {
                        chosenOption = inputDialogOption.Number;
                    }

                    // The yellow highlight marks the column while its dialog is open. It is
                    // removed after the dialog closes whether or not an option was chosen, so each
                    // created highlighter is paired with one delete.
                    var highlighter = this.DocumentViewer.PdfAnnotationManager.CreateAnnotationRectangleHighlighter(tableAnnotation.GetColumnRect(columnNumber).ToRect(), System.Drawing.Color.Yellow);
                    var option = InputDialogOptionList.InputDialogOptionListChoice(title, options, chosenOption);

                    if (option != null)
                    {
                        SetColumnType(option.Id, columnNumber);
                    }

                    this.DocumentViewer.PdfAnnotationManager.DeleteAnnotationRectangleHighlighter(highlighter);
                }
            }
        }

        /// <summary>
        /// Lists every bank statement part, sorted by description and numbered from 1, with the
        /// active row number in the title. The chosen id goes to the same setter the row submenu
        /// uses.
        /// </summary>
        private void ExecuteSetRowCommand(object sender)
        {
            List<InputDialogOption> options = new List<InputDialogOption>();
            int number = 1;
            foreach (SolreTro.Documents.Export.PdfBankStatementPart item in SolreTro.Documents.Export.PdfBankStatementPart.BankStatementParts.OrderBy(o => o.Description))
            {
                options.Add(new InputDialogOption() { Id = item.ProgrammaticId, Description = item.Description, Number = number });
                number++;
            }

            var option = InputDialogOptionList.InputDialogOptionListChoice(string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.RowNumberText, this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationRowNumber), options);

            if (option != null)
            {
                SetRowBankStatementPart(option.Id);
            }
        }

        private void ExecuteSetDocumentTypeCommand(object sender)
        {
            List<InputDialogOption> options = new List<InputDialogOption>();
            int number = 1;
            foreach (SolreTro.Documents.Pdf.PdfDocumentType item in SolreTro.Documents.Pdf.PdfDocumentType.PdfDocumentTypes.OrderBy(o => o.Description))
            {
                options.Add(new InputDialogOption() { Id = item.ProgrammaticId, Description = item.Description, Number = number });
                number++;
            }

            var option = InputDialogOptionList.InputDialogOptionListChoice(SolreTro.Documents.Pdf.Properties.Resources.DocumentTypeText, options);

            // The status refresh runs only after a type was actually chosen, so cancelling leaves
            // both the type and the status untouched.
            if (option != null)
            {
                SetDocumentType(option.Id);
                this.DocumentViewer?.UpdateStatus3();
            }
        }

        /// <summary>
        /// The options come from all known merge kinds, sorted by description. The title shows the
        /// active cell's row and column, so an active cell must exist before this runs.
        /// </summary>
        private void ExecuteCellMergeCommand(object sender)
        {
            List<InputDialogOption> options = new List<InputDialogOption>();
            int number = 1;
            foreach (SolreTro.Documents.Pdf.PdfAnnotation.CellMerge item in SolreTro.Documents.Pdf.PdfAnnotation.CellMerge.CellMerges.OrderBy(o => o.Description))
            {
                options.Add(new InputDialogOption() { Id = item.ProgrammaticId, Description = item.Description, Number = number });
                number++;
            }

            var option = InputDialogOptionList.InputDialogOptionListChoice(string.Format(System.Globalization.CultureInfo.InvariantCulture, Properties.Resources.CellMergeText, this.DocumentViewer.PdfAnnotationManager.ActiveTableCellAnnotation.Row, this.DocumentViewer.PdfAnnotationManager.ActiveTableCellAnnotation.Column), options);

            if (option != null)
            {
                this.DocumentViewer?.PdfAnnotationManager?.SetActiveTableCellAnnotationMerge(option.Id);
            }
        }

        private void ExecuteDefineDocumentAreasCommand(object sender)
        {
            List<InputDialogOption> options = new List<InputDialogOption>();
            int number = 1;
            // Post-increment numbers the four fixed entries 1 to 4, leaving number at 5. Any
            // bank-statement areas added below continue from 5.
            options.Add(new InputDialogOption() { Id = CommonTableArea, Description = Properties.Resources.DrawTableArea, Number = number++ });
            options.Add(new InputDialogOption() { Id = CommonTableAreaNoColumnsNoRows, Description = Properties.Resources.DrawTableAreaNoColumnsNoRows, Number = number++ });
            options.Add(new InputDialogOption() { Id = CommonTableAreaColumn, Description = Properties.Resources.DrawTableColumn, Number = number++ });
            options.Add(new InputDialogOption() { Id = CommonTableAreaRow, Description = Properties.Resources.DrawTableRow, Number = number++ });

            // For a bank-statement document type, the parts flagged SpecificDefinedArea are
            // appended, sorted by description. For any other type only the four table drawings are
            // offered.
            if (SolreTro.Documents.Pdf.PdfDocumentType.IsBankStatementFormat(this.DocumentViewer?.PdfDocumentTextManagerUI?.PdfDocumentType))
            {
                foreach (SolreTro.Documents.Export.PdfBankStatementPart bankStatementPart in SolreTro.Documents.Export.PdfBankStatementPart.BankStatementParts.Where(o => o.SpecificDefinedArea).OrderBy(o => o.Description))
                {
                    options.Add(new InputDialogOption() { Id = bankStatementPart.ProgrammaticId, Description = bankStatementPart.Description, Number = number });
                    number++;
                }
            }

            var option = InputDialogOptionList.InputDialogOptionListChoice(Properties.Resources.DefineDocumentAreasText, options);

            if (option != null)
            {
                ExecuteDrawTableArea(option.Id);
            }
        }
        private void ExecuteDocumentTypeViewsCommand(object sender)
        {
            var options = GetDocumentTypeViews();
            var option = InputDialogOptionList.InputDialogOptionListChoice(Properties.Resources.DocumentViewsText, options);

            if (option != null)
            {
                DocumentTypeViews(option.Id);
            }
        }
        /// <summary>
        /// Only the reconcile and statement-items format ids lead to an action. Any other id is
        /// ignored. The view methods are passed null because they do not use their parameter.
        /// </summary>
        private void DocumentTypeViews(string programmaticId)
        {
            if (programmaticId == SolreTro.Documents.Export.PdfBankStatementFormat.ReconcileStatementProgrammaticId)
            {
                ReconcileBankStatement(null);
            }
            else if (programmaticId == SolreTro.Documents.Export.PdfBankStatementFormat.StatementItemsProgrammaticId)
            {
                BankStatementItems(null);
            }
        }
        /// <summary>
        /// Returns an empty list for any non-bank-statement type.
        /// CanExecuteDocumentTypeViewsCommand relies on that to disable the command.
        /// </summary>
        private List<InputDialogOption> GetDocumentTypeViews()
        {
            List<InputDialogOption> options = new List<InputDialogOption>();
            int number = 1;
            if (SolreTro.Documents.Pdf.PdfDocumentType.IsBankStatementFormat(this.DocumentViewer?.PdfDocumentTextManagerUI?.PdfDocumentType))
            {
                foreach (SolreTro.Documents.Export.PdfBankStatementFormat bankStatementFormat in SolreTro.Documents.Export.PdfBankStatementFormat.BankStatementFormats.OrderBy(o => o.Description))
                {
                    options.Add(new InputDialogOption() { Id = bankStatementFormat.ProgrammaticId, Description = bankStatementFormat.Description, Number = number });
                    number++;
                }
            }
            return options;
        }

        /// <summary>
        /// After flipping the flag, the active table is redrawn in the grid so the header row
        /// appears or disappears. The tooltip notification then lets a bound button show the
        /// opposite action.
        /// </summary>
        private void ExecuteShowHideHeaderRowCommand(object sender)
        {
            this.HasHeaderRow = !this.HasHeaderRow;
            this.DocumentViewer?.PdfAnnotationManager?.DisplayTableGridDataActiveTableAnnotation(true, false);
            this.NotifyPropertyChanged(nameof(this.ShowHideHeaderRowToolBarTip));
        }

        /// <summary>
        /// Each lock toggle flips one flag on the active table annotation. It then raises
        /// PropertyChanged for the matching tooltip so bound text switches between lock and unlock.
        /// Nothing happens unless the selected annotation is a table.
        /// </summary>
        private void ExecuteLockUnlockTableCommand(object sender)
        {
            if (this.CanExecuteActiveTableAnnotationCommand)
            {
                this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.LockTable = !this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.LockTable;
                this.NotifyPropertyChanged(nameof(this.LockUnlockTableLocationTooltip));
            }
        }

        private void ExecuteLockUnlockColumnsCommand(object sender)
        {
            if (this.CanExecuteActiveTableAnnotationCommand)
            {
                this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.LockColumns = !this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.LockColumns;
                this.NotifyPropertyChanged(nameof(this.LockUnlockColumnTooltip));
            }
        }

        private void ExecuteLockUnlockRowsCommand(object sender)
        {
            if (this.CanExecuteActiveTableAnnotationCommand)
            {
                this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.LockRows = !this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.LockRows;
                this.NotifyPropertyChanged(nameof(this.LockUnlockRowTooltip));
            }
        }

        private void ExecuteQADataColumnCommand(object sender)
        {
            this.DocumentViewer?.PdfAnnotationManager?.QADefinedTableColumn();
        }

        private void ExecuteQADataRowCommand(object sender)
        {
            this.DocumentViewer?.PdfAnnotationManager?.QADefinedTableRow();
        }

        private void ExecuteQADataCellCommand(object sender)
        {
            this.DocumentViewer?.PdfAnnotationManager?.QADefinedTableCell();
        }

        private void ExecuteSetMouseModeDefault(object sender)
        {
            this.ChangeMouseMode(GdPicture14.ViewerMouseMode.MouseModeDefault);
        }

        private void ExecuteSetMouseModeAreaSelection(object sender)
        {
            this.ChangeMouseMode(GdPicture14.ViewerMouseMode.MouseModeAreaSelection);
        }

        private void ExecuteSetMouseModeAreaZooming(object sender)
        {
            this.ChangeMouseMode(GdPicture14.ViewerMouseMode.MouseModeAreaZooming);
        }

        private void ExecuteSetMouseModeMagnifier(object sender)
        {
            this.ChangeMouseMode(GdPicture14.ViewerMouseMode.MouseModeMagnifier);
        }

        private void ExecuteSetMouseModePan(object sender)
        {
            this.ChangeMouseMode(GdPicture14.ViewerMouseMode.MouseModePan);
        }

        private void ExecuteThumbnailSmall(object sender)
        {
            this.ChangeThumbnailSize(ThumbnailSize.GetThumbnailSize(ThumbnailSize.SmallProgrammaticId));
        }

        private void ExecuteThumbnailMedium(object sender)
        {
            this.ChangeThumbnailSize(ThumbnailSize.GetThumbnailSize(ThumbnailSize.MediumProgrammaticId));
        }

        private void ExecuteThumbnailLarge(object sender)
        {
            this.ChangeThumbnailSize(ThumbnailSize.GetThumbnailSize(ThumbnailSize.LargeProgrammaticId));
        }

        private void ExecuteThumbnailXLarge(object sender)
        {
            this.ChangeThumbnailSize(ThumbnailSize.GetThumbnailSize(ThumbnailSize.XLargeProgrammaticId));
        }

        /// <summary>
        /// Unlike most handlers here, the viewer is called without a null check.
        /// </summary>
        private void ExecuteSearchText(object sender)
        {
            this.DocumentViewer.SearchForSelectedText();
        }

        /// <summary>
        /// The type id comes from the clicked item's Tag. The change is made only when a text
        /// manager exists, because SetDocumentType writes through it.
        /// </summary>
        private void MenuItemDocumentType_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is MenuItem menuItem)
            {
                if (this.DocumentViewer != null)
                {
                    if (this.DocumentViewer.PdfDocumentTextManagerUI != null)
                    {
                        string programmaticId = (menuItem.Tag).ToString();
                        SetDocumentType(programmaticId);
                    }
                }
            }
        }

        /// <summary>
        /// GetPdfDocumentType turns the id back into a type object. Callers must make sure
        /// PdfDocumentTextManagerUI is non-null, since it is dereferenced directly.
        /// </summary>
        private void SetDocumentType(string programmaticId)
        {
            this.DocumentViewer.PdfDocumentTextManagerUI.PdfDocumentType = SolreTro.Documents.Pdf.PdfDocumentType.GetPdfDocumentType(programmaticId);
        }

        private void MenuItemSetRow(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is MenuItem menuItem)
            {
                string programmaticId = (menuItem.Tag).ToString();
                SetRowBankStatementPart(programmaticId);
            }
        }

        /// <summary>
        /// An unknown id changes nothing. Otherwise the part is applied to the manager's active
        /// row, and the grid is redrawn from the active table annotation.
        /// </summary>
        private void SetRowBankStatementPart(string programmaticId)
        {
            var pdfBankStatementPart = SolreTro.Documents.Export.PdfBankStatementPart.BankStatementParts.FirstOrDefault(o => o.ProgrammaticId == programmaticId);

            if (pdfBankStatementPart != null)
            {
                if (this.DocumentViewer != null)
                {
                    if (this.DocumentViewer.PdfAnnotationManager != null)
                    {
                        this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.SetRowPart(pdfBankStatementPart, this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationRowNumber, true);
                        this.DocumentViewer.DocumentViewerTableGrid?.DisplayTableGridData(this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation, true, false);
                    }
                }
            }
        }

        private void MenuItemFormatColumn(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is MenuItem menuItem)
            {
                string programmaticId = (menuItem.Tag).ToString();
                SetTableColumnSetting(programmaticId);
            }
        }

        /// <summary>
        /// Looks the setting up in the global list by id, applies it to the active column, and
        /// redraws the grid. This redraw passes a third false argument, which the type and row
        /// setters do not.
        /// </summary>
        private void SetTableColumnSetting(string programmaticId)
        {
            var tableColumnSetting = SolreTro.Documents.Pdf.PdfAnnotation.TableColumnSetting.TableColumnSettings.FirstOrDefault(o => o.ProgrammaticId == programmaticId);

            if (tableColumnSetting != null)
            {
                if (this.DocumentViewer != null)
                {
                    if (this.DocumentViewer.PdfAnnotationManager != null)
                    {
                        this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation.SetColumnSetting(tableColumnSetting, this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotationColumnNumber, true);
                        this.DocumentViewer.DocumentViewerTableGrid?.DisplayTableGridData(this.DocumentViewer.PdfAnnotationManager.ActiveTableAnnotation, true, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Clears any selected text and drawn rectangle before switching, so a selection made in
        /// the old mode does not carry into the new one. The same switch then sets the
        /// DocumentViewer's mouse-mode value and its status text, for example the mouse-mode label,
        /// a colon and the pan label when switching to pan.
        /// </summary>
        private void ChangeMouseMode(GdPicture14.ViewerMouseMode viewerMouseMode)
        {
            this.GdViewer.ClearSelectedText();
            this.GdViewer.ClearRect();
            this.GdViewer.MouseMode = viewerMouseMode;
            string text = string.Empty;
            // These defaults apply to a mode the switch does not list: the viewer mode is Default
            // and the status text ends after the colon.
            DocumentViewerMouseMode documentViewerMouseMode = DocumentViewerMouseMode.Default;

            switch (viewerMouseMode)
            {
                case GdPicture14.ViewerMouseMode.MouseModeDefault:
                    text = Properties.Resources.DefaultText;
                    documentViewerMouseMode = DocumentViewerMouseMode.Default;
                    break;
                case GdPicture14.ViewerMouseMode.MouseModeAreaSelection:
                    text = Properties.Resources.AreaSelectionText;
                    documentViewerMouseMode = DocumentViewerMouseMode.AreaSelection;
                    break;
                case GdPicture14.ViewerMouseMode.MouseModeAreaZooming:
                    text = Properties.Resources.AreaZoomText;
                    documentViewerMouseMode = DocumentViewerMouseMode.AreaZooming;
                    break;
                case GdPicture14.ViewerMouseMode.MouseModeMagnifier:
                    text = Properties.Resources.MagnifierText;
                    documentViewerMouseMode = DocumentViewerMouseMode.AreaMagnifier;
                    break;
                case GdPicture14.ViewerMouseMode.MouseModePan:
                    text = Properties.Resources.PanText;
                    documentViewerMouseMode = DocumentViewerMouseMode.Pan;
                    break;
            }
            this.DocumentViewer.DocumentViewerMouseMode = documentViewerMouseMode;
            this.DocumentViewer.MouseMode = Properties.Resources.MouseModeText + ":" + text;
        }

        private void ChangeThumbnailSize(ThumbnailSize thumbnailSize)
        {
            this.DocumentViewer.ThumbnailSize = thumbnailSize;
        }
        /// <summary>
        /// The ?. invocation skips raising the event when nothing has subscribed.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
