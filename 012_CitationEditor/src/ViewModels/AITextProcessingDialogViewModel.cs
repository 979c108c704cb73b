/*
 * Drives a dialog that sends a piece of text to an AI provider and shows the reply. CreateAsync
 * builds the object and awaits InitializeAsync, which fills the provider and operation lists,
 * restores stored choices from the environment view model and loads models for the chosen
 * provider. The selection setters chain into one another: a provider change reloads the models,
 * and the reload then restores the preferred model. Most selection or option changes also write
 * the current choices back to storage, unless the isLoadingPreferences flag is set. ProcessCommand
 * runs ProcessTextAsync, which checks the selections, builds a service with the stored API key and
 * fills ProcessedText either chunk by chunk or from one reply.
 */
using CitationEditor.Models;
using CitationEditor.Properties;
using SolreTro.AI.Factory;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace CitationEditor.ViewModels
{
    /// <summary>
    /// All dialog state lives in change-notifying properties. Each setter runs its side effects
    /// (reloads, prompt refreshes, saves) only when ChangeProperty reports a change, so assigning
    /// the same value again triggers nothing.
    /// </summary>
    public class AITextProcessingDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// Creates a provider service on each call, both for listing models and for each processing
        /// run.
        /// </summary>
        private readonly AIServiceFactory aiServiceFactory;
        private readonly ILogger<AITextProcessingDialogViewModel> logger;
        /// <summary>
        /// Source of API keys and stored AI preferences; they are read during loading and written
        /// back by SaveUserPreferences.
        /// </summary>
        private readonly IWordEnvironmentManagerStorage wordEnvironmentManagerStorage;
        private AIProviderInfo? selectedProvider;
        private AIModelInfo? selectedModel;
        private AIOperationInfo? selectedOperation;
        private string? customPrompt;
        /// <summary>
        /// Operation prompt combined with any custom instructions, rebuilt by UpdateFinalPrompt.
        /// </summary>
        private string? finalPrompt;
        /// <summary>
        /// Prompt text that ProcessTextAsync sends ahead of the original text.
        /// </summary>
        private string prompt;
        private string originalText;
        private string processedText;
        private bool enableStreaming;
        private bool autoReplace;
        private bool isProcessing;
        /// <summary>
        /// Set only on the non-streaming path, for the time between sending the request and
        /// receiving the full reply.
        /// </summary>
        private bool isWaitingForResponse;
        private bool canProcess;
        /// <summary>
        /// True only while LoadUserPreferencesAsync runs; SaveUserPreferences checks it so that
        /// values being restored are not written straight back to storage.
        /// </summary>
        private bool isLoadingPreferences;
        /// <summary>
        /// Follows ProcessedText: true once it holds non-whitespace text.
        /// </summary>
        private bool canOK;
        private bool dialogResult;
        /// <summary>
        /// Operation requested by the caller; any value other than Rewrite replaces the stored
        /// preferred operation once preferences are loaded.
        /// </summary>
        private SolreTro.AI.Framework.Events.AIOperation initialOperation;

        /// <summary>
        /// The constructor is private and cannot await, so this builds the object and awaits
        /// InitializeAsync before returning it. Callers therefore receive an instance whose lists
        /// and selections are already filled.
        /// </summary>
        public static async Task<AITextProcessingDialogViewModel> CreateAsync(
            AIServiceFactory aiServiceFactory,
            ILogger<AITextProcessingDialogViewModel> logger,
            IWordEnvironmentManagerStorage wordEnvironmentManagerStorage,
            string originalText,
            SolreTro.AI.Framework.Events.AIOperation operation)
        {
            var viewModel = new AITextProcessingDialogViewModel(
                aiServiceFactory,
                logger,
                wordEnvironmentManagerStorage,
                originalText,
                operation);

            await viewModel.InitializeAsync();
            return viewModel;
        }

        // Private constructor - always synchronous
        private AITextProcessingDialogViewModel(
            AIServiceFactory aiServiceFactory, 
            ILogger<AITextProcessingDialogViewModel> logger,
            IWordEnvironmentManagerStorage wordEnvironmentManagerStorage,
            string originalText,
            SolreTro.AI.Framework.Events.AIOperation operation)
        {
            // Each dependency and the original text is checked at once; a null argument throws
            // ArgumentNullException before any command or list exists.
            this.aiServiceFactory = aiServiceFactory ?? throw new ArgumentNullException(nameof(aiServiceFactory));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.wordEnvironmentManagerStorage = wordEnvironmentManagerStorage ?? throw new ArgumentNullException(nameof(wordEnvironmentManagerStorage));
            OriginalText = originalText ?? throw new ArgumentNullException(nameof(originalText));
            this.initialOperation = operation;
            
            // The command's can-execute check reads CanProcess, which the IsProcessing setter
            // keeps as its inverse, so the command reports that it cannot run while a run is in
            // progress.
            ProcessCommand = new RelayCommand(async _ => await ProcessTextAsync(), _ => CanProcess);
            // The collections are created once; later loads clear and refill these same instances
            // rather than replacing them.
            AvailableProviders = new ObservableCollection<AIProviderInfo>();
            AvailableModels = new ObservableCollection<AIModelInfo>();
            AvailableOperations = new ObservableCollection<AIOperationInfo>();
            
            // These assignments run before InitializeAsync. The streaming and auto-replace
            // defaults are written to the fields directly, so nothing is saved before the stored
            // preferences are loaded.
            enableStreaming = true;
            autoReplace = false;
            CanProcess = true;
            CanOK = false;
            IsProcessing = false;
            
            // Note: Data loading happens in InitializeAsync() which is called by CreateAsync
        }

        /// <summary>
        /// Options and preferences are loaded before the base initialization runs.
        /// </summary>
        public override async Task InitializeAsync()
        {
            await LoadAvailableOptionsAsync();
            await base.InitializeAsync();
        }

        public ICommand ProcessCommand { get; }

        public ObservableCollection<AIProviderInfo> AvailableProviders { get; }
        public ObservableCollection<AIModelInfo> AvailableModels { get; }
        public ObservableCollection<AIOperationInfo> AvailableOperations { get; }

        /// <summary>
        /// A changed provider starts a model reload and then saves. OnProviderChanged returns at
        /// its first pending await, so SaveUserPreferences can run before the new model list has
        /// arrived.
        /// </summary>
        public AIProviderInfo? SelectedProvider
        {
            get => selectedProvider;
            set
            {
                logger?.LogDebug("SelectedProvider setter called with value: {Provider}", value?.ProviderId ?? "null");
                if (this.ChangeProperty(ref selectedProvider, value))
                {
                    logger?.LogDebug("SelectedProvider changed, calling OnProviderChanged");
                    OnProviderChanged();
                    SaveUserPreferences();
                }
                else
                {
                    logger?.LogDebug("SelectedProvider setter: ChangeProperty returned false, no change");
                }
            }
        }

        public AIModelInfo? SelectedModel
        {
            get => selectedModel;
            set
            {
                if (this.ChangeProperty(ref selectedModel, value))
                {
                    SaveUserPreferences();
                }
            }
        }

        /// <summary>
        /// A changed operation refreshes Prompt and FinalPrompt from that operation's prompt text
        /// and stores the choice, unless preferences are still loading.
        /// </summary>
        public AIOperationInfo? SelectedOperation
        {
            get => selectedOperation;
            set
            {
                logger?.LogDebug("SelectedOperation setter called: {OldValue} -> {NewValue}, isLoadingPreferences: {IsLoading}", 
                    selectedOperation?.Operation.ToString() ?? "null", 
                    value?.Operation.ToString() ?? "null",
                    isLoadingPreferences);
                    
                if (this.ChangeProperty(ref selectedOperation, value))
                {
                    Prompt = GetPromptForOperation();
                    UpdateFinalPrompt();
                    SaveUserPreferences();
                }
            }
        }

        /// <summary>
        /// Non-whitespace custom text takes precedence in GetPromptForOperation. This setter
        /// rebuilds only FinalPrompt; Prompt picks the custom text up at the next operation change
        /// or initialization.
        /// </summary>
        public string? CustomPrompt
        {
            get => customPrompt;
            set
            {
                if (this.ChangeProperty(ref customPrompt, value))
                {
                    UpdateFinalPrompt();
                }
            }
        }

        public string OriginalText
        {
            get => originalText;
            set => this.ChangeProperty(ref originalText, value);
        }

        /// <summary>
        /// Empty or whitespace-only output disables OK. During streaming the text is cleared first,
        /// so OK stays off until the first non-blank chunk arrives.
        /// </summary>
        public string ProcessedText
        {
            get => processedText;
            set
            {
                if (this.ChangeProperty(ref processedText, value))
                {
                    CanOK = !string.IsNullOrWhiteSpace(value);
                }
            }
        }

        public string Prompt
        {
            get => prompt;
            set => this.ChangeProperty(ref prompt, value);
        }

        public string FinalPrompt
        {
            get => finalPrompt;
            set => this.ChangeProperty(ref finalPrompt, value);
        }

        /// <summary>
        /// Chooses between the chunked path and the single-reply path in ProcessTextAsync, and is
        /// stored as ShowAIProgress.
        /// </summary>
        public bool EnableStreaming
        {
            get => enableStreaming;
            set
            {
                if (this.ChangeProperty(ref enableStreaming, value))
                {
                    SaveUserPreferences();
                }
            }
        }

        /// <summary>
        /// Stored as AutoReplaceWithAI; within this class it is only loaded and saved.
        /// </summary>
        public bool AutoReplace
        {
            get => autoReplace;
            set
            {
                if (this.ChangeProperty(ref autoReplace, value))
                {
                    SaveUserPreferences();
                }
            }
        }

        /// <summary>
        /// CanProcess is kept as the inverse, so setting this to true turns off ProcessCommand's
        /// can-execute check.
        /// </summary>
        public bool IsProcessing
        {
            get => isProcessing;
            set
            {
                if (this.ChangeProperty(ref isProcessing, value))
                {
                    CanProcess = !value;
                }
            }
        }

        public bool IsWaitingForResponse
        {
            get => isWaitingForResponse;
            set => this.ChangeProperty(ref isWaitingForResponse, value);
        }

        public bool CanProcess
        {
            get => canProcess;
            set => this.ChangeProperty(ref canProcess, value);
        }

        public bool CanOK
        {
            get => canOK;
            set => this.ChangeProperty(ref canOK, value);
        }

        public bool DialogResult
        {
            get => dialogResult;
            set => this.ChangeProperty(ref dialogResult, value);
        }

        /// <summary>
        /// Fills the lists in a fixed order. Providers and operations must exist before
        /// LoadUserPreferencesAsync looks up the stored choices in them, and the caller's operation
        /// is applied afterwards so that it wins over the stored one.
        /// </summary>
        private async Task LoadAvailableOptionsAsync()
        {
            logger?.LogDebug("LoadAvailableOptionsAsync: Starting");
            
            AvailableProviders.Clear();
            // "None" is always the first entry, so every FirstOrDefault fallback in this class
            // picks it. For example, with a key stored for just one supported provider, the list
            // holds None followed by that provider.
            AvailableProviders.Add(new AIProviderInfo { ProviderId = "None", DisplayName = "None" });
            
            // Add configured providers (only those with API keys)
            foreach (var providerId in Helpers.AIProviderHelper.GetSupportedProviders())
            {
                // Only show providers that have API keys configured
                if (!string.IsNullOrEmpty(GetApiKeyForProvider(providerId)))
                {
                    var displayName = Helpers.AIProviderHelper.GetProviderDisplayName(providerId);
                    AvailableProviders.Add(new AIProviderInfo 
                    { 
                        ProviderId = providerId, 
                        DisplayName = displayName
                    });
                }
            }
            logger?.LogDebug("LoadAvailableOptionsAsync: Added {Count} providers (including None)", AvailableProviders.Count);

            // Nine fixed entries with display names from resources. LoadUserPreferencesAsync and
            // the initialOperation check can select only the operations listed here.
            AvailableOperations.Clear();
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.Rewrite, DisplayName = Resources.RewriteTextDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.Summarize, DisplayName = Resources.SummarizeTextDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.DocumentSummary, DisplayName = Resources.DocumentSummaryDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.Expand, DisplayName = Resources.ExpandTextDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.Translate, DisplayName = Resources.TranslateTextDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.ExtractKeyPoints, DisplayName = Resources.ExtractKeyPointsDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.AnalyzeSentiment, DisplayName = Resources.AnalyzeSentimentDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.GenerateQuestions, DisplayName = Resources.GenerateQuestionsDisplayNameText });
            AvailableOperations.Add(new AIOperationInfo { Operation = SolreTro.AI.Framework.Events.AIOperation.Custom, DisplayName = Resources.CustomOperationDisplayNameText });
            
            logger?.LogDebug("LoadAvailableOptionsAsync: Added {Count} operations: {Operations}", 
                AvailableOperations.Count, 
                string.Join(", ", AvailableOperations.Select(o => o.Operation.ToString())));

            // Load user preferences (async) - this might set the operation from preferences
            logger?.LogDebug("LoadAvailableOptionsAsync: Calling LoadUserPreferencesAsync");
            await LoadUserPreferencesAsync();
            
            // An operation passed as parameter, other than the default Rewrite, overrides the loaded preference
            if (initialOperation != SolreTro.AI.Framework.Events.AIOperation.Rewrite)
            {
                var operationInfo = AvailableOperations.FirstOrDefault(o => o.Operation == initialOperation);
                if (operationInfo != null)
                {
                    SelectedOperation = operationInfo;
                    logger?.LogDebug("LoadAvailableOptionsAsync: Set operation from parameter: {Operation}", initialOperation);
                }
            }
            
            logger?.LogDebug("LoadAvailableOptionsAsync: After LoadUserPreferencesAsync, SelectedOperation: {Operation}", 
                SelectedOperation?.Operation.ToString() ?? "null");

            // Both prompts are refreshed here because the stored operation may have been missing,
            // in which case the SelectedOperation setter never ran. With no operation selected,
            // the generic process prompt is used.
            UpdateFinalPrompt();
            
            Prompt = GetPromptForOperation();
            logger?.LogDebug("LoadAvailableOptionsAsync: Completed");
        }

        /// <summary>
        /// Starts from GetPromptForOperation. Non-whitespace custom text is appended after a blank
        /// line and an "Additional instructions:" label; otherwise FinalPrompt equals the base
        /// prompt.
        /// </summary>
        private void UpdateFinalPrompt()
        {
            var basePrompt = GetPromptForOperation();
            if (!string.IsNullOrWhiteSpace(CustomPrompt))
            {
                FinalPrompt = $"{basePrompt}\n\nAdditional instructions: {CustomPrompt}";
            }
            else
            {
                FinalPrompt = basePrompt;
            }
        }

        /// <summary>
        /// Restores the provider, models, operation and the two options with the loading flag set,
        /// so none of the setters save. The provider is set and its models awaited first, so
        /// RestorePreferredModel can match the stored model against the new list. A missing stored
        /// provider, an unknown provider or an exception ends on the None provider, and the finally
        /// block clears the flag on every exit.
        /// </summary>
        private async Task LoadUserPreferencesAsync()
        {
            logger?.LogDebug("LoadUserPreferencesAsync: Starting");
            isLoadingPreferences = true;
            try
            {
                // Without storage, the early return also skips restoring the operation and
                // options, leaving streaming on and auto-replace off as the constructor set them.
                if (wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel == null)
                {
                    logger?.LogDebug("LoadUserPreferencesAsync: No environment storage, setting default provider");
                    // Default to None if no preference
                    SelectedProvider = AvailableProviders.FirstOrDefault();
                    return;
                }

                var preferences = wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel;
                
                logger?.LogDebug("LoadUserPreferencesAsync: PreferredAIProvider = '{Provider}'", preferences.PreferredAIProvider);

                // Try to find provider by ProviderId (programmatic ID), including "None"
                if (!string.IsNullOrEmpty(preferences.PreferredAIProvider))
                {
                    logger?.LogDebug("LoadUserPreferencesAsync: Found preferred provider: {Provider}", preferences.PreferredAIProvider);
                    // A stored provider that no longer has a key is absent from the list, so it
                    // falls through to the else branch and None is selected.
                    var preferredProvider = AvailableProviders.FirstOrDefault(p => p.ProviderId == preferences.PreferredAIProvider);
                    if (preferredProvider != null)
                    {
                        logger?.LogDebug("LoadUserPreferencesAsync: Setting preferred provider: {Provider}", preferredProvider.ProviderId);
                        SelectedProvider = preferredProvider;
                        
                        // Explicitly load models for the preferred provider
                        await LoadAvailableModelsAsync();
                    }
                    else
                    {
                        logger?.LogWarning("LoadUserPreferencesAsync: Preferred provider {Provider} not found in AvailableProviders, using default", preferences.PreferredAIProvider);
                        // Fallback to None if preferred provider not found
                        SelectedProvider = AvailableProviders.FirstOrDefault();
                        if (SelectedProvider != null)
                        {
                            await LoadAvailableModelsAsync();
                        }
                    }
                }
                else
                {
                    logger?.LogDebug("LoadUserPreferencesAsync: No preferred provider, using default");
                    // Default to None if no preference
                    SelectedProvider = AvailableProviders.FirstOrDefault();
                    if (SelectedProvider != null)
                    {
                        await LoadAvailableModelsAsync();
                    }
                }

                // Load operation preference
                if (!string.IsNullOrEmpty(preferences.PreferredAIOperation))
                {
                    logger?.LogDebug("LoadUserPreferencesAsync: Found preferred operation: {Operation}", preferences.PreferredAIOperation);
                    // SaveUserPreferences writes this string with ToString, so it parses back to
                    // the same member. Text that matches no member is logged, and the operation
                    // stays as it was.
                    if (Enum.TryParse<SolreTro.AI.Framework.Events.AIOperation>(preferences.PreferredAIOperation, out var preferredOperation))
                    {
                        logger?.LogDebug("LoadUserPreferencesAsync: Parsed operation: {Operation}, AvailableOperations count: {Count}", 
                            preferredOperation, AvailableOperations.Count);
                        
                        var operationInfo = AvailableOperations.FirstOrDefault(o => o.Operation == preferredOperation);
                        if (operationInfo != null)
                        {
                            logger?.LogDebug("LoadUserPreferencesAsync: Setting SelectedOperation to: {Operation}", operationInfo.Operation);
                            SelectedOperation = operationInfo;
                        }
                        else
                        {
                            logger?.LogWarning("LoadUserPreferencesAsync: Operation {Operation} not found in AvailableOperations", preferredOperation);
                        }
                    }
                    else
                    {
                        logger?.LogWarning("LoadUserPreferencesAsync: Failed to parse operation: {Operation}", preferences.PreferredAIOperation);
                    }
                }
                else
                {
                    logger?.LogDebug("LoadUserPreferencesAsync: No preferred operation found in preferences");
                }

                // These property assignments would trigger a save each if the loading flag were
                // not set.
                EnableStreaming = preferences.ShowAIProgress;
                AutoReplace = preferences.AutoReplaceWithAI;
            }
            catch (Exception ex)
            {
                // An exception keeps whatever was already restored and resets only the provider to
                // None.
                logger?.LogError(ex, "Error loading AI preferences");
                // Default to None if error
                SelectedProvider = AvailableProviders.FirstOrDefault();
            }
            finally
            {
                isLoadingPreferences = false;
                logger?.LogDebug("LoadUserPreferencesAsync: Completed, isLoadingPreferences = false");
            }
        }

        /// <summary>
        /// Writes the current choices to the environment view model and calls Save every time, so
        /// each saved property change is a storage write. Null selections are skipped, so clearing
        /// a selection keeps the last stored value instead of erasing it. Exceptions are logged and
        /// swallowed, so a failed save does not break the setter that triggered it.
        /// </summary>
        private void SaveUserPreferences()
        {
            if (isLoadingPreferences)
            {
                // Don't save during initialization
                logger?.LogDebug("SaveUserPreferences: Skipping save during initialization");
                return;
            }

            try
            {
                if (wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel == null)
                {
                    logger?.LogDebug("SaveUserPreferences: No environment storage available");
                    return;
                }

                var preferences = wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel;
                
                if (SelectedProvider != null)
                {
                    preferences.PreferredAIProvider = SelectedProvider.ProviderId;
                }

                if (SelectedModel != null)
                {
                    preferences.PreferredAIModel = SelectedModel.ModelId;
                }

                if (SelectedOperation != null)
                {
                    logger?.LogDebug("SaveUserPreferences: Saving operation: {Operation}", SelectedOperation.Operation);
                    preferences.PreferredAIOperation = SelectedOperation.Operation.ToString();
                }
                else
                {
                    logger?.LogDebug("SaveUserPreferences: SelectedOperation is null, not saving operation");
                }

                // EnableStreaming maps to ShowAIProgress, and LoadUserPreferencesAsync reads it
                // back the same way.
                preferences.ShowAIProgress = EnableStreaming;
                preferences.AutoReplaceWithAI = AutoReplace;
                
                wordEnvironmentManagerStorage.Save();
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "Error saving AI preferences");
            }
        }

        /// <summary>
        /// Declared async void because it is called from a property setter; the setter continues as
        /// soon as this reaches its first pending await. A null provider empties the model list
        /// without changing SelectedModel.
        /// </summary>
        private async void OnProviderChanged()
        {
            logger?.LogDebug("OnProviderChanged called for provider: {Provider}", SelectedProvider?.ProviderId ?? "null");
            
            if (SelectedProvider == null)
            {
                AvailableModels.Clear();
                return;
            }

            // Load models even for "None" provider to show "API key required" message
            await LoadAvailableModelsAsync();
        }

        /// <summary>
        /// Replaces AvailableModels for the current provider with one of three results: a
        /// placeholder when no key is stored, the service's model list on success, or the fallback
        /// list when the service is null or throws. Only the last two paths reach
        /// RestorePreferredModel. The placeholder path returns early and leaves SelectedModel as it
        /// was.
        /// </summary>
        private async System.Threading.Tasks.Task LoadAvailableModelsAsync()
        {
            if (SelectedProvider == null)
            {
                AvailableModels.Clear();
                return;
            }

            try
            {
                AvailableModels.Clear();
                logger?.LogDebug("Loading available models for provider: {Provider}", SelectedProvider.ProviderId);
                
                // Get API key for the selected provider
                var apiKey = GetApiKeyForProvider(SelectedProvider.ProviderId);
                if (string.IsNullOrEmpty(apiKey))
                {
                    logger?.LogWarning("No API key found for provider: {Provider}", SelectedProvider.ProviderId);
                    // The None entry gets this placeholder unless a key is stored under the id
                    // "None"; ProcessTextAsync rejects the None provider before the model matters.
                    AvailableModels.Add(new AIModelInfo { ModelId = "no-api-key", DisplayName = "API key required" });
                    return;
                }
                
                logger?.LogDebug("Creating AI service for provider: {Provider} with API key length: {KeyLength}", 
                    SelectedProvider.ProviderId, apiKey?.Length ?? 0);
                
                // Create AI service for the selected provider
                var aiService = aiServiceFactory.CreateService(SelectedProvider.ProviderId, apiKey, null);
                
                if (aiService != null)
                {
                    logger?.LogDebug("AI service created successfully, calling GetAvailableModelsAsync");
                    // Get available models from the AI service
                    var modelIds = await aiService.GetAvailableModelsAsync();
                    logger?.LogDebug("GetAvailableModelsAsync returned {Count} models", modelIds?.Count() ?? 0);
                    AvailableModels.Clear();
                    
                    if (modelIds != null)
                    {
                        // Convert model IDs to AIModelInfo using a helper method
                        foreach (var modelId in modelIds)
                        {
                            // Known ids get a friendly name, and unknown ids are shown as they
                            // are.
                            var displayName = GetDisplayNameForModel(modelId);
                            AvailableModels.Add(new AIModelInfo { ModelId = modelId, DisplayName = displayName });
                            logger?.LogDebug("Added model: {ModelId} with display name: {DisplayName}", modelId, displayName);
                        }
                    }
                    
                    logger?.LogDebug("Loaded {Count} models for provider: {Provider}", 
                        AvailableModels.Count, SelectedProvider.ProviderId);
                }
                else
                {
                    logger?.LogError("Failed to create AI service for provider: {Provider}", SelectedProvider.ProviderId);
                    // Fallback to hardcoded models if service creation fails
                    LoadFallbackModels();
                }
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "Error loading available models for provider: {Provider}", SelectedProvider.ProviderId);
                // Fallback to hardcoded models if there's an error
                LoadFallbackModels();
            }

            // Restore preferred model after loading models
            RestorePreferredModel();
        }

        /// <summary>
        /// Fixed lists exist only for OpenAI and Gemini. For any other provider the list stays
        /// empty, and RestorePreferredModel then sets SelectedModel to null. The null-forgiving
        /// access relies on LoadAvailableModelsAsync having already checked SelectedProvider.
        /// </summary>
        private void LoadFallbackModels()
        {
            AvailableModels.Clear();
            switch (SelectedProvider!.ProviderId)
            {
                case "OpenAI":
                    AvailableModels.Add(new AIModelInfo { ModelId = "gpt-3.5-turbo", DisplayName = Resources.GPT35TurboDisplayNameText });
                    AvailableModels.Add(new AIModelInfo { ModelId = "gpt-4", DisplayName = Resources.GPT4DisplayNameText });
                    break;
                case "Gemini":
                    AvailableModels.Add(new AIModelInfo { ModelId = "gemini-2.0-flash-lite", DisplayName = Resources.GeminiProDisplayNameText });
                    AvailableModels.Add(new AIModelInfo { ModelId = "gemini-1.5-flash", DisplayName = "Gemini 1.5 Flash" });
                    AvailableModels.Add(new AIModelInfo { ModelId = "gemini-1.5-pro", DisplayName = "Gemini 1.5 Pro" });
                    break;
            }
        }

        /// <summary>
        /// Matches the provider id against each stored key's ProgrammaticId with exact,
        /// case-sensitive equality. Returns null when the storage, the key list or a match is
        /// missing; otherwise returns the stored key, which may be empty.
        /// </summary>
        private string? GetApiKeyForProvider(string providerId)
        {
            if (wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ApiKeys == null)
                return null;

            var apiKeyViewModel = wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.ApiKeys
                .FirstOrDefault(k => k.ProgrammaticId == providerId);
            
            return apiKeyViewModel?.Key;
        }

        /// <summary>
        /// For example, "gpt-4o-mini" becomes "GPT-4o Mini", while an id not listed, such as
        /// "some-new-model", is shown unchanged.
        /// </summary>
        private string GetDisplayNameForModel(string modelId)
        {
            return modelId switch
            {
                // OpenAI models
                "gpt-4o" => "GPT-4o",
                "gpt-4o-mini" => "GPT-4o Mini",
                "gpt-4-turbo" => "GPT-4 Turbo",
                "gpt-4" => "GPT-4",
                "gpt-3.5-turbo" => Resources.GPT35TurboDisplayNameText,
                "gpt-3.5-turbo-16k" => "GPT-3.5 Turbo 16K",
                
                // Gemini models
                "gemini-2.5-flash" => "Gemini 2.5 Flash",
                "gemini-2.0-flash" => "Gemini 2.0 Flash",
                "gemini-1.5-pro" => "Gemini 1.5 Pro",
                "gemini-1.5-flash" => "Gemini 1.5 Flash",
                "gemini-1.0-pro" => "Gemini 1.0 Pro",
                "gemini-pro-vision" => "Gemini Pro Vision",
                
                // Default: use the model ID as display name
                _ => modelId
            };
        }

        /// <summary>
        /// Selects the stored model if it appears in the current list, otherwise the first entry,
        /// or null when the list is empty. For example, a stored gpt-4 with the list gpt-4o, gpt-4
        /// selects gpt-4, while a stored gemini-1.5-pro with the same list selects gpt-4o. Outside
        /// preference loading, the setter then saves that choice as the new preferred model.
        /// </summary>
        private void RestorePreferredModel()
        {
            if (wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
            {
                var preferredModelId = wordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.PreferredAIModel;
                if (!string.IsNullOrEmpty(preferredModelId))
                {
                    var preferredModel = AvailableModels.FirstOrDefault(m => m.ModelId == preferredModelId);
                    if (preferredModel != null)
                    {
                        SelectedModel = preferredModel;
                        return;
                    }
                }
            }

            // Fallback to first available model
            SelectedModel = AvailableModels.FirstOrDefault();
        }

        /// <summary>
        /// The checks run in order: a missing provider or operation, then the None provider, then a
        /// missing model, all before IsProcessing is set. Inside the try, every exit, including the
        /// return for a missing key, passes through the finally block, which clears both busy
        /// flags.
        /// </summary>
        private async Task ProcessTextAsync()
        {
            // Validate that provider, model, and operation are selected
            if (SelectedProvider == null || SelectedOperation == null)
            {
                MessageBox.Show(Resources.PleaseSelectProviderModelOperationText, Resources.ConfigurationRequiredText, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Validate that a real provider is selected (not "None")
            if (SelectedProvider.ProviderId == "None")
            {
                MessageBox.Show(Resources.PleaseConfigureAPIKeysText, Resources.ConfigurationRequiredText, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Validate that a model is selected
            if (SelectedModel == null)
            {
                MessageBox.Show(Resources.PleaseSelectProviderModelOperationText, Resources.ConfigurationRequiredText, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                IsProcessing = true;
                
                var apiKey = GetApiKeyForProvider(SelectedProvider.ProviderId);
                
                if (string.IsNullOrEmpty(apiKey))
                {
                    MessageBox.Show(string.Format(Resources.NoAPIKeyFoundText, SelectedProvider.DisplayName),
                        Resources.APIKeyRequiredText, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // Create AI service for the selected provider and model
                var aiService = aiServiceFactory.CreateService(SelectedProvider.ProviderId, apiKey, SelectedModel.ModelId);
                
                if (EnableStreaming)
                {
                    // Handle streaming response
                    ProcessedText = string.Empty;
                    // Chunks are accumulated and the whole text so far is assigned each time. For
                    // example, the chunks "The " and "cat" give "The " and then "The cat".
                    var fullResponse = string.Empty;
                    
                    // Get the async enumerable stream
                    var streamingTask = aiService.SendMessageStreamingAsync($"{Prompt} {OriginalText}");
                    
                    // Process each response in the stream as it arrives
                    await foreach (string response in streamingTask)
                    {
                        fullResponse += response;
                        ProcessedText = fullResponse;
                        
                        // Allow UI to update and show progressive streaming
                        await System.Threading.Tasks.Task.Delay(10);
                    }
                }
                else
                {
                    // Handle complete response
                    IsWaitingForResponse = true;
                    
                    try
                    {
                        var response = await aiService.SendMessageAsync($"{Prompt} {OriginalText}");
                        ProcessedText = response;
                    }
                    finally
                    {
                        // This inner finally clears the flag before the outer catch shows any
                        // error dialog.
                        IsWaitingForResponse = false;
                    }
                }
            }
            catch (Exception ex)
            {
                logger?.LogError(ex, "Error processing text with AI");
                MessageBox.Show(string.Format(Resources.ErrorProcessingTextText, ex.Message),
                    Resources.AIProcessingErrorText, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                IsProcessing = false;
                IsWaitingForResponse = false;
            }
        }

        /// <summary>
        /// Non-whitespace custom text replaces the operation prompt entirely. With no operation
        /// selected, and for Custom or any value not listed, the generic process prompt is used.
        /// </summary>
        private string GetPromptForOperation()
        {
            if (!string.IsNullOrWhiteSpace(CustomPrompt))
            {
                return CustomPrompt;
            }

            if (SelectedOperation == null)
            {
                return Resources.ProcessPromptText;
            }

            return SelectedOperation.Operation switch
            {
                SolreTro.AI.Framework.Events.AIOperation.Rewrite => Resources.RewritePromptText,
                SolreTro.AI.Framework.Events.AIOperation.Summarize => Resources.SummarizePromptText,
                SolreTro.AI.Framework.Events.AIOperation.DocumentSummary => Resources.DocumentSummaryPromptText,
                SolreTro.AI.Framework.Events.AIOperation.Expand => Resources.ExpandPromptText,
                SolreTro.AI.Framework.Events.AIOperation.Translate => Resources.TranslatePromptText,
                SolreTro.AI.Framework.Events.AIOperation.ExtractKeyPoints => Resources.ExtractKeyPointsPromptText,
                SolreTro.AI.Framework.Events.AIOperation.AnalyzeSentiment => Resources.AnalyzeSentimentPromptText,
                SolreTro.AI.Framework.Events.AIOperation.GenerateQuestions => Resources.GenerateQuestionsPromptText,
                SolreTro.AI.Framework.Events.AIOperation.Custom => Resources.ProcessPromptText,
                _ => Resources.ProcessPromptText
            };
        }
    }
}
