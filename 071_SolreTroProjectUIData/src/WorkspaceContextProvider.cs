/*
 * Adapts a generic factory into the context provider the query strategies use; callers own and
 * must dispose each returned context.
 */
using SolreTro.DependencyInjection;
using SolreTro.Data;
using System;

namespace SolreTro.Project.UI.Data
{
    public class WorkspaceContextProvider : IContextProvider<IWorkspaceContext>
    {
        private readonly IGenericProvider<IWorkspaceContext> workspaceContextProvider;

        public WorkspaceContextProvider(IGenericProvider<IWorkspaceContext> workspaceContextProvider)
        {
            this.workspaceContextProvider = workspaceContextProvider ?? throw new ArgumentNullException(nameof(workspaceContextProvider));
        }

        public IWorkspaceContext ProvideReadAndWrite()
        {
            return this.workspaceContextProvider.Create();
        }

        /// <summary>
        /// Read-only and read-write requests take the same path, so nothing here restricts a
        /// read-only context.
        /// </summary>
        public IWorkspaceContext ProvideReadonly()
        {
            return this.workspaceContextProvider.Create();
        }
    }
}
