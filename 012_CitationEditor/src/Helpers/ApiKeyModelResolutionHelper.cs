/*
 * Validates an API key's view model by finding a chat model the key can use and asking the
 * provider to accept the key with that model, then writing the outcome to the view model through
 * ApiKeyValidationMessageHelper. ValidateAsync lists models, cleans the list, lets AIModelSelector
 * pick one, and calls ValidateWithModelAsync. If that call throws an error classified as an
 * unavailable model, it tries exactly one more model chosen by the selector. Validation exceptions
 * end as Invalid results rather than being rethrown, but errors while creating the service or
 * listing models reach the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SolreTro.AI.Factory;
using SolreTro.AI.Framework;
using SolreTro.DataTypes.ViewModel;
using CitationEditor.Properties;

namespace CitationEditor.Helpers
{
    public static class ApiKeyModelResolutionHelper
    {
        public static async Task ValidateAsync(
            ApiKeyViewModel apiKey,
            AIServiceFactory factory,
            string preferredModel,
            CancellationToken cancellationToken)
        {
            // Null inputs leave the view model untouched, so its previous status stays visible.
            if (apiKey == null || factory == null)
                return;

            // A null model is passed because this service is used only to list models.
            var service = factory.CreateService(apiKey.ProgrammaticId, apiKey.Key, null);
            IEnumerable<string> availableModels = await service.GetAvailableModelsAsync(cancellationToken).ConfigureAwait(true);
            // Removes blanks, trims, and drops case-insensitive duplicates, keeping the first
            // occurrence. For example, [" gpt-4o", "GPT-4o", "", null] becomes ["gpt-4o"].
            var available = (availableModels ?? Enumerable.Empty<string>())
                .Where(model => !string.IsNullOrWhiteSpace(model))
                .Select(model => model.Trim())
                .Distinct(System.StringComparer.OrdinalIgnoreCase)
                .ToList();

            // The same preference order is reused by ResolveNext below, so the retry follows the
            // same ranking.
            IReadOnlyList<string> preferenceOrder = AIModelSelector.GetPreferenceOrder(apiKey.ProgrammaticId);
            string model = AIModelSelector.Resolve(available, preferredModel, preferenceOrder);
            // With no usable model, the key is marked Invalid without any validation call to the
            // provider.
            if (string.IsNullOrWhiteSpace(model))
            {
                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    ApiKeyValidationStatus.Invalid,
                    Resources.AIServiceNoUsableChatModelText);
                return;
            }

            try
            {
                // A normal return has already recorded Valid or Invalid; only thrown exceptions
                // reach the catch.
                await ValidateWithModelAsync(apiKey, factory, model, cancellationToken).ConfigureAwait(true);
            }
            catch (System.Exception ex)
            {
                // Only errors classified as ModelUnavailable get a second attempt. A timeout, for
                // example, is reported at once.
                if (!ApiKeyValidationMessageHelper.ShouldRetryWithNextModel(ex))
                {
                    ApiKeyValidationMessageHelper.ApplyExceptionResult(apiKey, ex);
                    return;
                }

                // The failed model is passed so the selector can skip it; a blank result means
                // there is no alternative, and the first exception is reported.
                string nextModel = AIModelSelector.ResolveNext(available, preferredModel, preferenceOrder, model);
                if (string.IsNullOrWhiteSpace(nextModel))
                {
                    ApiKeyValidationMessageHelper.ApplyExceptionResult(apiKey, ex);
                    return;
                }

                try
                {
                    await ValidateWithModelAsync(apiKey, factory, nextModel, cancellationToken).ConfigureAwait(true);
                }
                catch (System.Exception retryEx)
                {
                    // The retry happens once; if it fails, its own exception is reported instead
                    // of the first one.
                    ApiKeyValidationMessageHelper.ApplyExceptionResult(apiKey, retryEx);
                }
            }
        }

        private static async Task ValidateWithModelAsync(
            ApiKeyViewModel apiKey,
            AIServiceFactory factory,
            string model,
            CancellationToken cancellationToken)
        {
            // A new service is created for each model tried, bound to that model.
            var service = factory.CreateService(apiKey.ProgrammaticId, apiKey.Key, model);
            // A false result is a provider rejection and becomes Invalid; true records Valid with
            // the model name in the detail text.
            bool isValid = await service.ValidateApiKeyAsync(apiKey.Key, cancellationToken).ConfigureAwait(true);
            if (isValid)
            {
                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    ApiKeyValidationStatus.Valid,
                    Resources.AIServiceValidationSuccessText,
                    string.Format(Resources.AIServiceValidationSuccessDetailFormat, model));
            }
            else
            {
                ApiKeyValidationMessageHelper.ApplyResult(
                    apiKey,
                    ApiKeyValidationStatus.Invalid,
                    Resources.AIServiceValidationFailedText,
                    Resources.ApiKeyValidationProviderRejectedDetailText);
            }
        }
    }
}
