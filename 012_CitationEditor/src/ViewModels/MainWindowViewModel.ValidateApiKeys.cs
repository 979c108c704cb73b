using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CitationEditor.Services;

namespace CitationEditor.ViewModels
{
    public partial class MainWindowViewModel
    {
        /// <summary>
        /// Validates every configured API key in turn, then refreshes whether AI requests are
        /// available. The command stays disabled while the keys are being validated.
        /// </summary>
        private async Task ValidateApiKeysAsync()
        {
            var apiKeys = WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.ApiKeys?.ToList();
            if (apiKeys == null)
            {
                return;
            }

            IsValidatingApiKeys = true;
            try
            {
                foreach (var apiKey in apiKeys)
                {
                    await ValidateApiKeyAsync(apiKey, CancellationToken.None).ConfigureAwait(true);
                }

                DependencyContainerBootstrapper.DependencyContainer?
                    .Resolve<AIRequestHandlerService>()?
                    .RefreshAIAvailabilityStatus();
            }
            finally
            {
                IsValidatingApiKeys = false;
            }
        }
    }
}
