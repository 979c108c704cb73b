/*
 * Immutable record of a folder move: the moved folder and its previous and new parent folders.
 */
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Windows.Controls.Input
{
	public class WorkspaceFolderMovedCommandArgs
	{
		public WorkspaceFolderMovedCommandArgs(WorkspaceFolderViewModel workspaceFolder, WorkspaceFolderViewModel oldParentWorkspaceFolder, WorkspaceFolderViewModel newParentWorkspaceFolder)
		{
			// Values are stored as given, without null checks; the private setters keep them fixed
			// afterwards.
			WorkspaceFolder = workspaceFolder;
			OldParentWorkspaceFolder = oldParentWorkspaceFolder;
			NewParentWorkspaceFolder = newParentWorkspaceFolder;
		}
		public WorkspaceFolderViewModel WorkspaceFolder { get; private set; }
		public WorkspaceFolderViewModel OldParentWorkspaceFolder { get; private set; }
		public WorkspaceFolderViewModel NewParentWorkspaceFolder { get; private set; }
	}
}
