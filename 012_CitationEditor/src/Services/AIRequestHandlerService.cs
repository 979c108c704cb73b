using System;
using SolreTro.Messaging;
using SolreTro.AI.Framework.Events;
using SolreTro.AI.Factory;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using System.Windows;
using System.Linq;
using CitationEditor.Helpers;
using CitationEditor.ViewModels;
using SolreTro.AI.Framework;

namespace CitationEditor.Services
{
    /// <summary>
    /// Service responsible for handling AI requests from the Investigation module
    /// and coordinating the processing of AI operations within CitationEditor.
    /// </summary>
    public class AIRequestHandlerService
    {
        #region Fields

        private readonly IEventAggregator eventAggregator;
        private readonly AIServiceFactory aiServiceFactory;
        private readonly ILogger<AIRequestHandlerService> logger;
        private readonly WordEnvironmentManagerStorage wordEnvironmentManagerStorage;
        private readonly ILogger<AIServiceFactory> aiServiceFactoryLogger;
        private readonly ILogger<AITextProcessingDialogViewModel> dialogLogger;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AIRequestHandlerService"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator for handling cross-module communication.</param>
        /// <param name="aiServiceFactory">The AI service factory for creating AI service providers.</param>
        /// <param name="logger">The logger for logging service operations and errors.</param>
        /// <param name="wordEnvironmentManagerStorage">The word environment manager storage for accessing preferences.</param>
        /// <param name="aiServiceFactoryLogger">The logger for AI service factory operations.</param>
        /// <param name="dialogLogger">The logger for dialog operations.</param>
        public AIRequestHandlerService(
            IEventAggregator eventAggregator, 
            AIServiceFactory aiServiceFactory,
            ILogger<AIRequestHandlerService> logger,
            WordEnvironmentManagerStorage wordEnvironmentManagerStorage,
            ILogger<AIServiceFactory> aiServiceFactoryLogger,
            ILogger<AITextProcessingDialogViewModel> dialogLogger)
        {
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
            this.aiServiceFactory = aiServiceFactory ?? throw new ArgumentNullException(nameof(aiServiceFactory));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.wordEnvironmentManagerStorage = wordEnvironmentManagerStorage ?? throw new ArgumentNullException(nameof(wordEnvironmentManagerStorage));
            this.aiServiceFactoryLogger = aiServiceFactoryLogger ?? throw new ArgumentNullException(nameof(aiServiceFactoryLogger));
            this.dialogLogger = dialogLogger ?? throw new ArgumentNullException(nameof(dialogLogger));

            // Subscribe to AI request events from Investigation module
            this.eventAggregator.Subscribe("AIRequest", OnAIRequestReceived);
            
            // Subscribe to API key changes to update AI availability
            this.eventAggregator.Subscribe("APIKeyUpdated", OnAPIKeyUpdated);

            // Subscribe to AI availability status requests from Investigation module
            this.eventAggregator.Subscribe(WellKnownEventIds.AIRequestAIAvailabilityStatus, OnRequestAIAvailabilityStatus);

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles incoming AI request events from the Investigation module.
        /// </summary>
        /// <param name="eventData">The event data containing the AI request information.</param>
        private async void OnAIRequestReceived(EventData eventData)
        {
            // Events not of this type are ignored silently, so no response is published for them
            // and the requester gets nothing back.
            if (eventData is not AIRequestEventData aiRequestEventData)
                return;

            var request = aiRequestEventData.Request;
            
            logger.LogInformation("Processing AI request {RequestId} for operation {Operation}", request.RequestId, request.Operation);

            // This handler is async void, so an exception that escaped here would not reach the
            // publisher. Every failure is turned into an error response for the same RequestId
            // instead.
            try
            {
                // Open dialog for user to review/edit AI result
                await OpenAIDialogForRequest(request);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error processing AI request {RequestId}", request.RequestId);
                await PublishErrorResponse(request.RequestId, ex.Message);
            }
        }

        #endregion

        #region Response Publishing

        /// <summary>
        /// Publishes a successful AI response.
        /// </summary>
        /// <param name="requestId">The request ID.</param>
        /// <param name="result">The AI result.</param>
        private Task PublishSuccessResponse(string requestId, string result)
        {
            // Responses carry the RequestId so the requesting module can match each one to its
            // request. Both paths publish exactly one response per dialog.
            var responseEvent = new AIResponseEventData(new AIResponseEventArgs(requestId, true, result), this);
            eventAggregator.Publish(responseEvent);
            
            logger.LogInformation("Published success response for request {RequestId}", requestId);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Publishes an error AI response.
        /// </summary>
        /// <param name="requestId">The request ID.</param>
        /// <param name="errorMessage">The error message.</param>
        private Task PublishErrorResponse(string requestId, string errorMessage)
        {
            // The result is null on failure. Consumers must read the error message rather than the
            // result whenever the success flag is false.
            var responseEvent = new AIResponseEventData(new AIResponseEventArgs(requestId, false, null, errorMessage), this);
            eventAggregator.Publish(responseEvent);
            
            logger.LogError("Published error response for request {RequestId}: {ErrorMessage}", requestId, errorMessage);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Gets the preferred AI provider API key from WordEnvironmentManagerStorage settings.
        /// Falls back to the first available AI provider key if preferred is not available.
        /// </summary>
        /// <returns>The preferred AI provider API key or null if no AI provider keys are configured.</returns>
        private SolreTro.DataTypes.ViewModel.ApiKeyViewModel? GetPreferredAIApiKey()
        {
            // Any exception is logged and reported as null, which callers treat the same as "no
            // key configured".
            try
            {
                // Check if preferences are loaded
                if (wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel == null)
                {
                    logger.LogDebug("WordEnvironmentManagerStorage or CiteReportEnvironmentViewModel is not yet loaded");
                    return null;
                }

                // Check if ApiKeys collection is loaded
                if (wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys == null)
                {
                    logger.LogDebug("ApiKeys collection is not yet initialized");
                    return null;
                }

                var preferences = wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel;
                var supportedProviders = AIProviderHelper.GetSupportedProviders();
                
                // First, try to get the preferred AI provider
                if (!string.IsNullOrEmpty(preferences.PreferredAIProvider))
                {
                    // The preferred provider is matched by ProgrammaticId alone, without checking
                    // it against the supported providers list.
                    var preferredKey = wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys
                        .FirstOrDefault(k => k.ProgrammaticId == preferences.PreferredAIProvider && 
                                          !string.IsNullOrEmpty(k.Key));
                    
                    if (preferredKey != null)
                        return preferredKey;
                }
                
                // Fall back to first available AI provider key
                return wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys
                    .FirstOrDefault(k => supportedProviders.Contains(k.ProgrammaticId) && 
                                      !string.IsNullOrEmpty(k.Key));
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error retrieving preferred AI API key");
                return null;
            }
        }

        #endregion

        #region Dialog Management

        /// <summary>
        /// Opens the AI text processing dialog for a specific request.
        /// </summary>
        /// <param name="request">The AI request to process.</param>
        private async Task OpenAIDialogForRequest(AIRequestEventArgs request)
        {
            // The outer catch covers failures while building the view model. The inner catch
            // covers failures while showing the dialog. Each publishes an error with its own
            // message prefix.
            try
            {
                // Create a dedicated ViewModel for this specific request
                var viewModel = await AITextProcessingDialogViewModel.CreateAsync(
                    aiServiceFactory, 
                    dialogLogger, 
                    wordEnvironmentManagerStorage,
                    request.TextToProcess,
                    request.Operation);
                
                // Show dialog on UI thread
                await Application.Current.Dispatcher.InvokeAsync(async () =>
                {
                    try
                    {
                        var dialog = new AITextProcessingDialog(viewModel);
                        dialog.Owner = Application.Current?.MainWindow;
                        dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

                        // ShowDialog blocks until the user closes the dialog and returns a
                        // nullable bool. Only an explicit true counts as accepted.
                        var dialogResult = dialog.ShowDialog();

                        // An accepted dialog with blank text is still reported as an error, so a
                        // success response always carries non-whitespace text.
                        if (dialogResult == true && !string.IsNullOrWhiteSpace(viewModel.ProcessedText))
                        {
                            // User accepted the result
                            await PublishSuccessResponse(request.RequestId, viewModel.ProcessedText);
                        }
                        else
                        {
                            // User cancelled or no result
                            await PublishErrorResponse(request.RequestId, "User cancelled or no result generated");
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.LogError(ex, "Error opening AI dialog for request {RequestId}", request.RequestId);
                        await PublishErrorResponse(request.RequestId, "Error opening AI dialog: " + ex.Message);
                    }
                });
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error preparing AI dialog for request {RequestId}", request.RequestId);
                await PublishErrorResponse(request.RequestId, "Error preparing AI dialog: " + ex.Message);
            }
        }

        #endregion

        #region AI Availability Status Methods

        /// <summary>
        /// Handles API key updates to refresh AI availability status.
        /// </summary>
        /// <param name="eventData">Event data for the API key update.</param>
        private void OnAPIKeyUpdated(EventData eventData)
        {
            // Every key change republishes the full status, so subscribers do not need to query
            // again.
            logger.LogDebug("API key updated, refreshing AI availability status");
            PublishAIAvailabilityStatus();
        }

        /// <summary>
        /// Publishes the current AI availability status via event.
        /// </summary>
        private void PublishAIAvailabilityStatus()
        {
            // Some status is always published, even when the check throws. Listeners waiting for a
            // status therefore always receive one.
            try
            {
                bool isAvailable = IsAIFunctionalityAvailable(out bool isDisabled, out string? disabledReason, out string? unavailableReason);

                var statusEvent = new AIAvailabilityStatusEventData(
                    isAvailable,
                    isDisabled,
                    disabledReason,
                    unavailableReason,
                    this);

                eventAggregator.Publish(statusEvent);
                
                logger.LogDebug("Published AI availability status: IsAvailable={IsAvailable}, IsDisabled={IsDisabled}, DisabledReason={DisabledReason}, UnavailableReason={UnavailableReason}", 
                    isAvailable, isDisabled, disabledReason ?? "None", unavailableReason ?? "None");
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error publishing AI availability status");
                
                // Publish failure status on error
                var statusEvent = new AIAvailabilityStatusEventData(
                    false,
                    false,
                    null,
                    $"Error checking availability: {ex.Message}",
                    this);
                eventAggregator.Publish(statusEvent);
            }
        }

        /// <summary>
        /// Manually refreshes and publishes the current AI availability status.
        /// This can be called by external services when they need to trigger a status refresh.
        /// </summary>
        public void RefreshAIAvailabilityStatus()
        {
            logger.LogDebug("Manually refreshing AI availability status");
            PublishAIAvailabilityStatus();
        }

        #endregion

        #region Status Check

        /// <summary>
        /// Handles availability status requests from the Investigation module.
        /// </summary>
        /// <param name="eventData">Event data for the availability status request.</param>
        private void OnRequestAIAvailabilityStatus(EventData eventData)
        {
            logger.LogDebug("AI availability status requested");
            PublishAIAvailabilityStatus();
        }

        /// <summary>
        /// Checks if AI functionality is available (has valid API keys and is not globally disabled).
        /// </summary>
        /// <param name="isDisabled">True if AI is globally disabled by license.</param>
        /// <param name="disabledReason">Reason if AI is disabled.</param>
        /// <param name="unavailableReason">Reason if AI is unavailable.</param>
        /// <returns>True if AI functionality is available, false otherwise.</returns>
        private bool IsAIFunctionalityAvailable(out bool isDisabled, out string? disabledReason, out string? unavailableReason)
        {
            // The out values start cleared so that each return path sets only the fields relevant
            // to it.
            isDisabled = false;
            disabledReason = null;
            unavailableReason = null;

            try
            {
                // Step 1: Check global feature gate
                var featureGate = DependencyContainerBootstrapper.DependencyContainer?.Resolve<SolreTro.Licensing.IApplicationFeatureGate>();
                if (featureGate?.IsAiGloballyDisabled == true)
                {
                    isDisabled = true;
                    disabledReason = "Disabled by license";
                    logger.LogDebug("AI functionality is disabled by license");
                    return false;
                }

                // Step 2: Check preferred API key
                var apiKey = GetPreferredAIApiKey();
                // A null key means either that preferences are not loaded yet or that no key is
                // configured. Both give the same unavailable reason.
                if (apiKey == null)
                {
                    unavailableReason = "No API keys configured";
                    logger.LogDebug("No API key available - environment may not be loaded yet or no API keys configured");
                    // No AI API key is configured, command should remain disabled but AI is not globally disabled.
                    return false;
                }

                // Step 3: Check if API key is actually loaded
                bool isAvailable = !string.IsNullOrWhiteSpace(apiKey.Key);
                if (!isAvailable)
                {
                    unavailableReason = "API key is empty or invalid";
                }
                return isAvailable;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Error checking AI functionality availability");
                unavailableReason = $"Error checking availability: {ex.Message}";
                // If anything goes wrong, assume unavailable
                return false;
            }
        }

        /// <summary>
        /// Gets the appropriate model for the specified provider.
        /// </summary>
        /// <param name="providerId">The provider ID.</param>
        /// <returns>The model name.</returns>
        private string GetModelForProvider(string providerId)
        {
            // Default models for common providers
            return providerId switch
            {
                "OpenAI" => "gpt-3.5-turbo",
                "Gemini" => "gemini-pro",
                _ => "gpt-3.5-turbo" // Default fallback
            };
        }

        #endregion
    }
}
