/*
 * Runs the define-link step as a two-state workflow. StartAsync stores the
 * DefineLinkWorkflowContext and builds one UI state that shows DefineLinkControl over a new
 * DefineLinkViewModel. ProcessAsync later takes the submitted state, flushes pending selections
 * and picks the view model that holds selections. In the define state, with a relationship
 * present, it applies the selected link types and ensures the Object3 side through
 * CanvasRelationshipLinker. Each call to ProcessAsync ends in a Complete state, whether or not
 * anything was applied, and nothing here saves the request manager or calls PersistChangesAsync.
 * StartAsync must run first, because ProcessAsync reads the fields it sets.
 */
using AutoMapper;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Platform.ViewModel.Workflow;
using SolreTro.Platform.Windows.Workflow;
using SolreTro.Platform.Workflow;
using SolreTro.Windows.Controls.Properties;
using SolreTro.Windows.Controls.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SolreTro.Windows.Controls.Workflows
{
    /// <summary>
    /// Hosts the Define Link UI step as a workflow state. The view type is set explicitly
    /// on the state.
    /// </summary>
    public class DefineLinkWorkflow : WorkflowInstanceBase
    {
        public const string WorkflowName = "SolreTro.Windows.Controls.DefineLink";

        private const string DefineStateName = "DefineLink";

        /// <summary>
        /// Set by StartAsync; it is null when the initialization data is not a
        /// DefineLinkWorkflowContext, which makes ProcessAsync skip with a warning.
        /// </summary>
        private DefineLinkWorkflowContext originalContext;
        private UIWorkflowStateViewModel defineState;

        public DefineLinkWorkflow(IGenericProvider<IMapper> mapperGenericProvider)
        {
        }

        public override Task<IWorkflowState> StartAsync(object initializationData)
        {
            originalContext = initializationData as DefineLinkWorkflowContext;

            // The view model is built from the context even when the context is null, and the
            // title falls back to a fixed text.
            defineState = new UIWorkflowStateViewModel
            {
                WorkflowId = Id,
                StateName = DefineStateName,
                DisplayName = originalContext?.Title ?? "Define Link",
                IsForwardVisible = true,
                IsCancelVisible = true,
                ForwardText = Resources.CreateText,
                CancelText = Resources.CancelText,
                ViewTypeName = typeof(DefineLinkControl).AssemblyQualifiedName,
                ContextData = new DefineLinkViewModel(originalContext)
            };

            CurrentState = defineState;
            return Task.FromResult<IWorkflowState>(defineState);
        }

        public override Task<IWorkflowState> ProcessAsync(IWorkflowState workflowState)
        {
            // There are two candidates: the view model placed in StartAsync, and the one carried
            // by the submitted state, read through the UI state type or the base interface. They
            // may be the same instance.
            DefineLinkViewModel liveFromState = defineState?.ContextData as DefineLinkViewModel;
            DefineLinkViewModel submittedFromState =
                (workflowState as UIWorkflowStateViewModel)?.ContextData as DefineLinkViewModel ??
                (workflowState?.ContextData as DefineLinkViewModel);

            // Flush pending selections on both view models before choosing one.
            liveFromState?.FlushSelections?.Invoke();
            // The reference check keeps a shared instance from being flushed twice.
            if (submittedFromState != null && !ReferenceEquals(submittedFromState, liveFromState))
            {
                submittedFromState.FlushSelections?.Invoke();
            }

            DefineLinkViewModel viewModelForLink = PreferViewModelWithSelections(liveFromState, submittedFromState);
            // The submitted state's name wins, and the stored define state's name is the fallback.
            string stateName = workflowState?.StateName ?? defineState?.StateName;

            CanvasPropellerDiagnostics.Information(
                "[DefineLink] ProcessAsync state={0} relationship={1} fromDefineSelections={2} fromSubmitSelections={3} selectedCount={4} flushedLive={5} sameInstance={6} managerNull={7}",
                stateName,
                originalContext?.Relationship?.Id,
                liveFromState?.SelectedTypes?.Count ?? 0,
                submittedFromState?.SelectedTypes?.Count ?? 0,
                (viewModelForLink?.SelectedTypes?.OfType<IKeyedObjectBase>().ToList() ?? new List<IKeyedObjectBase>()).Count,
                liveFromState?.FlushSelections != null,
                ReferenceEquals(liveFromState, submittedFromState),
                originalContext?.EventSourcingRequestManager == null);

            // Applying needs all three: the define state, a chosen view model and a relationship
            // on the context.
            if (stateName == DefineStateName && viewModelForLink != null && originalContext?.Relationship != null)
            {
                // OfType keeps only keyed objects and drops null entries.
                List<IKeyedObjectBase> selected = viewModelForLink.SelectedTypes?
                    .OfType<IKeyedObjectBase>()
                    .ToList() ?? new List<IKeyedObjectBase>();

                // Each item is logged by its description, or by its Id in braced GUID form when it
                // has no description.
                CanvasPropellerDiagnostics.Information(
                    "[DefineLink] ProcessAsync selected=[{0}]",
                    string.Join(", ", selected.Select(item => (item as IObjectDescription)?.DisplayDescription ?? item?.Id.ToString("B"))));

                if (selected.Count > 0)
                {
                    // Link types are applied before the Object3 side is ensured, and both calls
                    // use the context's request manager.
                    CanvasRelationshipLinker.ApplyQualifiedLinkTypes(
                        originalContext.Relationship,
                        selected,
                        originalContext.EventSourcingRequestManager);
                    CanvasRelationshipLinker.EnsureObject3Persisted(
                        originalContext.Relationship,
                        originalContext.EventSourcingRequestManager);
                    EventSourcingRequestManager manager = originalContext.EventSourcingRequestManager;
                    // Counted only for the log, to show how many Object3 relationships wait in the
                    // manager after the ensure step.
                    int pending = CountPendingObject3(manager, originalContext.Relationship?.Id);
                    CanvasPropellerDiagnostics.Information(
                        "[DefineLink] ProcessAsync after Ensure pendingObject3Edges={0} hasChanges={1} (persist deferred to completed callback — avoid UI deadlock)",
                        pending,
                        manager?.HasChanges);
                }
                else
                {
                    CanvasPropellerDiagnostics.Warning(
                        "[DefineLink] ProcessAsync SKIPPED apply/persist — selectedCount=0 (combo selections not on VM)");
                }
            }
            else
            {
                CanvasPropellerDiagnostics.Warning(
                    "[DefineLink] ProcessAsync SKIPPED — state={0} viewModelNull={1} relationshipNull={2}",
                    stateName,
                    viewModelForLink == null,
                    originalContext?.Relationship == null);
            }

            // Reached on every path, so a skipped apply still completes the workflow.
            UIWorkflowStateViewModel next = new UIWorkflowStateViewModel
            {
                WorkflowId = Id,
                StateName = "Complete",
                IsComplete = true
            };

            CurrentState = next;
            return Task.FromResult<IWorkflowState>(next);
        }

        private static int CountPendingObject3(EventSourcingRequestManager manager, Guid? relationshipId)
        {
            // With no manager or no relationship id there is nothing to count.
            if (manager == null || !relationshipId.HasValue)
            {
                return 0;
            }

            // Matches ParentId against the id in braced form, ignoring case, and counts names that
            // contain Object3 in any case. Example: for three queued items with this parent, named
            // Object3, object3Link and Object1, the count is 2.
            string parentId = relationshipId.Value.ToString("B");
            return manager.RelationshipsToCreate.Count(item =>
                item != null &&
                string.Equals(item.ParentId, parentId, StringComparison.OrdinalIgnoreCase) &&
                item.RelationshipName != null &&
                item.RelationshipName.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Prefers the view model that carries selections, the live one first.
        /// </summary>
        private static DefineLinkViewModel PreferViewModelWithSelections(
            DefineLinkViewModel liveDefine,
            DefineLinkViewModel submitMapped)
        {
            // Example: if the live view model has 0 selections and the submitted one has 2, the
            // submitted one is returned; with 0 on both, the live one is returned unless it is
            // null.
            int liveCount = liveDefine?.SelectedTypes?.Count ?? 0;
            int submitCount = submitMapped?.SelectedTypes?.Count ?? 0;

            if (liveCount > 0)
            {
                return liveDefine;
            }

            if (submitCount > 0)
            {
                return submitMapped;
            }

            return liveDefine ?? submitMapped;
        }
    }
}
