/*
 * Command argument for moving a workspace between folders: the workspace plus its old and new
 * parent folders.
 */
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Windows.Controls.Input;

public class WorkspaceMovedCommandArgs
{
    public WorkspaceMovedCommandArgs(WorkspaceViewModel workspace, WorkspaceFolderViewModel oldParentWorkspaceFolder, WorkspaceFolderViewModel newParentWorkspaceFolder)
    {
        // Values are stored unchecked; the private setters keep them fixed after construction.
        Workspace = workspace;
        OldParentWorkspaceFolderViewModel = oldParentWorkspaceFolder;
        NewParentWorkspaceFolderViewModel = newParentWorkspaceFolder;
    }

    public WorkspaceViewModel Workspace { get; private set; }

    public WorkspaceFolderViewModel OldParentWorkspaceFolderViewModel { get; private set; }

    public WorkspaceFolderViewModel NewParentWorkspaceFolderViewModel { get; private set; }
}
