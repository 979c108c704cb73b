/*
 * Implements the project context with plain, unvalidated auto-properties, so each view model stays
 * null until set.
 */
using SolreTro.Platform.ViewModel;
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Project.Windows;

public class ProjectContext : IProjectContext
{
    public ProjectViewModel Project { get; set; }
    public UIContainerViewModel UIContainer { get; set; }
    public WorkspaceViewModel Workspace { get; set; }
}
