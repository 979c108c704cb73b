/*
 * View model for a document details panel that shows and edits a document's summary and asks an AI
 * service, through the event aggregator, to rewrite or summarize text. The constructor resolves
 * the aggregator from the bootstrapper container, subscribes to AI responses and availability
 * status, and shortly afterwards publishes a request for the current availability. Each rewrite or
 * summary request stores its id and whether it targeted the selected text. OnAIResponseReceived
 * ignores responses with any other id and writes the result into SummaryText or
 * SelectedSummaryText. Edits to SummaryText flow into ViewerDocument.Summary, except while a newly
 * set document's summary is being loaded.
 */
using System.Windows;
using System.Windows.Input;
using System;
using System.Threading.Tasks;
using SolreTro.Windows.Documents.Properties;
using SolreTro.AI.Framework.Events;
using SolreTro.Messaging;
using SolreTro.AI.Framework;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;
using SolreTro.Windows.Documents.AI;
using SolreTro.Documents;

namespace SolreTro.Windows.Documents.ViewModels
{
    public class DocumentDetailsViewModel : ViewModelBase
    {
        private string selectedSummaryText;
        private string summaryText;
        private IViewerDocument viewerDocument;
        private bool isSummaryTextBoxFocused;
        private bool isAIAvailable;
        private bool isAIDisabled;
        /// <summary>
        /// True only while OnPropertyChanged copies a newly set document's summary into
        /// SummaryText, so that the copy is not written back to the document.
        /// </summary>
        private bool viewerDocumentSetSummary;
        private string aIServiceIssueWarning;
        private readonly IEventAggregator eventAggregator;
        /// <summary>
        /// Id of the outstanding AI request. Responses carrying any other id are ignored, and the
        /// field is cleared to null once a matching response has been handled.
        /// </summary>
        private string currentRequestId;
        /// <summary>
        /// Whether the outstanding request sent the selected text rather than the whole summary;
        /// this decides which property receives the result.
        /// </summary>
        private bool currentRequestTargetsSelection;

        public DocumentDetailsViewModel()
        {
            RewriteTextCommand = new RelayCommand(ExecuteRewriteTextCommand, canExecute: o => true);
            SummarizeDocumentCommand = new AsyncRelayCommand(ExecuteSummarizeDocumentCommandAsync, canExecute: o => true);
            // If the container is unset, the aggregator is null. Then no subscriptions are made,
            // and both commands show a warning instead of publishing.
            eventAggregator = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IEventAggregator>();

            if (eventAggregator is not null)
            {
                eventAggregator.Subscribe("AIResponse", OnAIResponseReceived);
                eventAggregator.Subscribe(WellKnownEventIds.AIAvailabilityStatus, OnAIAvailabilityStatusReceived);

                // The availability request is published from a thread-pool task after a 100 ms
                // delay rather than during construction; OnAIAvailabilityStatusReceived applies
                // the answer.
                _ = Task.Run(async () =>
                {
                    await Task.Delay(100);
                    eventAggregator.Publish(new AIRequestAIAvailabilityStatusEventData(sender: this));
                });
            }

            // Both flags start false, so the warning first shows the unavailable text until a
            // status event arrives.
            SetDefaultsToolTips();
        }

        public ICommand RewriteTextCommand { get; private set; }
        public ICommand SummarizeDocumentCommand { get; private set; }

        public string SelectedSummaryText
        {
            get => selectedSummaryText;
            set => ChangeProperty(ref selectedSummaryText, value);
        }

        public string SummaryText
        {
            get => summaryText;
            set => ChangeProperty(ref summaryText, value);
        }

        public string AIServiceIssueWarning
        {
            get => aIServiceIssueWarning;
            set => ChangeProperty(ref aIServiceIssueWarning, value);
        }

        public IViewerDocument ViewerDocument
        {
            get => viewerDocument;
            set => ChangeProperty(ref viewerDocument, value);
        }

        public bool IsSummaryTextBoxFocused
        {
            get => isSummaryTextBoxFocused;
            set => ChangeProperty(ref isSummaryTextBoxFocused, value);
        }

        public bool IsAIAvailable
        {
            get => isAIAvailable;
            set => ChangeProperty(ref isAIAvailable, value);
        }

        public bool IsAIDisabled
        {
            get => isAIDisabled;
            set => ChangeProperty(ref isAIDisabled, value);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewerDocument):
                    // A new document resets the selection, then loads its summary under the
                    // viewerDocumentSetSummary flag; the summary is empty if the document or its
                    // summary is null.
                    SelectedSummaryText = string.Empty;
                    viewerDocumentSetSummary = true;
                    SummaryText = ViewerDocument?.Summary ?? string.Empty;
                    viewerDocumentSetSummary = false;
                    break;
                case nameof(SummaryText):
                    // User edits and AI results are pushed into the document; the flag skips the
                    // copy that has just come from it.
                    if (!viewerDocumentSetSummary && ViewerDocument is not null)
                    {
                        ViewerDocument.Summary = SummaryText;
                    }
                    break;
                case nameof(IsAIAvailable):
                case nameof(IsAIDisabled):
                    // Setting either flag resets the warning to its default text, and
                    // OnAIAvailabilityStatusReceived then overwrites it with the reason from the
                    // event.
                    SetDefaultsToolTips();
                    break;
            }
        }

        private void SetDefaultsToolTips()
        {
            // Disabled takes precedence over unavailable: with IsAIDisabled true, the disabled
            // text is shown whatever IsAIAvailable is.
            if (IsAIDisabled)
            {
                AIServiceIssueWarning = Resources.AIFunctionalityDisabledToolTipText;
            }
            else if (!IsAIAvailable)
            {
                AIServiceIssueWarning = Resources.AIFunctionalityUnavailableToolTipText;
            }
            else
            {
                AIServiceIssueWarning = string.Empty;
            }
        }

        private void ExecuteRewriteTextCommand(object obj)
        {
            if (eventAggregator is null)
            {
                MessageBox.Show(
                    Resources.AIUnavailableEventAggregatorText,
                    Resources.AIUnavailableTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            if (!IsAIAvailable)
            {
                MessageBox.Show(
                    Resources.AIUnavailableApiKeysText,
                    Resources.AIUnavailableTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            // A whitespace-only selection counts as none, so the whole summary is rewritten; for
            // example, a selection of two spaces with the summary "Text" sends "Text".
            var textToRewrite = string.IsNullOrWhiteSpace(SelectedSummaryText)
                ? SummaryText
                : SelectedSummaryText;

            if (string.IsNullOrWhiteSpace(textToRewrite))
            {
                MessageBox.Show(
                    Resources.NoTextSelectedText,
                    Resources.NoTextSelectedTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
                return;
            }

            // A new id replaces any earlier one, so a later response to a previous request is
            // ignored.
            currentRequestId = Guid.NewGuid().ToString();
            currentRequestTargetsSelection = !string.IsNullOrWhiteSpace(SelectedSummaryText);

            var requestContext = new AIRequestContext
            {
                HostApplicationName = "CitationEditor",
                ComponentName = "DocumentDetails"
            };
            // The request context carries the page number and total pages as 0 and no source path;
            // only the text is meaningful here.
            requestContext.AddMetadata("CurrentPageNumber", 0);
            requestContext.AddMetadata("TotalPages", 0);
            requestContext.AddMetadata("SourcePath", null);

            var requestEventData = new AIRequestEventData(
                new AIRequestEventArgs(
                    requestId: currentRequestId,
                    operation: AIOperation.RewriteText,
                    textToProcess: textToRewrite,
                    context: requestContext),
                sender: this);

            eventAggregator.Publish(requestEventData);
            // The warning property doubles as a status line, and OnAIResponseReceived replaces it
            // with the outcome.
            AIServiceIssueWarning = Resources.ProcessingAIRewriteRequestText;
        }

        private async Task ExecuteSummarizeDocumentCommandAsync(object obj)
        {
            if (eventAggregator is null)
            {
                MessageBox.Show(
                    Resources.AIUnavailableEventAggregatorText,
                    Resources.AIUnavailableTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            if (!IsAIAvailable)
            {
                MessageBox.Show(
                    Resources.AIUnavailableApiKeysText,
                    Resources.AIUnavailableTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            if (ViewerDocument is null)
            {
                MessageBox.Show(
                    Resources.NoDocumentLoadedText,
                    Resources.NoDocumentTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
                return;
            }

            try
            {
                // The utility returns the id that the response will carry, and storing it lets
                // OnAIResponseReceived accept only that response.
                currentRequestId = await AIDocumentUtility.RequestDocumentSummaryAsync(
                    ViewerDocument,
                    eventAggregator,
                    sender: this);
                // A document summary always replaces the whole SummaryText, never the selection.
                currentRequestTargetsSelection = false;

                AIServiceIssueWarning = Resources.ProcessingAIDocumentSummarizationText;
            }
            catch (InvalidOperationException iox)
            {
                // An InvalidOperationException is shown as information using its own message, and
                // the warning line is left unchanged; any other exception is shown as an error and
                // also written into the warning.
                MessageBox.Show(
                    iox.Message,
                    Resources.NoTextAvailableTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Format(Resources.ErrorRequestingDocumentSummaryText, ex.Message),
                    Resources.AIErrorTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);

                AIServiceIssueWarning = string.Format(Resources.ErrorText, ex.Message);
            }
        }

        private void OnAIResponseReceived(EventData eventData)
        {
            if (eventData is not AIResponseEventData responseData)
            {
                return;
            }

            var response = responseData.Response;
            // Responses whose id differs from the outstanding request are dropped without touching
            // any state.
            if (response.RequestId != currentRequestId)
            {
                return;
            }

            // A successful response with a blank result goes down the failure branch and shows the
            // error message.
            if (response.IsSuccess && !string.IsNullOrWhiteSpace(response.Result))
            {
                // Mirrors the rewrite choice: the result replaces the selection if the request
                // targeted one, else the whole summary.
                if (!currentRequestTargetsSelection || string.IsNullOrWhiteSpace(SelectedSummaryText))
                {
                    // If the selection has been cleared since the request was sent, the result
                    // replaces the whole summary instead.
                    SummaryText = response.Result;
                }
                else
                {
                    SelectedSummaryText = response.Result;
                }

                AIServiceIssueWarning = Resources.AIOperationCompletedSuccessfullyText;
            }
            else
            {
                AIServiceIssueWarning = string.Format(
                    Resources.AIOperationFailedText,
                    response.ErrorMessage ?? Resources.UnknownErrorText);

                MessageBox.Show(
                    string.Format(
                        Resources.AIOperationFailedText,
                        response.ErrorMessage ?? Resources.UnknownErrorText),
                    Resources.AIErrorTitleText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }

            // Clearing the id after handling means that a repeated response with the same id is
            // ignored.
            currentRequestId = null;
        }

        private void OnAIAvailabilityStatusReceived(EventData eventData)
        {
            if (eventData is not AIAvailabilityStatusEventData statusData)
            {
                return;
            }

            // Each setter raises OnPropertyChanged, which resets the warning through
            // SetDefaultsToolTips; the branches below then set it from the event.
            IsAIAvailable = statusData.IsAvailable;
            IsAIDisabled = statusData.IsDisabled;

            // Here availability takes precedence over disabled, the reverse of
            // SetDefaultsToolTips, and a non-blank reason from the event replaces the default
            // text.
            if (IsAIAvailable)
            {
                AIServiceIssueWarning = string.Empty;
            }
            else if (IsAIDisabled)
            {
                AIServiceIssueWarning = !string.IsNullOrWhiteSpace(statusData.DisabledReason)
                    ? statusData.DisabledReason
                    : Resources.AIFunctionalityDisabledToolTipText;
            }
            else
            {
                AIServiceIssueWarning = !string.IsNullOrWhiteSpace(statusData.UnavailableReason)
                    ? statusData.UnavailableReason
                    : Resources.AIFunctionalityUnavailableToolTipText;
            }
        }
    }
}
