/*
 * Declares the three entity sets a disposable workspace context exposes: canvas panes, UI
 * containers and workspaces.
 */
using SolreTro.Data;
using SolreTro.Project.UI.Model;
using System;

namespace SolreTro.Project.UI.Data
{
    public interface IWorkspaceContext : IDisposable
    {
        IExtendedDbSet<CanvasPane> CanvasPanes { get; set;  }
        IExtendedDbSet<UIContainer> UIContainers { get; set;  }
        IExtendedDbSet<Workspace> Workspaces { get; set;  }
    }
}
