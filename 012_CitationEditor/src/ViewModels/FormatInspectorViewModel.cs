/*
 * Keeps an inspector panel in step with a RadRichTextBox and with report-package checks that the
 * host window runs. Setting RadRichTextBox subscribes to the control's command, document and caret
 * events, which refresh the caret's formatting, the style list, the exported XAML, the structure
 * summary and the document statistics. The host supplies delegates: a refresh function run with a
 * progress reporter and a token, then a snapshot provider read on the UI thread and applied field
 * by field. Structure rebuilds and package refreshes each own one CancellationTokenSource; a newer
 * run cancels the older one, and a finishing run clears shared state only while it still owns that
 * source.
 */
using CitationEditor.Helpers;
using CitationEditor.Properties;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;
using Telerik.Windows.Documents.RichTextBoxCommands;
using SolreTro.DataTypes.ViewModel;

namespace CitationEditor.ViewModels
{
    /// <summary>
    /// View model describing the currently active run of text inside the RichTextBox.
    /// </summary>
    public class FormatInspectorViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Returns the linked report statistics source, or null when none is available.
        /// </summary>
        public Func<LinkedReportSaveOptionsViewModel>? ReportStatisticsProvider { get; set; }

        /// <summary>
        /// Tag-name keyed map: <c>true</c> means use linked style; <c>false</c> means attached style.
        /// </summary>
        private Func<System.Collections.Generic.IReadOnlyDictionary<string, bool>>? tagNameToUseLinkStyleMapProvider;
        /// <summary>
        /// Invoked anew on every validation and fix run, so the map reflects the host's state at
        /// that moment; when this property is unset, a null map is passed to the editor calls.
        /// </summary>
        public Func<System.Collections.Generic.IReadOnlyDictionary<string, bool>>? TagNameToUseLinkStyleMapProvider
        {
            get => tagNameToUseLinkStyleMapProvider;
            set => tagNameToUseLinkStyleMapProvider = value;
        }

        /// <summary>
        /// Refreshes the inspection of the currently opened report package, reporting progress.
        /// </summary>
        private Func<IProgress<string>?, CancellationToken, Task>? packageInspectionRefreshAsyncFunc;
        /// <summary>
        /// While null, RefreshPackageInspectionAsync returns at once and the refresh command's
        /// CanExecute is false. The function gets a progress reporter whose blank status strings
        /// are ignored, and the token of the current run.
        /// </summary>
        public Func<IProgress<string>?, CancellationToken, Task>? PackageInspectionRefreshAsyncFunc
        {
            get => packageInspectionRefreshAsyncFunc;
            set => packageInspectionRefreshAsyncFunc = value;
        }

        /// <summary>
        /// Synchronous provider invoked on the UI thread after <see cref="MainWindowViewModel.RefreshFormatInspectorPackageInspectionAsync"/>.
        /// </summary>
        private Func<ReportPackageInspectionSnapshot>? packageInspectionSnapshotProvider;
        /// <summary>
        /// Read after the refresh function completes and again in OnHostFileChanged; when unset, or
        /// when it returns null, ReportPackageInspectionSnapshot.Empty is applied instead.
        /// </summary>
        public Func<ReportPackageInspectionSnapshot>? PackageInspectionSnapshotProvider
        {
            get => packageInspectionSnapshotProvider;
            set => packageInspectionSnapshotProvider = value;
        }

        /// <summary>
        /// Backing field only; swapping controls must go through the RadRichTextBox setter so event
        /// subscriptions stay balanced between the old and new control.
        /// </summary>
        private RadRichTextBox? radRichTextBox;
        private string? fontFamily;
        /// <summary>
        /// Holds points, converted from the span's size in UpdateFormatting; 0.0 stands for a span
        /// whose size is NaN.
        /// </summary>
        private double fontSize = 0.0;
        private string? foregroundColor;
        private bool isBold;
        private bool isItalic;
        private bool isUnderline;
        private string? paragraphStyleName;
        private string? characterStyleName;
        /// <summary>
        /// Replaced by a new list on each UpdateAvailableStyles run rather than edited in place, so
        /// ChangeProperty sees a new reference and bindings refresh.
        /// </summary>
        private List<string>? availableStyles;
        private string? documentXaml;
        private string? documentStructureSummary;
        private bool isDocumentStructureLoading;
        /// <summary>
        /// Owned by the newest structure rebuild; CancelDocumentStructureRefresh and the rebuild's
        /// own finally block are the only places that clear it.
        /// </summary>
        private CancellationTokenSource? documentStructureRefreshCancellationTokenSource;
        /// <summary>
        /// The document whose XAML and summary were last built successfully.
        /// ScheduleDocumentStructureRefreshIfNeeded compares the current document to it by
        /// reference to skip rebuilding the same instance.
        /// </summary>
        private RadDocument? structureRefreshDocument;
        private ICommand? refreshDocumentCommand;
        private bool isDocumentStructureTabVisible;
        /// <summary>
        /// Character offset into DocumentXaml of the highlighted element; -1 is written briefly by
        /// HighlightCurrentElementInXaml to force a change notification.
        /// </summary>
        private int xamlSelectionStart;
        private int xamlSelectionLength = 0;
        private ICommand? validateCitationFormattingCommand;
        private ICommand? fixCitationFormattingCommand;
        private string? citationValidationSummary;
        private ICommand? refreshDocumentStatisticsCommand;
        private bool isCitationValidationComplete;
        /// <summary>
        /// Drives the Fix command: it can run only when this is non-null and not valid. It stays
        /// null until the first validation and is reset to null when validation throws.
        /// </summary>
        private CitationFormattingValidationResult? lastValidationResult;
        /// <summary>
        /// Each count uses -1 to mean unknown; the matching display property shows
        /// Resources.NotApplicableText for any negative value and the number otherwise.
        /// </summary>
        private int documentStatisticsPagesCount = -1;
        private int documentStatisticsSectionsCount = -1;
        private int documentStatisticsWordsCount = -1;
        private int documentStatisticsCharactersCount = -1;
        private int documentStatisticsSpacesCount = -1;
        private int documentStatisticsParagraphsCount = -1;
        private int documentStatisticsLinesCount = -1;

        /// <summary>
        /// Report statistics are held as ready-made display strings; "-" is the placeholder until
        /// RefreshReportStatistics fills them from the provider.
        /// </summary>
        private string reportStatisticsCitationsTotalDisplay = "-";
        private string reportStatisticsCitationsUsedDisplay = "-";
        private string reportStatisticsCitationsNotUsedDisplay = "-";
        private string reportStatisticsCitationsInReportDisplay = "-";
        private string reportStatisticsCitationsAttachmentsDisplay = "-";
        private string reportStatisticsInvalidLinksDisplay = "-";
        private string reportStatisticsMissingLinksDisplay = "-";
        private string reportStatisticsReportPagesDisplay = "-";
        private string reportStatisticsReportFinalPagesDisplay = "-";

        /// <summary>
        /// Represents the RadRichTextBox control that this view model is bound to.
        /// Setting this property subscribes to CommandExecuted and DocumentChanged events
        /// to keep the inspector's formatting display up to date.
        /// </summary>
        public RadRichTextBox? RadRichTextBox
        {
            get => radRichTextBox;
            // Order matters: handlers are removed from the old control before the field is
            // overwritten, otherwise the old control would keep calling into this view model.
            set
            {
                if (radRichTextBox != null)
                {
                    radRichTextBox.CommandExecuted -= RadRichTextBox_CommandExecuted;
                    radRichTextBox.DocumentChanged -= RadRichTextBox_DocumentChanged;

                    // The caret handler is bound to the old document's CaretPosition object, so it
                    // has to be removed from that object specifically.
                    if (radRichTextBox.Document?.CaretPosition != null)
                    {
                        radRichTextBox.Document.CaretPosition.PositionChanged -= CaretPosition_PositionChanged;
                    }
                }

                // Any rebuild still running belongs to the old control; cancelling it and
                // forgetting structureRefreshDocument forces a fresh rebuild for the new control's
                // document.
                CancelDocumentStructureRefresh();
                structureRefreshDocument = null;

                radRichTextBox = value;

                if (radRichTextBox != null)
                {
                    radRichTextBox.CommandExecuted += RadRichTextBox_CommandExecuted;
                    radRichTextBox.DocumentChanged += RadRichTextBox_DocumentChanged;

                    // A document that replaces this one later is handled in
                    // RadRichTextBox_DocumentChanged, which re-attaches the caret handler to the
                    // new CaretPosition.
                    if (radRichTextBox.Document?.CaretPosition != null)
                    {
                        radRichTextBox.Document.CaretPosition.PositionChanged += CaretPosition_PositionChanged;
                    }

                    // Brings every view up to date at once for the new control, because none of
                    // the subscribed events fire merely from attaching.
                    UpdateFormatting();
                    UpdateAvailableStyles();
                    UpdateDocumentXamlView();
                    ScheduleDocumentStructureRefreshIfNeeded();
                }
                else
                {
                    // With no control, each text view shows the no-document text and the loading
                    // flag is dropped, since any rebuild was already cancelled above.
                    DocumentXaml = Resources.NoDocumentLoadedText;
                    DocumentStructureSummary = Resources.NoDocumentLoadedText;
                    IsDocumentStructureLoading = false;
                    ClearDocumentStatistics();
                }
            }
        }

        /// <summary>
        /// Gets or sets the font family name of the current selection or insertion point.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public string? FontFamily
        {
            get => fontFamily;
            set => ChangeProperty(ref fontFamily, value);
        }

        /// <summary>
        /// Gets or sets the font size in points of the current selection or insertion point.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public double FontSize
        {
            get => fontSize;
            set => ChangeProperty(ref fontSize, value);
        }

        /// <summary>
        /// Gets or sets the foreground color (as a hex string, e.g., "#000000") of the current selection or insertion point.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public string? ForegroundColor
        {
            get => foregroundColor;
            set => ChangeProperty(ref foregroundColor, value);
        }

        /// <summary>
        /// Gets or sets whether the current selection or insertion point has the Bold character style applied.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public bool IsBold
        {
            get => isBold;
            set => ChangeProperty(ref isBold, value);
        }

        /// <summary>
        /// Gets or sets whether the current selection or insertion point has the Italic character style applied.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public bool IsItalic
        {
            get => isItalic;
            set => ChangeProperty(ref isItalic, value);
        }

        /// <summary>
        /// Gets or sets whether the current selection or insertion point has the Underline character style applied.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public bool IsUnderline
        {
            get => isUnderline;
            set => ChangeProperty(ref isUnderline, value);
        }

        /// <summary>
        /// Gets the paragraph style name of the paragraph containing the current selection or insertion point.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public string? ParagraphStyleName
        {
            get => paragraphStyleName;
            set => ChangeProperty(ref paragraphStyleName, value);
        }

        /// <summary>
        /// Gets the character style name of the span containing the current selection or insertion point.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public string? CharacterStyleName
        {
            get => characterStyleName;
            set => ChangeProperty(ref characterStyleName, value);
        }

        /// <summary>
        /// Gets the list of available style names from the document's style repository (typically Paragraph and Character styles).
        /// </summary>
        public List<string>? AvailableStyles
        {
            get => availableStyles;
            set => ChangeProperty(ref availableStyles, value);
        }

        /// <summary>
        /// Gets or sets the XAML representation of the document content in edit tool mode.
        /// Always raises PropertyChanged, even when the value is unchanged,
        /// so the UI resyncs after background XAML work.
        /// </summary>
        public string? DocumentXaml
        {
            get => documentXaml;
            set
            {
                // Ordinal comparison picks the branch; a real change goes through ChangeProperty,
                // while an identical string still gets its notification from the else branch.
                if (!string.Equals(documentXaml, value, StringComparison.Ordinal))
                {
                    ChangeProperty(ref documentXaml, value);
                }
                else
                {
                    documentXaml = value;
                    RaisePropertyChanged(nameof(DocumentXaml));
                }
            }
        }

        /// <summary>
        /// Gets or sets a section-by-section structural summary derived from the <see cref="DocumentXaml"/> output.
        /// </summary>
        public string? DocumentStructureSummary
        {
            get => documentStructureSummary;
            set => ChangeProperty(ref documentStructureSummary, value);
        }

        /// <summary>
        /// Gets or sets whether a document structure refresh is in progress.
        /// </summary>
        public bool IsDocumentStructureLoading
        {
            get => isDocumentStructureLoading;
            set => ChangeProperty(ref isDocumentStructureLoading, value);
        }

        /// <summary>
        /// Gets the command to refresh the XAML output view.
        /// </summary>
        public ICommand? RefreshDocumentCommand => refreshDocumentCommand;

        /// <summary>
        /// Gets or sets a value indicating whether the Document Structure tab is currently visible in edit tool mode.
        /// </summary>
        public bool IsDocumentStructureTabVisible
        {
            get => isDocumentStructureTabVisible;
            set
            {
                // ChangeProperty reports true only for an actual change, so assigning true while
                // the tab is already visible does not re-export, and hiding the tab never exports.
                if (ChangeProperty(ref isDocumentStructureTabVisible, value) && value)
                {
                    // Refresh the XAML view and highlight only when the tab becomes visible.
                    UpdateAdvancedDocumentXamlView();
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAML selection start position for highlighting the current element.
        /// </summary>
        public int XamlSelectionStart
        {
            get => xamlSelectionStart;
            set => ChangeProperty(ref xamlSelectionStart, value);
        }

        /// <summary>
        /// Gets or sets the XAML selection length for highlighting the current element.
        /// </summary>
        public int XamlSelectionLength
        {
            get => xamlSelectionLength;
            set => ChangeProperty(ref xamlSelectionLength, value);
        }

        /// <summary>
        /// Gets the command to validate citation formatting in the document.
        /// </summary>
        public ICommand? ValidateCitationFormattingCommand => validateCitationFormattingCommand;

        /// <summary>
        /// Gets the command to fix citation formatting issues in the document.
        /// </summary>
        public ICommand? FixCitationFormattingCommand => fixCitationFormattingCommand;

        /// <summary>
        /// Gets or sets the citation validation summary message.
        /// </summary>
        public string? CitationValidationSummary
        {
            get => citationValidationSummary;
            set => ChangeProperty(ref citationValidationSummary, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether citation validation has been completed.
        /// Used to show placeholder text before validation runs.
        /// </summary>
        public bool IsCitationValidationComplete
        {
            get => isCitationValidationComplete;
            set => ChangeProperty(ref isCitationValidationComplete, value);
        }

        /// <summary>
        /// Gets the command to refresh the document statistics.
        /// </summary>
        public ICommand? RefreshDocumentStatisticsCommand => refreshDocumentStatisticsCommand;

        /// <summary>
        /// Gets the formatted count of pages in the document (for local UI display).
        /// </summary>
        public string DocumentStatisticsPagesCountDisplay =>
            documentStatisticsPagesCount < 0 ? Resources.NotApplicableText : documentStatisticsPagesCount.ToString();

        /// <summary>
        /// Gets the formatted count of sections in the document.
        /// </summary>
        public string DocumentStatisticsSectionsCountDisplay =>
            documentStatisticsSectionsCount < 0 ? Resources.NotApplicableText : documentStatisticsSectionsCount.ToString();

        /// <summary>
        /// Gets the formatted count of words in the document.
        /// </summary>
        public string DocumentStatisticsWordsCountDisplay =>
            documentStatisticsWordsCount < 0 ? Resources.NotApplicableText : documentStatisticsWordsCount.ToString();

        /// <summary>
        /// Gets the formatted count of characters in the document.
        /// </summary>
        public string DocumentStatisticsCharactersCountDisplay =>
            documentStatisticsCharactersCount < 0 ? Resources.NotApplicableText : documentStatisticsCharactersCount.ToString();

        /// <summary>
        /// Gets the formatted count of spaces in the document.
        /// </summary>
        public string DocumentStatisticsSpacesCountDisplay =>
            documentStatisticsSpacesCount < 0 ? Resources.NotApplicableText : documentStatisticsSpacesCount.ToString();

        /// <summary>
        /// Gets the formatted count of paragraphs in the document.
        /// </summary>
        public string DocumentStatisticsParagraphsCountDisplay =>
            documentStatisticsParagraphsCount < 0 ? Resources.NotApplicableText : documentStatisticsParagraphsCount.ToString();

        /// <summary>
        /// Gets the formatted count of lines in the document.
        /// </summary>
        public string DocumentStatisticsLinesCountDisplay =>
            documentStatisticsLinesCount < 0 ? Resources.NotApplicableText : documentStatisticsLinesCount.ToString();

        /// <summary>
        /// Gets report statistics for linked report investigation documents.
        /// </summary>
        public string ReportStatisticsCitationsTotalDisplay => reportStatisticsCitationsTotalDisplay;
        /// <summary>
        /// These are get-only pass-throughs of the string fields; RefreshReportStatistics and
        /// ClearReportStatistics write the fields and raise the notifications themselves.
        /// </summary>
        public string ReportStatisticsCitationsUsedDisplay => reportStatisticsCitationsUsedDisplay;
        public string ReportStatisticsCitationsNotUsedDisplay => reportStatisticsCitationsNotUsedDisplay;
        public string ReportStatisticsCitationsInReportDisplay => reportStatisticsCitationsInReportDisplay;
        public string ReportStatisticsCitationsAttachmentsDisplay => reportStatisticsCitationsAttachmentsDisplay;
        public string ReportStatisticsInvalidLinksDisplay => reportStatisticsInvalidLinksDisplay;
        public string ReportStatisticsMissingLinksDisplay => reportStatisticsMissingLinksDisplay;
        public string ReportStatisticsReportPagesDisplay => reportStatisticsReportPagesDisplay;
        public string ReportStatisticsReportFinalPagesDisplay => reportStatisticsReportFinalPagesDisplay;

        /// <summary>
        /// The package fields below are written only by ApplyPackageInspectionSnapshot (and the
        /// recovery fields by SyncFileInspectionRecoveryFromHost); their public properties are
        /// get-only and rely on those methods for notifications.
        /// </summary>
        private string fileInspectionHeader = string.Empty;
        private ReportPackageInspectionSnapshot currentPackageSnapshot = ReportPackageInspectionSnapshot.Empty;
        private bool isDiagnosticMode;
        private bool hasPackageInspectionData;
        private string packageInspectionFileName = string.Empty;
        private string packageInspectionFileLength = string.Empty;
        private bool packageFileExists;
        private bool packageSourcesFolderPresent;
        private bool packageDataFolderPresent;
        private bool packageReportDocPresent;
        private bool packageCitationReportFileDataPresent;
        private bool packageIsCitationFileDataValid;
        private bool packageSourceFileMatch;
        private bool packageNoTocIssues;
        private bool hasCitationSyncDiagnostics;
        private string packageReportSyncMode = string.Empty;
        private string packageBibliographyRegistryHash = string.Empty;
        private string packageCapturedRegistryHash = string.Empty;
        private int packageBindingCount;
        private string packageCitationSyncStatusDisplay = string.Empty;
        private string packageBindingsIntegritySummary = string.Empty;
        private string packageCitationSyncRemediationMessage = string.Empty;
        /// <summary>
        /// Chooses which detail text the panel shows and is passed along when the report is saved.
        /// </summary>
        private bool packageInspectionVerbose;
        private string packageInspectionReportDetail = string.Empty;
        private ICommand? savePackageInspectionReportCommand;
        private ICommand? refreshPackageInspectionCommand;
        private bool isPackageInspectionRefreshing;
        private string packageInspectionElapsedDisplay = string.Empty;
        private string packageInspectionProgressStatus = string.Empty;
        /// <summary>
        /// The last real status string; the pulse rotation in UpdatePackageInspectionPulseStatus
        /// returns to it after cycling through the hint messages.
        /// </summary>
        private string packageInspectionProgressStatusBase = string.Empty;
        /// <summary>
        /// Ticks every 100 ms while a refresh runs, updating the elapsed time and the pulse status;
        /// null whenever no refresh is active.
        /// </summary>
        private DispatcherTimer? packageInspectionElapsedTimer;
        private DateTime packageInspectionStartUtc;
        private CancellationTokenSource? packageInspectionRefreshCancellationTokenSource;
        /// <summary>
        /// Time of the last status change, real or pulsed; the pulse logic waits 1.5 seconds after
        /// it before rotating again.
        /// </summary>
        private DateTime packageInspectionStatusChangedUtc;
        private int packageInspectionPulseIndex;
        private bool showFileInspectionRecovery;
        private string fileInspectionRecoveryIssues = string.Empty;
        private string fileInspectionRecoveryNote = string.Empty;
        private string fileInspectionRecoveryResultMessage = string.Empty;
        private bool canAttemptFileInspectionRecovery;
        private ICommand? attemptFileInspectionRecoveryCommand;
        private bool hasFileInspectionRecoveryResultMessage;

        /// <summary>
        /// Shown in turn when a status stays the same for too long; the rotation has one more step
        /// than this array, and that extra step shows the real status again.
        /// </summary>
        private static readonly string[] PackageInspectionLongRunningPulseMessages =
        {
            "Still validating citation field bindings in the report document…",
            "Comparing stored citation bindings to live document fields…",
            "Cross-checking bibliography tags for pinned citations…" };

        /// <summary>
        /// Command predicates are evaluated when WPF requeries, so methods that change their inputs
        /// call CommandManager.InvalidateRequerySuggested afterwards.
        /// </summary>
        public FormatInspectorViewModel()
        {
            availableStyles = new List<string>();

            refreshDocumentCommand = new RelayCommand(ExecuteRefreshDocument, o => radRichTextBox?.Document != null);
            validateCitationFormattingCommand = new RelayCommand(ExecuteValidateCitationFormatting, o => radRichTextBox?.Document != null);
            // Fix is enabled only after a validation that found problems; it does not depend on
            // the document being present.
            fixCitationFormattingCommand = new RelayCommand(ExecuteFixCitationFormatting, o => 
                lastValidationResult != null && !lastValidationResult.IsValid);
            refreshDocumentStatisticsCommand = new RelayCommand(ExecuteRefreshDocumentStatistics, o => radRichTextBox?.Document != null);
            savePackageInspectionReportCommand = new RelayCommand(ExecuteSavePackageInspectionReport, o => hasPackageInspectionData);
            // The returned task is not awaited; failures of the host refresh function are caught
            // and shown as the status line inside RefreshPackageInspectionAsync.
            refreshPackageInspectionCommand = new RelayCommand(
                o => { _ = RefreshPackageInspectionAsync(); },
                o => packageInspectionRefreshAsyncFunc != null && !isPackageInspectionRefreshing);
            // Fields are set directly, so no change notifications are raised while the object is
            // being constructed.
            citationValidationSummary = string.Empty;
            isCitationValidationComplete = false;
            documentStructureSummary = string.Empty;
        }

        /// <summary>
        /// Synchronizes file-inspection recovery surface fields from the host shell. Call after <see cref="MainWindowViewModel.RefreshFormatInspectorPackageInspectionAsync"/>.
        /// </summary>
        public void SyncFileInspectionRecoveryFromHost(MainWindowViewModel? mainViewModel)
        {
            // Without a host, every recovery field is reset and the recovery command becomes null,
            // which leaves any bound button with no command.
            if (mainViewModel == null)
            {
                showFileInspectionRecovery = false;
                fileInspectionRecoveryIssues = string.Empty;
                fileInspectionRecoveryNote = string.Empty;
                fileInspectionRecoveryResultMessage = string.Empty;
                canAttemptFileInspectionRecovery = false;
                attemptFileInspectionRecoveryCommand = null;
                hasFileInspectionRecoveryResultMessage = false;
            }
            else
            {
                showFileInspectionRecovery = mainViewModel.ShowFileInspectionRecovery;
                fileInspectionRecoveryIssues = mainViewModel.FileInspectionRecoveryIssues;
                fileInspectionRecoveryNote = mainViewModel.FileInspectionRecoveryNote;
                fileInspectionRecoveryResultMessage = mainViewModel.FileInspectionRecoveryResultMessage;
                canAttemptFileInspectionRecovery = mainViewModel.CanAttemptFileInspectionRecovery;
                attemptFileInspectionRecoveryCommand = mainViewModel.AttemptFileInspectionRecoveryCommand;
                // Derived from the host's message with IsNullOrWhiteSpace, so a message of only
                // spaces counts as no result.
                hasFileInspectionRecoveryResultMessage = !string.IsNullOrWhiteSpace(mainViewModel.FileInspectionRecoveryResultMessage);
            }

            // Raised in both branches because the fields were written directly and the properties
            // are get-only.
            RaisePropertyChanged(nameof(ShowFileInspectionRecovery));
            RaisePropertyChanged(nameof(FileInspectionRecoveryIssues));
            RaisePropertyChanged(nameof(FileInspectionRecoveryNote));
            RaisePropertyChanged(nameof(FileInspectionRecoveryResultMessage));
            RaisePropertyChanged(nameof(HasFileInspectionRecoveryResultMessage));
            RaisePropertyChanged(nameof(CanAttemptFileInspectionRecovery));
            RaisePropertyChanged(nameof(AttemptFileInspectionRecoveryCommand));
        }

        /// <summary>
        /// Applies a package inspection snapshot computed off the UI thread.
        /// Must be called on the UI thread.
        /// </summary>
        public void ApplyPackageInspectionSnapshot(ReportPackageInspectionSnapshot snapshot)
        {
            // After this line currentPackageSnapshot is never null, so every later read and the
            // save command can use it without checks.
            currentPackageSnapshot = snapshot ?? ReportPackageInspectionSnapshot.Empty;

            hasPackageInspectionData = currentPackageSnapshot.HasData;
            isDiagnosticMode = currentPackageSnapshot.IsDiagnosticMode;
            fileInspectionHeader = currentPackageSnapshot.FileInspectionHeader;

            packageInspectionFileName = currentPackageSnapshot.FileName;
            packageInspectionFileLength = currentPackageSnapshot.FileLength;

            packageFileExists = currentPackageSnapshot.FileExists;
            packageSourcesFolderPresent = currentPackageSnapshot.SourcesFolderPresent;
            packageDataFolderPresent = currentPackageSnapshot.DataFolderPresent;
            packageReportDocPresent = currentPackageSnapshot.ReportDocPresent;
            packageCitationReportFileDataPresent = currentPackageSnapshot.CitationReportFileDataPresent;
            packageIsCitationFileDataValid = currentPackageSnapshot.IsCitationFileDataValid;
            packageSourceFileMatch = currentPackageSnapshot.SourceFileMatch;
            packageNoTocIssues = currentPackageSnapshot.NoTocIssues;
            hasCitationSyncDiagnostics = currentPackageSnapshot.HasCitationSyncDiagnostics;

            packageReportSyncMode = currentPackageSnapshot.ReportSyncMode;
            packageBibliographyRegistryHash = currentPackageSnapshot.BibliographyRegistryHash;
            packageCapturedRegistryHash = currentPackageSnapshot.CapturedRegistryHash;
            packageBindingCount = currentPackageSnapshot.BindingCount;
            packageCitationSyncStatusDisplay = currentPackageSnapshot.CitationSyncStatusDisplay;
            packageBindingsIntegritySummary = currentPackageSnapshot.BindingsIntegritySummary;
            packageCitationSyncRemediationMessage = currentPackageSnapshot.CitationSyncRemediationMessage;
            // Runs before the batch of notifications below; it raises its own notification for the
            // detail text.
            UpdatePackageInspectionDetailText();

            RaisePropertyChanged(nameof(IsDiagnosticMode));
            RaisePropertyChanged(nameof(HasPackageInspectionData));
            RaisePropertyChanged(nameof(FileInspectionHeader));
            RaisePropertyChanged(nameof(PackageFileExists));
            RaisePropertyChanged(nameof(PackageSourcesFolderPresent));
            RaisePropertyChanged(nameof(PackageDataFolderPresent));
            RaisePropertyChanged(nameof(PackageReportDocPresent));
            RaisePropertyChanged(nameof(PackageCitationReportFileDataPresent));
            RaisePropertyChanged(nameof(PackageIsCitationFileDataValid));
            RaisePropertyChanged(nameof(PackageSourceFileMatch));
            RaisePropertyChanged(nameof(PackageNoTocIssues));
            RaisePropertyChanged(nameof(HasCitationSyncDiagnostics));
            RaisePropertyChanged(nameof(PackageReportSyncMode));
            RaisePropertyChanged(nameof(PackageBibliographyRegistryHash));
            RaisePropertyChanged(nameof(PackageCapturedRegistryHash));
            RaisePropertyChanged(nameof(PackageBindingCount));
            RaisePropertyChanged(nameof(PackageCitationSyncStatusDisplay));
            RaisePropertyChanged(nameof(PackageBindingsIntegritySummary));
            RaisePropertyChanged(nameof(PackageCitationSyncRemediationMessage));
            RaisePropertyChanged(nameof(HasCitationSyncRemediationMessage));

            // A snapshot without data also clears the document and report statistics, so the panel
            // does not show numbers for a file that has none.
            if (!hasPackageInspectionData)
            {
                ClearDocumentStatistics();
            }
        }

        /// <summary>
        /// Picks the verbose or the short inspection report text from the current snapshot.
        /// </summary>
        private void UpdatePackageInspectionDetailText()
        {
            // Reads from the stored snapshot, so toggling verbosity switches text without running
            // a new inspection.
            packageInspectionReportDetail = packageInspectionVerbose
                ? currentPackageSnapshot.InspectionReportDetailVerbose
                : currentPackageSnapshot.InspectionReportDetail;
            RaisePropertyChanged(nameof(PackageInspectionReportDetail));
        }

        /// <summary>
        /// Repeats the command's CanExecute test because Execute can be called without checking it
        /// first.
        /// </summary>
        private void ExecuteSavePackageInspectionReport(object? obj)
        {
            if (!hasPackageInspectionData)
            {
                return;
            }

            // Passes the stored snapshot together with the current verbosity flag.
            ReportPackageInspectionPersistence.SaveToDocumentsWithConfirmation(currentPackageSnapshot, packageInspectionVerbose);
        }

        /// <summary>
        /// Gets a value indicating whether the package inspection diagnostics mode is on.
        /// </summary>
        public bool IsDiagnosticMode => isDiagnosticMode;

        /// <summary>
        /// Gets a value indicating whether package inspection data is available.
        /// </summary>
        public bool HasPackageInspectionData => hasPackageInspectionData;

        /// <summary>
        /// Gets the localized file inspection group header.
        /// </summary>
        public string FileInspectionHeader => fileInspectionHeader;

        public bool PackageFileExists => packageFileExists;
        public bool PackageSourcesFolderPresent => packageSourcesFolderPresent;
        public bool PackageDataFolderPresent => packageDataFolderPresent;
        public bool PackageReportDocPresent => packageReportDocPresent;
        public bool PackageCitationReportFileDataPresent => packageCitationReportFileDataPresent;
        public bool PackageIsCitationFileDataValid => packageIsCitationFileDataValid;
        public bool PackageSourceFileMatch => packageSourceFileMatch;
        public bool PackageNoTocIssues => packageNoTocIssues;
        public bool HasCitationSyncDiagnostics => hasCitationSyncDiagnostics;
        public string PackageReportSyncMode => packageReportSyncMode;
        public string PackageBibliographyRegistryHash => packageBibliographyRegistryHash;
        public string PackageCapturedRegistryHash => packageCapturedRegistryHash;
        public int PackageBindingCount => packageBindingCount;
        public string PackageCitationSyncStatusDisplay => packageCitationSyncStatusDisplay;
        public string PackageBindingsIntegritySummary => packageBindingsIntegritySummary;
        public string PackageCitationSyncRemediationMessage => packageCitationSyncRemediationMessage;
        public bool HasCitationSyncRemediationMessage => !string.IsNullOrWhiteSpace(packageCitationSyncRemediationMessage);

        /// <summary>
        /// When <c>true</c>, the report detail uses the verbose inspection text of the snapshot; otherwise the short one.
        /// </summary>
        public bool PackageInspectionVerbose
        {
            get => packageInspectionVerbose;
            set
            {
                // Only an actual change swaps the detail text; setting the same value does
                // nothing.
                if (ChangeProperty(ref packageInspectionVerbose, value))
                {
                    UpdatePackageInspectionDetailText();
                }
            }
        }

        /// <summary>Gets the inspection report text for the current verbosity.</summary>
        public string PackageInspectionReportDetail => packageInspectionReportDetail;

        /// <summary>
        /// Saves the current inspection snapshot to the user's Documents folder.
        /// </summary>
        public ICommand SavePackageInspectionReportCommand => savePackageInspectionReportCommand;

        /// <summary>
        /// Set and cleared only inside the refresh flow; the refresh command stays disabled while
        /// it is true.
        /// </summary>
        public bool IsPackageInspectionRefreshing => isPackageInspectionRefreshing;

        /// <summary>
        /// Rebuilt every 100 ms by the elapsed timer while a refresh is running; it keeps its last
        /// value afterwards.
        /// </summary>
        public string PackageInspectionElapsedDisplay => packageInspectionElapsedDisplay;

        /// <summary>Last status line from the refresh operation while <see cref="IsPackageInspectionRefreshing"/> is true.</summary>
        public string PackageInspectionProgressStatus => packageInspectionProgressStatus;

        /// <summary>
        /// Refreshes the package inspection and applies the resulting snapshot.
        /// </summary>
        public ICommand RefreshPackageInspectionCommand => refreshPackageInspectionCommand;

        public bool ShowFileInspectionRecovery => showFileInspectionRecovery;

        public string FileInspectionRecoveryIssues => fileInspectionRecoveryIssues;

        public string FileInspectionRecoveryNote => fileInspectionRecoveryNote;

        public string FileInspectionRecoveryResultMessage => fileInspectionRecoveryResultMessage;

        public bool CanAttemptFileInspectionRecovery => canAttemptFileInspectionRecovery;

        public ICommand? AttemptFileInspectionRecoveryCommand => attemptFileInspectionRecoveryCommand;

        /// <summary>
        /// True after a recovery attempt finished with a non-empty result message (set on the host view model).
        /// </summary>
        public bool HasFileInspectionRecoveryResultMessage => hasFileInspectionRecoveryResultMessage;

        /// <summary>
        /// Runs one package refresh: cancels any earlier run, shows progress, awaits the host
        /// function, reads the snapshot, applies it, then restores the UI in finally. Cancellation
        /// ends quietly and keeps the previous snapshot, while other exceptions are turned into the
        /// status line.
        /// </summary>
        internal async Task RefreshPackageInspectionAsync()
        {
            if (packageInspectionRefreshAsyncFunc == null)
            {
                return;
            }

            // Cancelling first stops the older run's timer and cursor and disposes its source;
            // when the older run reaches its own finally block, the reference check there leaves
            // this run's source in place.
            CancelPackageInspectionRefresh();

            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            packageInspectionRefreshCancellationTokenSource = cancellationTokenSource;
            CancellationToken cancellationToken = cancellationTokenSource.Token;
            // Progress callbacks are sent to this dispatcher: the application's when one exists,
            // otherwise the dispatcher of the calling thread.
            Dispatcher uiDispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;

            // Progress<T> posts to the synchronization context it was created on, and the callback
            // also queues its update through BeginInvoke at DataBind priority. Blank statuses
            // return early, so they never wipe the line shown.
            IProgress<string> inspectionProgress = new Progress<string>(status =>
            {
                if (string.IsNullOrWhiteSpace(status))
                {
                    return;
                }

                uiDispatcher.BeginInvoke(DispatcherPriority.DataBind, new Action(() =>
                {
                    SetPackageInspectionProgressStatus(status);
                }));
            });

            // All progress UI is in place before the first await, so the panel shows the starting
            // text and a zero elapsed time right away.
            isPackageInspectionRefreshing = true;
            SetPackageInspectionProgressStatus(Resources.PackageInspectionProgressStartingText);
            packageInspectionStartUtc = DateTime.UtcNow;
            UpdatePackageInspectionElapsedDisplay();
            StartPackageInspectionElapsedTimer();
            // The wait cursor is set only when a WPF Application exists;
            // StopPackageInspectionRefreshUi clears it under the same test.
            if (Application.Current != null)
            {
                Mouse.OverrideCursor = Cursors.Wait;
            }
            RaisePropertyChanged(nameof(IsPackageInspectionRefreshing));
            RaisePropertyChanged(nameof(PackageInspectionElapsedDisplay));
            // Forces commands to be checked again, which disables the refresh command now that
            // isPackageInspectionRefreshing is true.
            CommandManager.InvalidateRequerySuggested();

            try
            {
                // ConfigureAwait(true) resumes on the captured context, which
                // ApplyPackageInspectionSnapshot needs because it must run on the UI thread.
                await packageInspectionRefreshAsyncFunc(inspectionProgress, cancellationToken).ConfigureAwait(true);

                // A run cancelled while the host function still completed normally stops here, so
                // its snapshot is never applied over newer data.
                cancellationToken.ThrowIfCancellationRequested();

                // The snapshot is read only after the refresh finished; a missing provider or a
                // null result applies the empty snapshot, which also clears the statistics.
                ReportPackageInspectionSnapshot snapshot = packageInspectionSnapshotProvider?.Invoke() ?? ReportPackageInspectionSnapshot.Empty;
                ApplyPackageInspectionSnapshot(snapshot);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // On failure no snapshot is applied; the formatted error replaces the status line
                // and remains visible after the refresh UI stops.
                SetPackageInspectionProgressStatus(string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.PackageInspectionProgressFailedFormat,
                    ex.Message));
            }
            finally
            {
                // Restores the UI for every way out of the try block; it gets this run's own
                // source so it can tell whether a newer run has taken over.
                StopPackageInspectionRefreshUi(cancellationTokenSource);
            }
        }

        /// <summary>Sets the status line shown while a refresh is in progress.</summary>
        private void SetPackageInspectionProgressStatus(string status)
        {
            // A real status resets the pulse: index 0 shows this text, and the 1.5-second wait
            // starts again from now.
            packageInspectionProgressStatusBase = status ?? string.Empty;
            packageInspectionStatusChangedUtc = DateTime.UtcNow;
            packageInspectionPulseIndex = 0;
            packageInspectionProgressStatus = packageInspectionProgressStatusBase;
            RaisePropertyChanged(nameof(PackageInspectionProgressStatus));
        }

        /// <summary>
        /// If the active status has not changed for a short while, rotate through hint messages
        /// so the user sees the work is still running. Resets whenever <see cref="SetPackageInspectionProgressStatus"/> runs.
        /// </summary>
        private void UpdatePackageInspectionPulseStatus()
        {
            // Does nothing outside a refresh or before any status has been set, so the hints never
            // appear on an idle panel.
            if (! isPackageInspectionRefreshing || string.IsNullOrWhiteSpace(packageInspectionProgressStatusBase))
            {
                return;
            }

            // The timer ticks every 100 ms, so this check lets roughly fifteen ticks pass before
            // each rotation.
            if ((DateTime.UtcNow - packageInspectionStatusChangedUtc).TotalSeconds < 1.5d)
            {
                return;
            }

            // Cycles through length + 1 steps. With three messages: index 1 shows the first hint,
            // 2 the second, 3 the third, and 0 the real status, each held for about 1.5 seconds, a
            // full loop taking about 6 seconds.
            packageInspectionPulseIndex = (packageInspectionPulseIndex + 1) % (PackageInspectionLongRunningPulseMessages.Length + 1);
            packageInspectionStatusChangedUtc = DateTime.UtcNow;
            if (packageInspectionPulseIndex == 0)
            {
                packageInspectionProgressStatus = packageInspectionProgressStatusBase;
            }
            else
            {
                packageInspectionProgressStatus = PackageInspectionLongRunningPulseMessages[packageInspectionPulseIndex - 1];
            }

            RaisePropertyChanged(nameof(PackageInspectionProgressStatus));
        }

        /// <summary>
        /// Stopping any existing timer first means at most one timer updates the elapsed display at
        /// a time.
        /// </summary>
        private void StartPackageInspectionElapsedTimer()
        {
            StopPackageInspectionElapsedTimer();
            packageInspectionElapsedTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(100), DispatcherPriority.DataBind, (_, __) =>
            {
                UpdatePackageInspectionElapsedDisplay();
                UpdatePackageInspectionPulseStatus();
            }, Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher);
            packageInspectionElapsedTimer.Start();
        }

        /// <summary>
        /// Stopping and dropping the reference lets the timer's tick handler end with the run.
        /// </summary>
        private void StopPackageInspectionElapsedTimer()
        {
            if (packageInspectionElapsedTimer != null)
            {
                packageInspectionElapsedTimer.Stop();
                packageInspectionElapsedTimer = null;
            }
        }

        private void UpdatePackageInspectionElapsedDisplay()
        {
            // The time text is formatted with the invariant culture, then placed into the
            // localized label. For example, 75.25 seconds gives "1:15.250" and 3725.5 seconds
            // gives "1:02:05.500".
            TimeSpan elapsed = DateTime.UtcNow - packageInspectionStartUtc;
            string elapsedFormatted = elapsed.TotalHours >= 1d
                ? elapsed.ToString(@"h\:mm\:ss\.fff", CultureInfo.InvariantCulture)
                : elapsed.ToString(@"m\:ss\.fff", CultureInfo.InvariantCulture);
            packageInspectionElapsedDisplay = string.Format(
                CultureInfo.CurrentCulture,
                Resources.PackageInspectionElapsedLabelFormat,
                elapsedFormatted);
            RaisePropertyChanged(nameof(PackageInspectionElapsedDisplay));
        }

        /// <summary>
        /// May run twice for one source, once from CancelPackageInspectionRefresh and again from
        /// the cancelled run's finally block; a second Dispose of the same CancellationTokenSource
        /// has no further effect.
        /// </summary>
        private void StopPackageInspectionRefreshUi(CancellationTokenSource? tokenSource)
        {
            StopPackageInspectionElapsedTimer();
            if (Application.Current != null)
            {
                Mouse.OverrideCursor = null;
            }

            isPackageInspectionRefreshing = false;
            RaisePropertyChanged(nameof(IsPackageInspectionRefreshing));
            CommandManager.InvalidateRequerySuggested();

            // Clears the field only if it still holds this run's source, so a finishing older run
            // cannot drop the token of a newer one.
            if (ReferenceEquals(packageInspectionRefreshCancellationTokenSource, tokenSource))
            {
                packageInspectionRefreshCancellationTokenSource = null;
            }

            tokenSource?.Dispose();
        }

        /// <summary>
        /// Cancels an in-flight package inspection refresh.
        /// </summary>
        internal void CancelPackageInspectionRefresh()
        {
            // The field is cleared before Cancel, so anything that runs during the cancel
            // callbacks sees no current refresh.
            CancellationTokenSource? tokenSource = packageInspectionRefreshCancellationTokenSource;
            if (tokenSource != null)
            {
                packageInspectionRefreshCancellationTokenSource = null;
                tokenSource.Cancel();
                StopPackageInspectionRefreshUi(tokenSource);
            }
        }

        /// <summary>
        /// Clears document statistics display.
        /// </summary>
        private void ClearDocumentStatistics()
        {
            // Every count goes back to the -1 sentinel, and report statistics are cleared too,
            // because they are only ever shown alongside document statistics.
            documentStatisticsPagesCount = -1;
            documentStatisticsSectionsCount = -1;
            documentStatisticsWordsCount = -1;
            documentStatisticsCharactersCount = -1;
            documentStatisticsSpacesCount = -1;
            documentStatisticsParagraphsCount = -1;
            documentStatisticsLinesCount = -1;

            RaisePropertyChanged(nameof(DocumentStatisticsPagesCountDisplay));
            RaisePropertyChanged(nameof(DocumentStatisticsSectionsCountDisplay));
            RaisePropertyChanged(nameof(DocumentStatisticsWordsCountDisplay));
            RaisePropertyChanged(nameof(DocumentStatisticsCharactersCountDisplay));
            RaisePropertyChanged(nameof(DocumentStatisticsSpacesCountDisplay));
            RaisePropertyChanged(nameof(DocumentStatisticsParagraphsCountDisplay));
            RaisePropertyChanged(nameof(DocumentStatisticsLinesCountDisplay));

            ClearReportStatistics();
        }

        private void ClearReportStatistics()
        {
            // Chained assignment writes "-" into all nine report fields.
            reportStatisticsCitationsTotalDisplay =
            reportStatisticsCitationsUsedDisplay =
            reportStatisticsCitationsNotUsedDisplay =
            reportStatisticsCitationsInReportDisplay =
            reportStatisticsCitationsAttachmentsDisplay =
            reportStatisticsInvalidLinksDisplay =
            reportStatisticsMissingLinksDisplay =
            reportStatisticsReportPagesDisplay =
            reportStatisticsReportFinalPagesDisplay = "-";

            RaisePropertyChanged(nameof(ReportStatisticsCitationsTotalDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsUsedDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsNotUsedDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsInReportDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsAttachmentsDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsInvalidLinksDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsMissingLinksDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsReportPagesDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsReportFinalPagesDisplay));
        }

        private void RefreshReportStatistics()
        {
            // Either a missing provider or a provider returning null clears the report figures
            // instead of leaving stale ones.
            LinkedReportSaveOptionsViewModel? statistics = ReportStatisticsProvider?.Invoke();
            if (statistics == null)
            {
                ClearReportStatistics();

                return;
            }

            reportStatisticsCitationsTotalDisplay = statistics.CitationsTotal.ToString();
            reportStatisticsCitationsUsedDisplay = statistics.CitationsUsed.ToString();
            reportStatisticsCitationsNotUsedDisplay = statistics.CitationsNotUsed.ToString();
            reportStatisticsCitationsInReportDisplay = statistics.CitationsInReport.ToString();
            reportStatisticsCitationsAttachmentsDisplay = statistics.CitationsAttachments.ToString();
            reportStatisticsInvalidLinksDisplay = statistics.InvalidLinks.ToString();
            reportStatisticsMissingLinksDisplay = statistics.MissingLinks.ToString();
            reportStatisticsReportPagesDisplay = statistics.ReportPages.ToString();
            reportStatisticsReportFinalPagesDisplay = statistics.ReportFinalPages.ToString();

            RaisePropertyChanged(nameof(ReportStatisticsCitationsTotalDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsUsedDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsNotUsedDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsInReportDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsCitationsAttachmentsDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsInvalidLinksDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsMissingLinksDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsReportPagesDisplay));
            RaisePropertyChanged(nameof(ReportStatisticsReportFinalPagesDisplay));
        }

        /// <summary>
        /// Refreshes the document statistics from the current document, then the report statistics.
        /// </summary>
        private void ExecuteRefreshDocumentStatistics(object? obj)
        {
            // Without a document, stale numbers are replaced by the not-applicable text.
            if (radRichTextBox?.Document == null)
            {
                ClearDocumentStatistics();
                return;
            }

            try
            {
                // Counts come from the document model in one call; a null result clears the
                // display just as an exception does.
                DocumentStatisticsInfo statisticsInfo = radRichTextBox.Document.GetStatisticsInfo();

                if (statisticsInfo == null)
                {
                    ClearDocumentStatistics();
                    return;
                }

                // Update document statistics
                documentStatisticsPagesCount = statisticsInfo.PagesCount;
                // Fields are written first and notifications raised after, so each display
                // property formats the new value.
                documentStatisticsSectionsCount = statisticsInfo.SectionsCount;
                documentStatisticsWordsCount = statisticsInfo.WordsCount;
                documentStatisticsCharactersCount = statisticsInfo.CharactersCount;
                documentStatisticsSpacesCount = statisticsInfo.SpacesCount;
                documentStatisticsParagraphsCount = statisticsInfo.ParagraphsCount;
                documentStatisticsLinesCount = statisticsInfo.LinesCount;

                RaisePropertyChanged(nameof(DocumentStatisticsPagesCountDisplay));
                RaisePropertyChanged(nameof(DocumentStatisticsSectionsCountDisplay));
                RaisePropertyChanged(nameof(DocumentStatisticsWordsCountDisplay));
                RaisePropertyChanged(nameof(DocumentStatisticsCharactersCountDisplay));
                RaisePropertyChanged(nameof(DocumentStatisticsSpacesCountDisplay));
                RaisePropertyChanged(nameof(DocumentStatisticsParagraphsCountDisplay));
                RaisePropertyChanged(nameof(DocumentStatisticsLinesCountDisplay));

                // Report statistics refresh only after document statistics succeed; any exception
                // in this block clears both groups.
                RefreshReportStatistics();
            }
            catch (Exception)
            {
                ClearDocumentStatistics();
            }
        }

        private void RadRichTextBox_CommandExecuted(object? sender, CommandExecutedEventArgs e)
        {
            // Commands such as toggling bold change the caret's formatting without moving the
            // caret, so the formatting is read again after every command.
            UpdateFormatting();
        }

        private void RadRichTextBox_DocumentChanged(object? sender, EventArgs e)
        {
            // Statistics are cleared first so numbers from the previous document never remain if
            // the refresh below fails.
            ClearDocumentStatistics();

            if (radRichTextBox?.Document?.CaretPosition != null)
            {
                // Removing before adding keeps exactly one subscription on the new document's
                // caret, even when this event fires again for the same document.
                radRichTextBox.Document.CaretPosition.PositionChanged -= CaretPosition_PositionChanged;
                radRichTextBox.Document.CaretPosition.PositionChanged += CaretPosition_PositionChanged;
            }

            // Same sequence as when a control is attached, so a replaced document gets formatting,
            // styles, XAML and a structure rebuild.
            UpdateFormatting();
            UpdateAvailableStyles();
            UpdateDocumentXamlView();
            ScheduleDocumentStructureRefreshIfNeeded();

            // Statistics are recomputed right away for the new document rather than waiting for
            // the refresh command.
            if (radRichTextBox?.Document != null)
            {
                ExecuteRefreshDocumentStatistics(null);
            }
        }

        /// <summary>
        /// Schedules a document structure refresh when the document instance has changed.
        /// </summary>
        private void ScheduleDocumentStructureRefreshIfNeeded()
        {
            // Rebuilds only when the document instance differs from the last one that was
            // summarized successfully; edits inside the same instance do not trigger a rebuild
            // here.
            RadDocument? document = radRichTextBox?.Document;

            if (document == null)
            {
                // The summary is reset only once per transition to no document, which avoids
                // repeated notifications.
                if (structureRefreshDocument != null)
                {
                    structureRefreshDocument = null;
                    DocumentStructureSummary = Resources.NoDocumentLoadedText;
                }

                return;
            }

            if (ReferenceEquals(document, structureRefreshDocument))
            {
                return;
            }

            // The task is not awaited; RefreshDocumentStructureAsync handles its own exceptions
            // and reports them through the summary text.
            _ = RefreshDocumentStructureAsync();
        }

        /// <summary>
        /// Called by the host window when the rich text box document is replaced.
        /// </summary>
        internal void OnHostDocumentChanged()
        {
            // The same reference check applies, so the host can call this freely without causing
            // duplicate rebuilds.
            ScheduleDocumentStructureRefreshIfNeeded();
        }

        /// <summary>
        /// Clears the package inspection and document statistics when a different file is selected, then reapplies the current snapshot.
        /// </summary>
        internal void OnHostFileChanged()
        {
            // Order matters: the running refresh is cancelled before clearing, so it cannot apply
            // a snapshot of the previous file afterwards; then the host's current snapshot is
            // applied and statistics are recomputed for any loaded document.
            CancelPackageInspectionRefresh();
            ClearDocumentStatistics();
            ReportPackageInspectionSnapshot snapshot = packageInspectionSnapshotProvider?.Invoke() ?? ReportPackageInspectionSnapshot.Empty;
            ApplyPackageInspectionSnapshot(snapshot);
            if (radRichTextBox?.Document != null)
            {
                ExecuteRefreshDocumentStatistics(null);
            }
        }

        private void CaretPosition_PositionChanged(object? sender, EventArgs e)
        {
            // Every caret move refreshes the formatting fields; the XAML highlight is updated only
            // while the structure tab is visible, which avoids string searches the user cannot
            // see.
            UpdateFormatting();

            if (IsDocumentStructureTabVisible)
            {
                HighlightCurrentElementInXaml();
            }
        }

        /// <summary>
        /// Refreshes the formatting properties to reflect the current text selection or insertion point.
        /// </summary>
        private void UpdateFormatting()
        {
            // Formatting fields keep their previous values when there is no document.
            if (radRichTextBox?.Document == null)
            {
                return;
            }

            try
            {
                // Span and paragraph are read separately; the span block and the paragraph block
                // each run only when their own object is non-null.
                Span currentSpan = radRichTextBox.Document.CaretPosition.GetCurrentSpan();
                Paragraph currentParagraph = radRichTextBox.Document.CaretPosition.GetCurrentParagraph();

                if (currentSpan != null)
                {
                    // FontFamily.Source is the family name string; a span without a family shows
                    // the not-applicable text.
                    FontFamily = currentSpan.FontFamily?.Source ?? Resources.NotApplicableText;

                    double fontSizeInPts = currentSpan.FontSize;
                    // The span size is treated as 1/96-inch units and converted to points by
                    // 72/96. For example, 16 becomes 12 points and 14.6667 becomes about 11
                    // points; NaN is shown as 0.
                    FontSize = Double.IsNaN(fontSizeInPts) ? 0.0 : (fontSizeInPts * 72.0 / 96.0);

                    var color = currentSpan.ForeColor;
                    // Alpha is dropped; red 255, green 0 and blue 128 give "#FF0080".
                    ForegroundColor = $"#{color.R:X2}{color.G:X2}{color.B:X2}";

                    // Exact equality, so weights such as SemiBold or ExtraBold read as not bold.
                    IsBold = currentSpan.FontWeight == FontWeights.Bold;
                    IsItalic = currentSpan.FontStyle == FontStyles.Italic;
                    IsUnderline = currentSpan.Underline;

                    // The fallbacks "None" and "Normal" are literal strings rather than resources.
                    CharacterStyleName = String.IsNullOrEmpty(currentSpan.StyleName) ? "None" : currentSpan.StyleName;
                }

                if (currentParagraph != null)
                {
                    ParagraphStyleName = String.IsNullOrEmpty(currentParagraph.StyleName) ? "Normal" : currentParagraph.StyleName;
                }
            }
            catch (Exception)
            {
                // Silently handle edge cases during load/initialization where the document model might briefly be incomplete.
            }
        }

        /// <summary>
        /// Brings the current document's style repository info into the view model.
        /// </summary>
        private void UpdateAvailableStyles()
        {
            if (radRichTextBox?.Document == null)
            {
                return;
            }

            try
            {
                // Keeps only styles that have a display name, sorted with the default string
                // comparer; styles that share a display name appear more than once. If this
                // throws, the previous list stays.
                List<string> styleNames = radRichTextBox.Document.StyleRepository
                    .Where(s => !String.IsNullOrEmpty(s.DisplayName))
                    .Select(s => s.DisplayName)
                    .OrderBy(name => name)
                    .ToList();

                AvailableStyles = styleNames;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// async void is required by the command signature; exceptions from the rebuild are handled
        /// inside RefreshDocumentStructureAsync.
        /// </summary>
        private async void ExecuteRefreshDocument(object? obj)
        {
            await RefreshDocumentStructureAsync();
        }

        /// <summary>
        /// Rebuilds <see cref="DocumentStructureSummary"/> for the current document (and primes <see cref="DocumentXaml"/> in the same run).
        /// Exports the document to XAML on the UI thread, then builds the summary off the UI thread with cancellation.
        /// </summary>
        private async Task RefreshDocumentStructureAsync()
        {
            // With no document, the summary and XAML show the no-document text and any loading
            // indicator is cleared.
            if (radRichTextBox?.Document == null)
            {
                DocumentXaml = Resources.NoDocumentLoadedText;
                DocumentStructureSummary = Resources.NoDocumentLoadedText;
                IsDocumentStructureLoading = false;
                return;
            }

            // The previous rebuild is cancelled and its source disposed before this run installs
            // its own; the field is what later lets this run tell whether it is still the newest.
            CancelDocumentStructureRefresh();
            CancellationTokenSource newTokenSource = new CancellationTokenSource();
            documentStructureRefreshCancellationTokenSource = newTokenSource;
            CancellationToken cancellationToken = newTokenSource.Token;

            IsDocumentStructureLoading = true;

            try
            {
                RadDocument document = radRichTextBox.Document;
                // Uses the control's dispatcher first, then the application's, then the current
                // thread's, so the export runs where the document lives.
                Dispatcher uiDispatcher = radRichTextBox?.Dispatcher ?? Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // The export runs on the UI thread through the dispatcher, and the await resumes
                // in the caller's context before the cancellation check.
                string xamlContent = await uiDispatcher.InvokeAsync(() =>
                    XamlFormatProviderUtility.XamlFormatProvider.Export(document));

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Only the summary built from the XAML string runs on the thread pool. A token
                // cancelled before the task starts, or the check inside it, ends the run with
                // OperationCanceledException.
                string summary = await Task.Run(() =>
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    return RadDocumentEditorExtensionsExplain.GeneratePlainLanguageSectionSummaryFromXaml(xamlContent);
                }, cancellationToken);

                // A cancellation that arrives while the summary is being built stops the run
                // before any property is written.
                cancellationToken.ThrowIfCancellationRequested();

                // Recorded only after success, so a cancelled or failed run leaves the previous
                // document marked, and the next scheduling call tries again.
                structureRefreshDocument = document;
                DocumentXaml = xamlContent;
                DocumentStructureSummary = string.IsNullOrWhiteSpace(summary) ? Resources.DocumentStructureNoContentText : summary;

                // When the structure tab is visible, the export is queued again so the highlight
                // matches the text just set.
                if (IsDocumentStructureTabVisible)
                {
                    UpdateAdvancedDocumentXamlView();
                }
            }
            catch (Exception ex)
            {
                // Cancellation leaves the XAML and summary untouched; the newer run that caused it
                // writes its own results.
                if (ex is OperationCanceledException)
                {
                    return;
                }

                // Errors are shown in place of the content: a fixed English prefix for the XAML
                // view and a localized format for the summary.
                DocumentXaml = "Error generating XAML: " + ex.Message;
                DocumentStructureSummary = string.Format(Resources.DocumentStructureErrorText, ex.Message);
            }
            finally
            {
                // Only the run that still owns the field clears the loading flag; a run that was
                // replaced leaves the flag to its successor.
                if (ReferenceEquals(documentStructureRefreshCancellationTokenSource, newTokenSource))
                {
                    documentStructureRefreshCancellationTokenSource = null;
                    IsDocumentStructureLoading = false;
                }

                // The source may already have been disposed by CancelDocumentStructureRefresh;
                // this second Dispose has no further effect.
                newTokenSource.Dispose();
            }
        }

        private void CancelDocumentStructureRefresh()
        {
            CancellationTokenSource? tokenSource = documentStructureRefreshCancellationTokenSource;

            if (tokenSource != null)
            {
                // The field is cleared before Cancel, so the cancelled run's finally block fails
                // its ownership check and leaves the loading state alone.
                documentStructureRefreshCancellationTokenSource = null;
                tokenSource.Cancel();
                tokenSource.Dispose();
                // Loading is reset here because the cancelled run will not reset it; a new rebuild
                // sets it again right afterwards.
                IsDocumentStructureLoading = false;
            }
        }

        /// <summary>
        /// Updates the document XAML view with the current document content.
        /// </summary>
        private void UpdateDocumentXamlView()
        {
            // Queues an export at Background priority and does not wait for it; the export is not
            // tied to any cancellation token, so it writes DocumentXaml whenever it runs.
            if (radRichTextBox?.Document == null)
            {
                DocumentXaml = Resources.NoDocumentLoadedText;
                return;
            }

            // Use lower priority to defer if UI is busy
            Dispatcher uiDispatcher = radRichTextBox?.Dispatcher ?? Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;

            uiDispatcher.InvokeAsync(() =>
            {
                try
                {
                    // The control's document is read when the queued callback runs, so a document
                    // swapped in after queuing is the one exported.
                    string xamlContent = XamlFormatProviderUtility.XamlFormatProvider.Export(radRichTextBox.Document);

                    DocumentXaml = xamlContent;
                }
                catch (Exception ex)
                {
                    DocumentXaml = "Error generating XAML: " + ex.Message;
                }
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Updates the document XAML view with the current document content for advanced edit tool mode.
        /// </summary>
        private void UpdateAdvancedDocumentXamlView()
        {
            // Same as UpdateDocumentXamlView, except that the highlight is recomputed once the
            // fresh XAML is in place.
            if (radRichTextBox?.Document == null)
            {
                DocumentXaml = Resources.NoDocumentLoadedText;
                return;
            }


            // Use lower priority to defer if UI is busy
            Dispatcher uiDispatcher = radRichTextBox?.Dispatcher ?? Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;

            uiDispatcher.InvokeAsync(() =>
            {
                try
                {
                    string xamlContent = XamlFormatProviderUtility.XamlFormatProvider.Export(radRichTextBox.Document);

                    DocumentXaml = xamlContent;
                    // The highlight must follow the assignment, because it searches the
                    // DocumentXaml text that was just set.
                    HighlightCurrentElementInXaml();
                }
                catch (Exception ex)
                {
                    DocumentXaml = "Error generating XAML: " + ex.Message;
                }
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Highlights the XAML section corresponding to the element at the current caret position.
        /// </summary>
        private void HighlightCurrentElementInXaml()
        {
            // Works on the exported XAML string alone: it first looks for the field around the
            // caret, then for the caret's paragraph, and selects the matching markup. If neither
            // is found, the previous selection stays.
            if (string.IsNullOrEmpty(DocumentXaml) || radRichTextBox?.Document == null)
            {
                return;
            }

            try
            {
                // -1 means nothing has matched yet; the paragraph fallback runs only while it
                // stays -1.
                int xamlStart = -1;
                int xamlLength = 0;

                // Try to identify the field we are in if under cursor
                Inline? currentInline = radRichTextBox.Document.CaretPosition.GetCurrentInline();
                // The caret may sit outside any inline, for example at an empty position; the
                // paragraph fallback handles that case.
                if (currentInline != null)
                {
                    // Only the first containing field range is used; the remaining ranges, if any,
                    // are ignored.
                    var ranges = radRichTextBox.Document.GetContainingAnnotationRanges<FieldRangeStart>(currentInline, false);
                    var range = ranges.FirstOrDefault();
                    if (range != null)
                    {
                        string identifier = string.Empty;
                        // The source name is escaped the way it appears in the exported XAML text.
                        // "&" is replaced first; otherwise the "&" in the "&lt;" and "&gt;" just
                        // inserted would be escaped again.
                        if (range.Field is CitationField cite)
                        {
                            // Search for the XML-escaped source name of the citation field.
                            identifier = cite.SourceName?.Replace("&", "&amp;")
                                                         .Replace("<", "&lt;")
                                                         .Replace(">", "&gt;") ?? string.Empty;
                        }
                        else if (range.Field != null)
                        {
                            // Fields other than citations are located by their type name, which
                            // matches wherever that name first appears in the XAML.
                            identifier = range.Field.GetType().Name;
                        }

                        if (!string.IsNullOrEmpty(identifier))
                        {
                            // Ordinal search for the first occurrence, so two citations with the
                            // same source name resolve to the earlier one in the text.
                            int searchStart = DocumentXaml.IndexOf(identifier, StringComparison.Ordinal);
                            if (searchStart >= 0)
                            {
                                // Find the preceding FieldRangeStart
                                int fieldStart = DocumentXaml.LastIndexOf("<t:FieldRangeStart", searchStart, StringComparison.Ordinal);
                                // The prefixed tag is tried first, then the unprefixed form; each
                                // search looks backward from the identifier's position.
                                if (fieldStart == -1)
                                    fieldStart = DocumentXaml.LastIndexOf("<FieldRangeStart", searchStart, StringComparison.Ordinal);

                                // The closing tag is searched forward from the identifier, and its
                                // length is added so the selection includes the whole tag.
                                if (fieldStart >= 0)
                                {
                                    // Find the following FieldRangeEnd
                                    int fieldEnd = DocumentXaml.IndexOf("</t:FieldRangeEnd>", searchStart, StringComparison.Ordinal);
                                    int tagLength = 18; // length of "</t:FieldRangeEnd>"
                                    if (fieldEnd == -1)
                                    {
                                        fieldEnd = DocumentXaml.IndexOf("</FieldRangeEnd>", searchStart, StringComparison.Ordinal);
                                        tagLength = 16; // length of "</FieldRangeEnd>"
                                    }

                                    // Example: a start tag at 100 and a closing tag found at 240
                                    // with the 18-character prefixed form give an end of 258 and a
                                    // length of 158.
                                    if (fieldEnd > fieldStart)
                                    {
                                        fieldEnd = fieldEnd + tagLength;
                                        xamlStart = fieldStart;
                                        xamlLength = fieldEnd - fieldStart;
                                    }
                                }
                            }
                        }
                    }
                }

                // If a specific field wasn't found or cursor wasn't in a field, highlight the containing Paragraph
                if (xamlStart == -1)
                {
                    // Fallback when the caret is not in a recognizable field: select the paragraph
                    // that contains the caret.
                    Paragraph? currentParagraph = radRichTextBox.Document.CaretPosition.GetCurrentParagraph();
                    if (currentParagraph == null)
                        return;

                    // Uses only the first span's text as the search key, not the whole paragraph.
                    string paragraphText = currentParagraph.Inlines.Where(inline => inline is Span).Cast<Span>().Select(span => span.Text).FirstOrDefault() ?? string.Empty;
                    if (string.IsNullOrEmpty(paragraphText))
                        return;

                    // At most the first 30 characters are searched, as raw text in the XAML; when
                    // no match is found, the current selection is left as it is.
                    string searchText = paragraphText.Length > 30 ? paragraphText.Substring(0, 30) : paragraphText;
                    int textStart = DocumentXaml.IndexOf(searchText, StringComparison.Ordinal);
                    if (textStart == -1)
                        return;

                    // Looks backward from the matched text for the opening tag, again trying the
                    // prefixed form first.
                    int paraStart = DocumentXaml.LastIndexOf("<t:Paragraph", textStart, StringComparison.Ordinal);
                    if (paraStart == -1)
                        paraStart = DocumentXaml.LastIndexOf("<Paragraph", textStart, StringComparison.Ordinal);

                    if (paraStart == -1)
                        return;

                    // Example: an opening tag at 50 and a prefixed closing tag found at 400 give
                    // an end of 414 and a length of 364.
                    int paraEnd = DocumentXaml.IndexOf("</t:Paragraph>", textStart, StringComparison.Ordinal);
                    int paraTagLength = 14; // length of "</t:Paragraph>"
                    if (paraEnd == -1)
                    {
                        paraEnd = DocumentXaml.IndexOf("</Paragraph>", textStart, StringComparison.Ordinal);
                        paraTagLength = 12; // length of "</Paragraph>"
                    }

                    // Without a closing tag, the first "/>" after the opening tag is taken as a
                    // self-closing paragraph, and its two characters are included.
                    if (paraEnd == -1)
                    {
                        paraEnd = DocumentXaml.IndexOf("/>", paraStart, StringComparison.Ordinal);
                        if (paraEnd != -1)
                            paraEnd = paraEnd + 2;
                    }
                    else
                    {
                        paraEnd = paraEnd + paraTagLength;
                    }

                    // A non-positive span is discarded, so only a well-ordered start and end
                    // update the selection.
                    if (paraEnd > paraStart)
                    {
                        xamlStart = paraStart;
                        xamlLength = paraEnd - paraStart;
                    }
                }

                // Directly update bound properties
                if (xamlStart >= 0)
                {
                    // Reset the bound properties when unchanged so the text box refreshes its selection
                    int oldStart = XamlSelectionStart;
                    int oldLength = XamlSelectionLength;

                    // As the DocumentXaml setter shows, ChangeProperty alone raises nothing for an
                    // unchanged value, so passing through -1 and 0 makes both setters notify even
                    // when the new range equals the old one.
                    if (oldStart == xamlStart && oldLength == xamlLength)
                    {
                        XamlSelectionStart = -1;
                        XamlSelectionLength = 0;
                    }

                    XamlSelectionStart = xamlStart;
                    XamlSelectionLength = xamlLength;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Validates citation formatting in the document.
        /// </summary>
        private void ExecuteValidateCitationFormatting(object? obj)
        {
            // Without a document, validation is marked complete with the no-document text, so the
            // placeholder gives way to that message.
            if (radRichTextBox?.Document == null)
            {
                CitationValidationSummary = Resources.NoDocumentLoadedText;
                IsCitationValidationComplete = true;
                return;
            }

            try
            {
                // A new editor is created over the live document on each run, so validation always
                // sees its current content.
                RadDocumentEditor editor = new RadDocumentEditor(radRichTextBox.Document);
                IReadOnlyDictionary<string, bool>? tagNameToUseLinkStyleMap = TagNameToUseLinkStyleMapProvider?.Invoke();

                // Validates against the default linked and attached style definitions with false
                // as the fourth argument, unlike the first pass in ExecuteFixCitationFormatting,
                // which passes true and reads IssuesFixed from its result.
                lastValidationResult = editor.ValidateCitationFormatting(
                    CitationReportStyleDefinitions.LinkedStyleDefinitionDefault,
                    CitationReportStyleDefinitions.AttachedStyleDefinitionDefault,
                    null,
                    false,
                    tagNameToUseLinkStyleMap
                );

                // A document with no citations gets a dedicated message instead of a summary of
                // zero counts.
                if (lastValidationResult.TotalCitationsChecked == 0)
                {
                    CitationValidationSummary = Resources.NoCitationsInReportMessage;
                }
                else
                {
                    CitationValidationSummary = lastValidationResult.GetSummary();
                }

                IsCitationValidationComplete = true;

                // Requery makes the Fix command read the new lastValidationResult; Invoke runs
                // synchronously on the application dispatcher and is skipped when no Application
                // exists.
                Application.Current?.Dispatcher.Invoke(() => CommandManager.InvalidateRequerySuggested());
            }
            catch (Exception ex)
            {
                // The error becomes the summary, and the cleared result leaves the Fix command
                // with nothing to act on.
                CitationValidationSummary = string.Format(Resources.ErrorValidatingCitationsMessage, ex.Message);
                IsCitationValidationComplete = true;
                lastValidationResult = null;
            }
        }

        /// <summary>
        /// Fixes citation formatting issues in the document.
        /// </summary>
        private void ExecuteFixCitationFormatting(object? obj)
        {
            // Does nothing without a document; the summary keeps its previous text.
            if (radRichTextBox?.Document == null)
            {
                return;
            }

            try
            {
                // One editor and one map serve all three steps below, so each step sees the
                // document as the previous step left it.
                RadDocumentEditor editor = new RadDocumentEditor(radRichTextBox.Document);
                IReadOnlyDictionary<string, bool>? tagNameToUseLinkStyleMap = TagNameToUseLinkStyleMapProvider?.Invoke();

                // First updates the citation fields using the tag map, then runs the validation
                // pass with true, whose IssuesFixed count is reported.
                editor.UpdateCiteFields(tagNameToUseLinkStyleMap);

                CitationFormattingValidationResult fixResult = editor.ValidateCitationFormatting(
                    CitationReportStyleDefinitions.LinkedStyleDefinitionDefault,
                    CitationReportStyleDefinitions.AttachedStyleDefinitionDefault,
                    null,
                    true,
                    tagNameToUseLinkStyleMap
                );

                // A final read-only pass records what remains, so the Fix command stays enabled
                // only if problems are still present.
                lastValidationResult = editor.ValidateCitationFormatting(
                    CitationReportStyleDefinitions.LinkedStyleDefinitionDefault,
                    CitationReportStyleDefinitions.AttachedStyleDefinitionDefault,
                    null,
                    false,
                    tagNameToUseLinkStyleMap
                );

                if (lastValidationResult.TotalCitationsChecked == 0)
                {
                    CitationValidationSummary = Resources.NoCitationsInReportMessage;
                }
                else
                {
                    string summary = lastValidationResult.GetSummary();
                    // When anything was fixed, the count message comes first, then a blank line,
                    // then the remaining summary; for example, 3 fixes produce the formatted count
                    // followed by the summary.
                    if (fixResult.IssuesFixed > 0)
                    {
                        string fixedMessage = string.Format(
                            SolreTro.OpenXml.Properties.Resources.IssuesAutomaticallyFixedMessage,
                            fixResult.IssuesFixed
                        );
                        CitationValidationSummary = fixedMessage + "\n\n" + summary;
                    }
                    else
                    {
                        CitationValidationSummary = summary;
                    }
                }

                IsCitationValidationComplete = true;

                // On the UI thread, commands are requeried and the control is told to relayout and
                // redraw so the changed fields show at once.
                Application.Current?.Dispatcher.Invoke(() =>
                {
                    CommandManager.InvalidateRequerySuggested();

                    radRichTextBox?.UpdateLayout();
                    radRichTextBox?.InvalidateArrange();
                    radRichTextBox?.InvalidateVisual();
                });
            }
            catch (Exception ex)
            {
                // The error text replaces the summary and validation is still marked complete, so
                // the message appears instead of the placeholder.
                CitationValidationSummary = string.Format(Resources.ErrorFixingCitationsMessage, ex.Message);
                IsCitationValidationComplete = true;
            }
        }
    }
}
