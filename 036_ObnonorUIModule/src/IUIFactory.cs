/*
 * Contract for creating project, container, workspace and tab pane view models, resolving links
 * between canvas items or keyed objects, adding inverse links, deleting items and registering
 * resources. Members that resolve links between two items, add an inverse link or delete take an
 * EventSourcingRequestManager from the caller. The single-source link lookups and the text helpers
 * take none.
 */
using SolreTro.Annotations.Enums;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.UI;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Obnonor.UIModule
{
    /// <summary>Builds UI-module views and view models; the seam through which the platform core stays decoupled from this module.</summary>
    public interface IUIFactory : ICanvasLinkManager
    {
        string NewProjectWorkflowName { get; }

        ProjectViewModel CreateProject(IConfigurationPackage configurationPackage);

        UIContainerViewModel CreateDefaultUIContainer();

        /// <summary>
        /// Overload without placement; the next one also takes a dock side and an order value.
        /// </summary>
        WorkspaceViewModel CreateWorkspace(UIContainerViewModel uIContainer, string workspaceTitle);

        WorkspaceViewModel CreateWorkspace(UIContainerViewModel uIContainer, string workspaceTitle, Dock dock, int order);

        DockablePaneBaseViewModel CreateNewTabPane(UIModule.ViewModels.TabPanelControlViewModel tabPanelViewModel);

        /// <summary>
        /// Returns one relationship for the pair, whereas ResolveAllLinks returns every one as a
        /// list.
        /// </summary>
        IRelationship ResolveLink(CanvasItemControlViewModelBase sourceItem, CanvasItemControlViewModelBase targetItem, EventSourcingRequestManager eventSourcingRequestManager);

        IList<IRelationship> ResolveAllLinks(CanvasItemControlViewModelBase sourceItem, CanvasItemControlViewModelBase targetItem, EventSourcingRequestManager eventSourcingRequestManager);

        /// <summary>
        /// Single-source overloads take neither a target nor a request manager.
        /// </summary>
        IList<IRelationship> ResolveAllLinks(CanvasItemControlViewModelBase sourceItem);

        IList<IRelationship> ResolveAllLinks(IKeyedObjectBase sourceItem);
        /// <summary>
        /// Adds the inverse link to link.
        /// </summary>
        void AddInverseLinkToLink(IQualifiedRelationship link, IKeyedObjectBase associatedItem, EventSourcingRequestManager eventSourcingRequestManager);

        string GetCreateLinkText(CanvasItemControlViewModelBase item);

        string GetCreateLinkText(IKeyedObjectBase sourceItem, CanvasItemControlViewModelBase targetItem);

        IEnumerable<Type> GetCategoryTypes(string categoryName);

        /// <summary>
        /// Soft delete accepts a canvas item or a keyed object; hard delete takes only a keyed
        /// object.
        /// </summary>
        void SoftDelete(CanvasItemControlViewModelBase item, EventSourcingRequestManager eventSourcingRequestManager);

        void SoftDelete(IKeyedObjectBase item, EventSourcingRequestManager eventSourcingRequestManager);

        void HardDelete(IKeyedObjectBase item, EventSourcingRequestManager eventSourcingRequestManager);

        void RegisterResources(ResourceDictionary resourceDictionary);
    }
}
