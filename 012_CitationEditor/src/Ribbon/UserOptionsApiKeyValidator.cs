/*
 * Validates each stored API key and writes a status and message onto it, then asks the AI request
 * handler to refresh availability. Empty keys are marked missing and OpenAI or Gemini keys go to
 * the async model check. Any other provider is marked as not set up for validation.
 * ValidateAIApiKey is async void, so ValidateAll does not wait for those checks: the cursor reset
 * and the refresh run once every check reaches its first await. Each check then updates the
 * available providers itself when it ends.
 */
using CitationEditor.Helpers;
using CitationEditor.Properties;
using CitationEditor.Services;
using SolreTro.AI.Factory;
using SolreTro.DataTypes.ViewModel;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Input;

namespace CitationEditor.Ribbon
{
    ///<summary>Runs API key validation. Single implementation used by AI Keys tab</summary>
    internal static class UserOptionsApiKeyValidator
    {
        /// <summary>
        /// Built on the first AI key and reused for later ones; if building fails it stays null, so
        /// the next key tries again.
        /// </summary>
        private static AIServiceFactory aiServiceFactory;

        public static void ValidateAll(IWordEnvironmentManagerStorage storage)
        {
            Mouse.SetCursor(Cursors.Wait);
            try
            {
                if (storage?.CiteReportEnvironmentViewModel?.ApiKeys is not null)
                {
                    foreach (var apiKey in storage.CiteReportEnvironmentViewModel.ApiKeys)
                    {
                        ValidateApiKey(apiKey, storage);
                    }
                }

                DependencyContainerBootstrapper
                    .DependencyContainer
                    .Resolve<AIRequestHandlerService>()?
                    .RefreshAIAvailabilityStatus();
            }
            finally
            {
                // The wait cursor is cleared even when validation or the refresh throws.
                Mouse.SetCursor(null);
            }
        }

        private static void ValidateApiKey(ApiKeyViewModel apiKey, IWordEnvironmentManagerStorage storage)
        {
            if (string.IsNullOrEmpty(apiKey.Key))
            {
                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    ApiKeyValidationStatus.KeyMissing,
                    Resources.ApiKeyMissingText);
                return;
            }

            if (IsAIProvider(apiKey.ProgrammaticId))
                ValidateAIApiKey(apiKey, storage);
            else
                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    ApiKeyValidationStatus.UnknownError,
                    Resources.ApiKeySystemNotSetupToValidate);
        }

        private static bool IsAIProvider(string programmaticId)
        {
            // Exact, case-sensitive match against the two provider ids.
            return new[] { "OpenAI", "Gemini" }.Contains(programmaticId);
        }

        private static async void ValidateAIApiKey(ApiKeyViewModel apiKey, IWordEnvironmentManagerStorage storage)
        {
            if (string.IsNullOrEmpty(apiKey.Key))
            {
                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    ApiKeyValidationStatus.KeyMissing,
                    Resources.ApiKeyMissingText);
                return;
            }

            try
            {
                if (aiServiceFactory == null)
                {
                    try
                    {
                        aiServiceFactory = new AIServiceFactory(
                            new ServiceProviderWrapper(DependencyContainerBootstrapper.DependencyContainer), null);
                    }
                    catch (Exception ex)
                    {
                        ApiKeyValidationMessageHelper.ApplyResult(
                            apiKey,
                            ApiKeyValidationStatus.UnknownError,
                            Resources.AIServiceUnknownErrorText,
                            ApiKeyValidationMessageHelper.GetExceptionDetail(ex));
                        return;
                    }
                }

                // The preferred model is null when storage or its view model is missing.
                var preferredModel = storage?.CiteReportEnvironmentViewModel?.PreferredAIModel;
                await ApiKeyModelResolutionHelper.ValidateAsync(
                    apiKey,
                    aiServiceFactory,
                    preferredModel,
                    CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Failures are recorded on the key, so they do not escape the async void method.
                ApiKeyValidationMessageHelper.ApplyExceptionResult(apiKey, ex);
            }
            finally
            {
                // Runs after success, failure, and the early return when the factory cannot be
                // built.
                storage?.CiteReportEnvironmentViewModel?.UpdateAvailableAIProviders();
            }
        }
    }
}
