/*
 * Provides the Neo4j-backed workspace context, exposing the three workspace entity sets. Both
 * constructors copy the shared persistence label exclusions into this context's configuration, so
 * an instance built through either path carries the same excluded labels.
 */
using SolreTro.Data;
using SolreTro.Data.Neo4jProvider;
using SolreTro.Platform.Data;
using SolreTro.Project.UI.Model;
using Neo4j.Driver;
using System;

namespace SolreTro.Project.UI.Data
{
    public class WorkspaceContext : Neo4jContext, IWorkspaceContext, IDisposable
    {
        public WorkspaceContext(string connectionString)
            : base(connectionString)
        {
            ApplyPersistenceExclusions();
        }

        public WorkspaceContext(IDriver driver, string connectionString)
            : base(driver, connectionString)
        {
            ApplyPersistenceExclusions();
        }

        /// <summary>
        /// Appends to whatever LabelsToExclude the base configuration already holds; it runs once
        /// per construction, after the base constructor.
        /// </summary>
        private void ApplyPersistenceExclusions()
        {
            foreach (var item in PersistenceSettings.LabelsToExclude)
            {
                Configuration.LabelsToExclude.Add(item);
            }
        }

        #region IWorkspaceContext

        public IExtendedDbSet<CanvasPane> CanvasPanes { get; set;  }
        public IExtendedDbSet<UIContainer> UIContainers { get; set;  }
        public IExtendedDbSet<Workspace> Workspaces { get; set;  }

        #endregion // IWorkspaceContext
    }
}
