/*
 * Context contract holding project and UI container view models, without a workspace.
 */
using SolreTro.Platform.ViewModel;
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Project.Windows;

public interface IProjectCreationContext
{
    ProjectViewModel Project { get; set; }
    UIContainerViewModel UIContainer { get; set; }
}
