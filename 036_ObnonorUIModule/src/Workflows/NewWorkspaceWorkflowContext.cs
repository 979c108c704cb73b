/*
 * Mutable property bag of workspace-creation values: a project id, a factory type name, a
 * workspace name and folder, the workspace and UI container view models, and an array of
 * restricted names; nothing here checks them.
 */
using System;

using SolreTro.Project.UI.ViewModel;

namespace Obnonor.UIModule.Workflows
{
    public class NewWorkspaceWorkflowContext
    {
        #region Public Properties

        public Guid ProjectId { get; set; }

        public string UIFactoryTypeName { get; set; }

        public string WorkspaceName { get; set; }

        public WorkspaceFolderViewModel WorkspaceFolder { get; set; }

        public WorkspaceViewModel Workspace { get; set; }

        public UIContainerViewModel HydratedUIContainer { get; set; }

        public string [] RestrictedNames { get; set; }

        #endregion
    }
}
