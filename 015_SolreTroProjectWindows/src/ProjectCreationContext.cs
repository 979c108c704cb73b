/*
 * Implements the creation context with two unvalidated auto-properties that remain null until
 * assigned.
 */
using SolreTro.Platform.ViewModel;
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Project.Windows;

public class ProjectCreationContext : IProjectCreationContext
{
    public ProjectViewModel Project { get; set; }
    public UIContainerViewModel UIContainer { get; set; }
}
