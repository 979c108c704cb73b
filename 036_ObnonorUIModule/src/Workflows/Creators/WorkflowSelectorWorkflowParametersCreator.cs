/*
 * Turns workflow-selector settings into a WorkflowSelectorWorkflowContext. Create first asks the
 * view-model loader to load related data for each category item through its Value and ValueLink
 * properties, and blocks until that finishes. It then maps each item's Name to its loaded Value as
 * nested workflow parameters and copies the label texts.
 */
using System;
using System.Linq;
using Obnonor.UIModule.Workflows.Parameters.ViewModel;
using Obnonor.UIModule.Workflows;
using SolreTro.Platform.ViewModel;
using SolreTro.Platform.Workflow;
using SolreTro.Threading;

namespace Obnonor.UIModule.Workflows.Creators
{
    /// <summary>
    /// Создатель параметров работы для выбора рабочего процесса.
    /// </summary>
    public class WorkflowSelectorWorkflowParametersCreator : IWorkflowParametersCreator
    {
        private readonly IViewModelLoader viewModelLoader;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="WorkflowSelectorWorkflowParametersCreator"/>.
        /// </summary>
        /// <param name="viewModelLoader">Загрузчик модель-представлений.</param>
        public WorkflowSelectorWorkflowParametersCreator(IViewModelLoader viewModelLoader)
        {
            // A null loader is rejected at construction with an ArgumentException.
            this.viewModelLoader = viewModelLoader ?? throw new ArgumentException(nameof(viewModelLoader));
        }

        /// <inheritdoc />
        public object Create(IWorkflowParameters parameters)
        {
            var settings = parameters as WorkflowSelectorWorkflowParametersViewModel;
            // Parameters of any other type yield null rather than an exception.
            if (settings == null)
            {
                return null;
            }

            var valuePropertyInfo = typeof(NamedItemViewModel).GetProperty("Value");
            var valueLinkPropertyInfo = typeof(NamedItemViewModel).GetProperty("ValueLink");
            // Each category item is paired with a single (Value, ValueLink) property pair; the
            // sequence is lazy and is only enumerated when the loader consumes it.
            var loadRelatedMap = settings.WorkflowParametersByCategoryName.Select(item =>
                (
                    (object)item,
                    new[]
                    {
                        (
                            valuePropertyInfo,
                            valueLinkPropertyInfo
                        ),
                    }
                )
            );

            // The calling thread blocks here, so the Values are loaded before the dictionary below
            // reads them.
            AsyncHelper.RunSync(async () =>
            {
                await viewModelLoader.LoadRelatedAsync(loadRelatedMap);
            });

            // ToDictionary throws on duplicate Names, and the cast throws if a loaded non-null
            // Value is not an IWorkflowParameters.
            var workflowMap = settings.WorkflowParametersByCategoryName.ToDictionary(item => item.Name, item => (IWorkflowParameters)item.Value);
            return new WorkflowSelectorWorkflowContext
            {
                SelectorLabel = settings.SelectorLabel,
                SelectorWatermark = settings.SelectorWatermark,
                TitleLabel = settings.TitleLabel,
                WorkflowMap = workflowMap,
            };
        }
    }
}
