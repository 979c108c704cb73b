/*
 * Drives one named workflow through an IWorkflowProcessor and exposes the current state as a
 * WorkflowStateViewModel. InitializeAsync starts the workflow and then submits automatically until
 * a state needs input, is aborted or is complete. SubmitStateAsync and AbortAsync each advance
 * from CurrentState. Start and submit use processor results that are already view models directly
 * and map the others with a mapper created per call, while abort always maps.
 * CompletedSuccessfully and Aborted report terminal states.
 */
using AutoMapper;
using Obnonor.UIModule.Properties;
using SolreTro.DependencyInjection;
using SolreTro.Platform.ViewModel.Workflow;
using SolreTro.Platform.Workflow;
using System;
using System.Threading.Tasks;

namespace Obnonor.UIModule.ViewModels
{
    public class WorkflowViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
    {
        /// <summary>
        /// This is set only by the four-argument constructor and may be null. It is passed to the
        /// processor when the workflow starts.
        /// </summary>
        private readonly object initialContext;
        private readonly string workflowName;
        private readonly IWorkflowProcessor workflowProcessor;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;

        private WorkflowStateViewModel currentState;

        public WorkflowViewModel(string workflowName,
                                 IWorkflowProcessor workflowProcessor,
                                 IGenericProvider<IMapper> mapperGenericProvider)
        {
            this.workflowName = workflowName ?? throw new ArgumentNullException(nameof(workflowName));
            this.workflowProcessor = workflowProcessor ?? throw new ArgumentNullException(nameof(workflowProcessor));
            this.mapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
        }

        public WorkflowViewModel(string workflowName,
                                 IWorkflowProcessor workflowProcessor,
                                 IGenericProvider<IMapper> mapperGenericProvider,
                                 object initialContext)
            : this(workflowName,
                   workflowProcessor,
                   mapperGenericProvider)
        {
            this.initialContext = initialContext;
        }

        public event EventHandler Aborted;
        public event EventHandler CompletedSuccessfully;

        public WorkflowStateViewModel CurrentState
        {
            get => currentState;
            protected set => ChangeProperty(ref currentState,
                                            value);
        }

        public object InitialContext => initialContext;

        public override async Task InitializeAsync()
        {
            var nextWorkflowState = await workflowProcessor.StartAsync(workflowName,
                                                                       initialContext);

            if (nextWorkflowState is WorkflowStateViewModel converted)
            {
                CurrentState = converted;
            }
            else
            {
                var mapper = mapperGenericProvider.Create();
                var mappedState = mapper.Map<WorkflowStateViewModel>(nextWorkflowState);
                // Only the start path rejects a null mapping result. After a submit or an abort, a
                // null result is stored as CurrentState.
                CurrentState = mappedState ??
                               throw new InvalidOperationException(UIModuleResources.InvalidUIWorkflowSpecified);
            }

            // Non-interactive steps are submitted automatically, so the first state the user sees
            // needs input or is final. A submit raises completion itself, so it is raised here only
            // for a start state that is already complete.
            var startedComplete = CurrentState is { IsComplete: true };
            // Example: the start state is A (non-interactive), the next is B (non-interactive),
            // then C (interactive). Two submits run and the loop stops at C with no event. If B
            // were complete instead, SubmitStateAsync would raise CompletedSuccessfully once and
            // startedComplete would stay false.
            await ProcessUntilActionableStateAsync();
            if (startedComplete)
            {
                RaiseIfCompleted();
            }
            // The base initialization runs only after the workflow has reached a state the user
            // can act on.
            await base.InitializeAsync();
        }

        public async Task<WorkflowStateViewModel> SubmitStateAsync()
        {
            var nextWorkflowState = await workflowProcessor.SubmitAsync(CurrentState);

            if (nextWorkflowState is WorkflowStateViewModel converted)
            {
                CurrentState = converted;
            }
            else
            {
                var mapper = mapperGenericProvider.Create();
                CurrentState = mapper.Map<WorkflowStateViewModel>(nextWorkflowState);
            }

            // Every submit, including the automatic ones, raises completion when it reaches a
            // complete state.
            RaiseIfCompleted();

            return CurrentState;
        }

        public async Task<WorkflowStateViewModel> AbortAsync()
        {
            // Unlike start and submit, the abort result is always mapped, even if it is already a
            // WorkflowStateViewModel.
            var nextWorkflowState = await workflowProcessor.AbortAsync(CurrentState);
            var mapper = mapperGenericProvider.Create();
            CurrentState = mapper.Map<WorkflowStateViewModel>(nextWorkflowState);

            // Aborted is checked first, so a state that is both aborted and complete raises only
            // Aborted.
            if (CurrentState is { IsAborted: true })
            {
                Aborted?.Invoke(this,
                                EventArgs.Empty);
            }
            else if (CurrentState is { IsComplete: true })
            {
                CompletedSuccessfully?.Invoke(this,
                                              EventArgs.Empty);
            }

            return CurrentState;
        }

        private async Task ProcessUntilActionableStateAsync()
        {
            // The property pattern fails for null, so a null state also ends the loop. There is no
            // iteration cap: it runs until the processor returns an interactive, aborted, complete
            // or null state.
            while (CurrentState is { IsInteractive: false, IsAborted: false, IsComplete: false })
            {
                await SubmitStateAsync();
            }
        }

        private void RaiseIfCompleted()
        {
            if (CurrentState is { IsComplete: true })
            {
                CompletedSuccessfully?.Invoke(this,
                                              EventArgs.Empty);
            }
        }
    }
}
