/*
 * Turns canvas edits into change requests and sends them to the project service. Each call builds
 * a new EventSourcingRequestManager from the mapper provider, queues create or update entries, and
 * passes the result of CreateRequestAndClear to a single SubmitChanges call. OnAdd queues each
 * added item's own model, its link to the parent canvas and its link to its model object, plus
 * extra entries for link items. OnMoved queues only an update of the moved item. Anchor view
 * models are skipped on both paths, and calls share no state beyond the two injected services.
 */
using AutoMapper;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels.Canvas
{
    using System;
    using System.Collections.Generic;
    using SolreTro.Api.Sdk;
    using SolreTro.Project.UI.ViewModel;

    /// <summary>
    /// Represents a canvas manager.
    /// </summary>
    public class CanvasChangeManager : ICanvasChangeManager
    {
        private readonly IProjectService projectService;
        private readonly IGenericProvider<IMapper> mapperGenericProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="CanvasChangeManager"/> class.
        /// </summary>
        /// <param name="projectService">The project service.</param>
        /// <param name="mapperGenericProvider">The mapper generic provider.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown when one or more arguments are null.
        /// </exception>
        public CanvasChangeManager(IProjectService projectService,
                                   IGenericProvider<IMapper> mapperGenericProvider)
        {
            // Both dependencies are checked once here, so the methods below use them without null
            // checks.
            this.projectService = projectService ?? throw new ArgumentNullException(nameof(projectService));
            this.mapperGenericProvider =
                mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
        }

        /// <summary>
        /// Called when [add].
        /// </summary>
        /// <param name="addedItems">The added items.</param>
        public void OnAdd(IEnumerable<CanvasItemControlViewModelBase> addedItems)
        {
            // A fresh manager per call keeps entries from one batch out of the next.
            var manager = new EventSourcingRequestManager(mapperGenericProvider);

            // A null addedItems throws when enumerated. An empty sequence still reaches
            // SubmitChanges with whatever the manager builds from no entries.
            foreach (var addedItem in addedItems)
            {
                // Can not modify anchors.
                if (addedItem is CanvasAnchorControlViewModel)
                {
                    continue;
                }

                var canvasItem = addedItem.TypedWrappedObject;

                // The item is created first, then tied to its parent canvas under the Items
                // property name and to its model object under the ModelObject property name.
                manager.AddCreateModel(canvasItem);
                manager.AddCreateRelationship(ObjectRelationship.FromProperty(canvasItem.ParentCanvas,
                                                                              canvasItem,
                                                                              nameof(CanvasPaneViewModel.Items)));
                manager.AddCreateRelationship(ObjectRelationship.FromProperty(canvasItem,
                                                                              canvasItem.ModelObject,
                                                                              nameof(canvasItem.ModelObject)));

                if (canvasItem is CanvasLinkViewModel canvasLink)
                {
                    // For a link, the model object is used as an IRelationship: it is created
                    // itself and tied to both of its ends, Object1 and Object2.
                    var modelObject = canvasLink.ModelObject as IRelationship;

                    manager.AddCreateModel(modelObject);

                    manager.AddCreateRelationship(ObjectRelationship.FromProperty(modelObject,
                                                                                  modelObject.Object1,
                                                                                  nameof(modelObject.Object1)));
                    manager.AddCreateRelationship(ObjectRelationship.FromProperty(modelObject,
                                                                                  modelObject.Object2,
                                                                                  nameof(modelObject.Object2)));
                }

                // This is a separate check, not an else branch, so an item that matches both types
                // gets both sets of entries.
                if (canvasItem is CanvasLinkToLinkViewModel canvasLinkToLink)
                {
                    manager.AddCreateRelationship(ObjectRelationship.FromProperty(canvasLinkToLink,
                                                                                  canvasLinkToLink.QualifiedObject,
                                                                                  nameof(canvasLinkToLink
                                                                                     .QualifiedObject)));
                }
            }

            // Every entry from the whole batch goes in one submission, not one submission per
            // item.
            projectService.SubmitChanges(manager.CreateRequestAndClear());
        }

        /// <summary>
        /// Called when [move].
        /// </summary>
        /// <param name="movedItem">The moved item.</param>
        public void OnMoved(CanvasItemControlViewModelBase movedItem)
        {
            // Can not modify anchors.
            if (movedItem is CanvasAnchorControlViewModel)
            {
                return;
            }

            // A move sends only an update of the canvas item itself. Its relationships are left as
            // they are.
            var manager = new EventSourcingRequestManager(mapperGenericProvider);

            var canvasItem = movedItem.TypedWrappedObject;

            manager.AddUpdateModel(canvasItem);

            projectService.SubmitChanges(manager.CreateRequestAndClear());
        }
    }
}
