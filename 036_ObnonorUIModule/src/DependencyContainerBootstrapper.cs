/*
 * Registers this UI module's services, view models, views, property filters and workflow parameter
 * creators in a dependency container. Initialize is the single entry point. It stores the
 * container, starts two library bootstrappers, and then runs the private registration steps in a
 * fixed order. Most shared caches and utilities get a container-controlled lifetime, which gives
 * one instance per container. View models and views are registered without a lifetime manager. The
 * two filters and the two workflow creators are registered under public name constants, so callers
 * can resolve them by name.
 */
using System;
using SolreTro.DataTypes.Filters;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Controls.ViewModels;
using Obnonor.UIModule.Utilities;
using SolreTro.Documents;
using Obnonor.UIModule.Export;
using Obnonor.UIModule.ViewModels;
using Obnonor.UIModule.ViewModels.Filters;
using Obnonor.UIModule.Workflows.Creators;
using Unity.Lifetime;

namespace Obnonor.UIModule
{
    [Obsolete]
    public static class DependencyContainerBootstrapper
    {
        #region Filters
        /// <summary>
        /// These names let the two IPropertyFilter registrations exist side by side; a caller must
        /// resolve with the exact string to get a given filter.
        /// </summary>
        public const string UIEditablePropertyFilterName = "Obnonor.UIModule.UIEditablePropertyFilter";
        public const string UIPropertyPanePropertyFilterName = "Obnonor.UIModule.UIPropertyPanePropertyFilter";
        #endregion

        #region WorkflowContextCreators
        /// <summary>
        /// These are the registration names for the two IWorkflowParametersCreator implementations.
        /// </summary>
        public const string NewObjectWorkflowContextCreatorName = "Obnonor.UIModule.Workflows.Creators.NewObjectWorkflowContextCreator";
        public const string WorkflowSelectorWorkflowContextCreatorName = "Obnonor.UIModule.Workflows.Creators.WorkflowSelectorWorkflowContextCreator";
        #endregion

        /// <summary>
        /// Holds the container passed to Initialize; it stays null until Initialize runs.
        /// </summary>
        internal static IDependencyContainer DependencyContainer { get; private set; }

        public static void Initialize(IDependencyContainer dependencyContainer)
        {
            // Must be assigned before the registration steps, because InitializeViews registers
            // the document viewer through this property rather than the parameter.
            DependencyContainer = dependencyContainer;

            // The library bootstrappers run before this module's own registrations.
            SolreTro.DocumentProcessing.Bootstrapper.Initialize();
            SolreTro.Windows.Documents.DependencyContainerBootstrapper.Initialize(dependencyContainer);

            InitializeUtilities(dependencyContainer);
            InitializeViewModels(dependencyContainer);
            InitializeViews(dependencyContainer);
            InitializeFilters(dependencyContainer);
            InitializeWorkflows(dependencyContainer);
        }

        private static void InitializeUtilities(IDependencyContainer dependencyContainer)
        {
            // The caches and the catalog are registered as one shared instance per container, so
            // every consumer of a given interface gets the same object.
            dependencyContainer.RegisterType<IExportUtility, ExportUtility>(new ContainerControlledLifetimeManager());
            dependencyContainer.RegisterType<ILinkResultCache, LinkResultCache>(new ContainerControlledLifetimeManager());
            dependencyContainer.RegisterType<IWrappedViewModelCache, WrappedViewModelCache>(new ContainerControlledLifetimeManager());
            dependencyContainer.RegisterType<IChooserObjectCatalog, ChooserObjectCatalog>(new ContainerControlledLifetimeManager());
            dependencyContainer.RegisterType<ICanvasWorkspaceCache, CanvasWorkspaceCache>(new ContainerControlledLifetimeManager());
            dependencyContainer.RegisterType<SolreTro.Windows.ICustomIconContentCache, SolreTro.Windows.CustomIconContentCache>(new ContainerControlledLifetimeManager());
            // No lifetime manager is passed for the icon content provider or the chooser item
            // enricher, unlike the caches above.
            dependencyContainer.RegisterType<SolreTro.Windows.ICustomIconContentProvider, BlobCustomIconContentProvider>();
            dependencyContainer.RegisterType<IChooserItemEnricher, CustomIconChooserItemEnricher>();
        }

        private static void InitializeViewModels(IDependencyContainer dependencyContainer)
        {
            // Each view model is registered as its own concrete type, with no lifetime manager.
            dependencyContainer.RegisterType<AccordionPanelControlViewModel, AccordionPanelControlViewModel>();
            dependencyContainer.RegisterType<ObjectChooserControlViewModel, ObjectChooserControlViewModel>();
            dependencyContainer.RegisterType<PropertiesPaneControlViewModel, PropertiesPaneControlViewModel>();
            dependencyContainer.RegisterType<TabPanelControlViewModel, TabPanelControlViewModel>();
            dependencyContainer.RegisterType<TabularDataControlViewModel, TabularDataControlViewModel>();
            dependencyContainer.RegisterType<TagsControlViewModel, TagsControlViewModel>();
            dependencyContainer.RegisterType<PropertyGridViewModel, PropertyGridViewModel>();

            dependencyContainer.RegisterType<CanvasPaneControlViewModel, CanvasPaneControlViewModel>();
            dependencyContainer.RegisterType<CanvasItemControlViewModel, CanvasItemControlViewModel>();
            dependencyContainer.RegisterType<CanvasLinkControlViewModel, CanvasLinkControlViewModel>();
            dependencyContainer.RegisterType<ChooserCardControlViewModel, ChooserCardControlViewModel>();

            dependencyContainer.RegisterType<NewObjectViewModel, NewObjectViewModel>();

            dependencyContainer.RegisterType<TableViewModel, TableViewModel>();

            dependencyContainer.RegisterType<WorkspaceControlViewModel, WorkspaceControlViewModel>();
        }

        private static void InitializeViews(IDependencyContainer dependencyContainer)
        {
            // Views are registered by concrete type, so they can be resolved with their
            // dependencies injected.
            dependencyContainer.RegisterType<SolreTro.Windows.Controls.Canvas, SolreTro.Windows.Controls.Canvas>();
            dependencyContainer.RegisterType<Controls.TabbedControl, Controls.TabbedControl>();
            dependencyContainer.RegisterType<Controls.TabularDataControl, Controls.TabularDataControl>();
            dependencyContainer.RegisterType<Controls.AccordionControl, Controls.AccordionControl>();
            dependencyContainer.RegisterType<Controls.PropertyGridControl, Controls.PropertyGridControl>();
            dependencyContainer.RegisterType<Controls.ObjectChooserControl, Controls.ObjectChooserControl>();
            dependencyContainer.RegisterType<Controls.TagsControl, Controls.TagsControl>();
            dependencyContainer.RegisterType<Controls.MultiviewControl, Controls.MultiviewControl>();
            dependencyContainer.RegisterType<Dialogs.WorkflowDialog, Dialogs.WorkflowDialog>();

            dependencyContainer.RegisterType<Controls.In8ObjectTypeSelectorControl, Controls.In8ObjectTypeSelectorControl>();
            dependencyContainer.RegisterType<Controls.NewObjectControl, Controls.NewObjectControl>();
            dependencyContainer.RegisterType<Controls.FindProjectControl, Controls.FindProjectControl>();
            dependencyContainer.RegisterType<Controls.WorkflowSelectorControl, Controls.WorkflowSelectorControl>();

            dependencyContainer.RegisterType<Controls.WorkspaceControl, Controls.WorkspaceControl>();

            // The document viewer window is the only view given a container-controlled lifetime,
            // so resolving it again returns the same window instance.
            DependencyContainer.RegisterType<Dialogs.DocumentViewerWindow, Dialogs.DocumentViewerWindow>(new ContainerControlledLifetimeManager());
        }

        private static void InitializeFilters(IDependencyContainer dependencyContainer)
        {
            // Both filters share the IPropertyFilter interface and are told apart only by the
            // registration name; each is one instance per container.
            dependencyContainer.RegisterType(typeof(IPropertyFilter), typeof(UIEditablePropertyFilter), UIEditablePropertyFilterName, new ContainerControlledLifetimeManager());
            dependencyContainer.RegisterType(typeof(IPropertyFilter), typeof(UIPropertyPanePropertyFilter), UIPropertyPanePropertyFilterName, new ContainerControlledLifetimeManager());
        }

        private static void InitializeWorkflows(IDependencyContainer dependencyContainer)
        {
            // Both creators share the IWorkflowParametersCreator interface, are told apart by the
            // name constants, and are one instance per container.
            dependencyContainer.RegisterType(typeof(IWorkflowParametersCreator), typeof(NewObjectWorkflowParametersCreator), NewObjectWorkflowContextCreatorName, new ContainerControlledLifetimeManager());
            dependencyContainer.RegisterType(typeof(IWorkflowParametersCreator), typeof(WorkflowSelectorWorkflowParametersCreator), WorkflowSelectorWorkflowContextCreatorName, new ContainerControlledLifetimeManager());
        }
    }
}
