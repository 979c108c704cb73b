using System;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using SolreTro.Api.Dto.Workspace;
using SolreTro.DependencyInjection;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Threading;

namespace Obnonor.UIModule.ViewModels
{
    public partial class WorkspaceControlViewModel
    {
        /// <summary>
        /// Shows the panes docked in the workspace's content panel. The open workspace of the
        /// project context is used when it is the one asked for; any other is read from the
        /// UI container service and mapped to its view model.
        /// </summary>
        private async Task LoadWorkspaceAsync(Guid workspaceId)
        {
            WorkspaceViewModel workspace = projectContext.Workspace;
            if (workspace?.Id != workspaceId)
            {
                GetWorkspaceByIdResponse response = null;
                await AsyncHelper.RunAsync(() =>
                {
                    response = uiContainerService.GetWorkspaceById(new GetWorkspaceByIdRequest { WorkspaceId = workspaceId.ToString("B") });
                });

                if (response?.Workspace == null)
                {
                    DockedPanes = null;
                    return;
                }

                IMapper mapper = DependencyContainerLocator.Instance.Services.GetRequiredService<IGenericProvider<IMapper>>().Create();
                workspace = mapper.Map<WorkspaceViewModel>(response.Workspace);
            }

            DockedPanes = workspace?.ContentPanel?.Panes;
        }
    }
}
