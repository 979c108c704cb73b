/*
 * Fills a caller's list with the models behind selected canvas cards and define-link
 * relationships, and reports through out parameters a lone selected qualified link and whether the
 * property pane should be emptied.
 */
using System.Collections;
using System.Collections.Generic;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Controls.ViewModels;

namespace Obnonor.UIModule.ViewModels
{
    /// <summary>Collects diagram selection models for one property-grid view; of the lines, only qualified relationships that require Define Link are included.</summary>
    public static class CanvasPropertyPaneSelection
    {
        public static void Collect(
            IEnumerable? canvasItems,
            IList<IKeyedObjectBase> models,
            out CanvasLinkControlViewModel? selectedQualifiedLink,
            out bool clearPropertyPane)
        {
            selectedQualifiedLink = null;
            clearPropertyPane = false;

            // With either input null, the outputs keep these defaults and nothing is added.
            if (canvasItems == null || models == null)
                return;

            var qualifiedLinkCount = 0;
            var excludedPropertyLineCount = 0;
            foreach (var item in canvasItems)
            {
                if (item is CanvasItemControlViewModel card)
                {
                    var model = card.TypedWrappedObject?.ModelObject;
                    if (model != null)
                    {
                        models.Add(model);
                        continue;
                    }
                }

                if (item is not CanvasLinkControlViewModel link)
                    continue;

                if (link.TypedWrappedObject?.ModelObject is SolreTro.DataTypes.IQualifiedRelationship qualified &&
                    qualified is IKeyedObjectBase keyed &&
                    CanvasLinkDiscovery.RequiresDefineLink(qualified))
                {
                    models.Add(keyed);
                    selectedQualifiedLink = link;
                    qualifiedLinkCount += 1;
                    continue;
                }

                // Counts each link whose model is not a keyed qualified relationship needing
                // Define Link.
                excludedPropertyLineCount += 1;
            }

            // The link is kept only when the list holds exactly one model and exactly one
            // qualified link was seen; one card plus one link gives a count of 2, so it is
            // cleared.
            if (models.Count != 1 || qualifiedLinkCount != 1)
                selectedQualifiedLink = null;

            // Clearing is requested only when the list ends empty yet at least one link was left
            // out.
            clearPropertyPane = models.Count == 0 && excludedPropertyLineCount > 0;
        }
    }
}
