/*
 * Tracks the active workspace and reloads its docked panes when it changes. InitializeAsync calls
 * the base, subscribes to workspace-change events, reads the current workspace id from the project
 * context and loads that workspace if there is one. The handler reloads only for a non-null id
 * that differs from the stored one, storing the new id and clearing DockedPanes before
 * LoadWorkspaceAsync runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Obnonor.UIModule.Input;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Messaging;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Project.Windows;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>
    /// Workspace control view model.
    /// </summary>
    public partial class WorkspaceControlViewModel : WrappedUIViewModel
    {
        /// <summary>
        /// Event aggregator.
        /// </summary>
        private readonly IEventAggregator eventAggregator;
        
        /// <summary>
        /// UI container service.
        /// </summary>
        private readonly IUIContainerService uiContainerService;
        
        /// <summary>
        /// Project context.
        /// </summary>
        private readonly IProjectContext projectContext;

        /// <summary>
        /// Docked panes collection.
        /// </summary>
        private ICollection<DockablePaneBaseViewModel> dockedPanes;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceControlViewModel"/> class.
        /// </summary>
        public WorkspaceControlViewModel(IEventAggregator eventAggregator,
                                         IUIContainerService uiContainerService,
                                         IProjectContext projectContext)
        {
            // All three dependencies are required, and the constructor throws on null.
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
            this.uiContainerService = uiContainerService ?? throw new ArgumentNullException(nameof(uiContainerService));
            this.projectContext = projectContext ?? throw new ArgumentNullException(nameof(projectContext));
        }

        public ICollection<DockablePaneBaseViewModel> DockedPanes
        {
            get => dockedPanes;
            // The setter is private, so only this class replaces the collection, and each
            // replacement goes through ChangeProperty.
            private set => ChangeProperty(ref dockedPanes,
                                          value);
        }

        /// <summary>
        /// Null means no workspace has been seen yet. It is compared against incoming change
        /// events.
        /// </summary>
        protected Guid? WorkspaceId { get; set; }

        public override async Task InitializeAsync()
        {
            // Call base.
            await base.InitializeAsync();

            // Subscribe to changes.
            eventAggregator.Subscribe("SolreTro.Windows.WorkspaceChanged",
                                      WorkspacedChangedHandler);

            // Initialize current ids.
            WorkspaceId = projectContext.Workspace?.Id;

            // Load initial pane collection.
            if (WorkspaceId != null)
            {
                // With no current workspace, nothing loads until a change event arrives.
                await LoadWorkspaceAsync(WorkspaceId.GetValueOrDefault());
            }
        }

        /// <summary>
        /// As an async void handler, it returns to the event aggregator at its first await, so the
        /// caller does not wait for the load.
        /// </summary>
        private async void WorkspacedChangedHandler(EventData eventData)
        {
            if (eventData?.EventArguments is WorkspaceChangedEventArgs workspaceEvent)
            {
                // A stored null compares as the default Guid, so the first non-default id always
                // triggers a load, and an event repeating the stored id is ignored.
                if (workspaceEvent.WorkspaceId != null && workspaceEvent.WorkspaceId != WorkspaceId.GetValueOrDefault())
                {
                    // The new id is stored before the load awaits, so a repeat event that arrives
                    // during the load is ignored.
                    WorkspaceId = workspaceEvent.WorkspaceId;

                    // The old panes are cleared before the new ones load, so the previous
                    // workspace's panes are not shown while loading.
                    DockedPanes = null;

                    await LoadWorkspaceAsync(workspaceEvent.WorkspaceId.GetValueOrDefault());
                }
            }
        }
    }
}
