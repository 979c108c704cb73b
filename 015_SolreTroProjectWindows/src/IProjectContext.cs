/*
 * Groups project, UI container and workspace view models into one settable context contract.
 */
using SolreTro.Platform.ViewModel;
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Project.Windows;

public interface IProjectContext
{
    ProjectViewModel Project { get; set; }
    UIContainerViewModel UIContainer { get; set; }
    WorkspaceViewModel Workspace { get; set; }
}
