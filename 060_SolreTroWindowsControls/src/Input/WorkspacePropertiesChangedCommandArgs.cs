/*
 * Command argument carrying the workspace whose properties changed, set once.
 */
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Windows.Controls.Input;

public class WorkspacePropertiesChangedCommandArgs
{
    public WorkspacePropertiesChangedCommandArgs(WorkspaceViewModel workspace)
    {
        Workspace = workspace;
    }

    public WorkspaceViewModel Workspace { get; private set; }
}
