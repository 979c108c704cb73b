/*
 * Command argument carrying the folder whose properties changed; the constructor sets it once.
 */
using SolreTro.Project.UI.ViewModel;

namespace SolreTro.Windows.Controls.Input
{
	public class WorkspaceFolderPropertiesChangedCommandArgs
	{
		public WorkspaceFolderPropertiesChangedCommandArgs(WorkspaceFolderViewModel workspaceFolder)
		{
			WorkspaceFolder = workspaceFolder;
		}

		public WorkspaceFolderViewModel WorkspaceFolder { get; private set; }
	}
}
