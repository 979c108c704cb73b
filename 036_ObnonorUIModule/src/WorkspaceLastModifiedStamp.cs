/*
 * Marks the current workspace as modified: it finds the project context through the global
 * dependency container, stamps the workspace with the current time and queues it as an updated
 * model on the given request manager.
 */
using System;
using SolreTro.Api.Sdk;
using SolreTro.DependencyInjection;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Project.Windows;
using Microsoft.Extensions.DependencyInjection;

namespace Obnonor.UIModule
{
    internal static class WorkspaceLastModifiedStamp
    {
        public static void Apply(EventSourcingRequestManager eventSourcingRequestManager)
        {
            if (eventSourcingRequestManager == null)
            {
                return;
            }

            // Any missing link in this chain yields null, and the method then returns without
            // doing anything.
            IProjectContext? projectContext = DependencyContainerLocator.Instance?.Services?.GetService<IProjectContext>();
            WorkspaceViewModel? workspaceViewModel = projectContext?.Workspace;

            if (workspaceViewModel == null)
            {
                return;
            }

            // The date is set before the hand-off, so the model passed to the manager already
            // carries it; DateTimeOffset.Now keeps the local offset.
            workspaceViewModel.LastModifiedDate = DateTimeOffset.Now;
            eventSourcingRequestManager.AddUpdateModel(workspaceViewModel);
        }
    }
}
