/*
 * Shows or hides the links around a clicked card or link on a diagram canvas, working through an
 * ICanvasVisibilityHost that owns the view models, loading, link creation, overlap handling and
 * submission. Each toggle first gathers every link touching the source item. If any of those links
 * is shown, the toggle collapses them and cascades the hiding to other-end cards and to lines
 * attached to the hidden links. If none is shown, it expands instead, loading relationships for a
 * card or the qualified relationship's Object3 items for a link, then creating or restoring cards
 * and links. All flag changes go through SetVisible, and each toggle ends with one awaited host
 * submit after the change pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Coordinates first-level card link visibility between CanvasItemControl and CanvasLinkControl.
    /// </summary>
    public class CanvasVisibilityService : ICanvasVisibilityService
    {
        #region Constants

        /// <summary>
        /// Z-index for model relationship links (parent/child lines).
        /// </summary>
        public const int RelationshipLinkZIndex = -90;

        /// <summary>
        /// Z-index for link-to-link associations and association lines.
        /// </summary>
        public const int LinkToLinkZIndex = -100;

        #endregion

        #region Public Methods

        /// <summary>
        /// Handles click on a card to toggle its first-level link visibility.
        /// </summary>
        public async Task ToggleFirstLevelLinkVisibilityAsync(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModel sourceItem,
            Selector? selector)
        {
            // Both arguments are checked before any host call, so a null input throws without
            // changing canvas state.
            if (host == null)
            {
                throw new ArgumentNullException(nameof(host));
            }

            if (sourceItem == null)
            {
                throw new ArgumentNullException(nameof(sourceItem));
            }

            // The gathered list joins the host's direct lookup with a scan of all links that
            // report ConnectsTo the card, so links found only by the scan also count toward the
            // decision.
            IList<CanvasLinkControlViewModel> existingLinkViewModels = GetLinksForSource(host, sourceItem);

            // The click's meaning comes from current state: one shown link is enough to collapse,
            // and only a card with no shown links expands. For example, with three links of which
            // one is shown, this click hides that one and the next click expands.
            bool collapseFirstLevel = ShouldCollapseFirstLevel(sourceItem, existingLinkViewModels);
            // The decision is logged before acting, so the log records the link states that
            // produced it.
            LogToggleDecision("card", sourceItem, existingLinkViewModels, collapseFirstLevel, selector);

            if (collapseFirstLevel)
            {
                // Only links that are currently shown are hidden; links whose flag is set but
                // whose view is collapsed are left to the cascade inside the collapse.
                CollapseVisibleLinks(host, sourceItem, existingLinkViewModels);
            }
            else
            {
                await ExpandFromCardAsync(host, sourceItem, selector);
            }

            // Submit is awaited once, after whichever branch ran, so it follows every visibility
            // change made for this click.
            await host.SubmitChangesAsync();
            CanvasPropellerDiagnostics.Information(
                "Toggle card {0}: submit completed.",
                sourceItem.TypedWrappedObject?.ModelObject?.Id);
        }

        /// <summary>
        /// Handles click on a link to toggle associated links (link-to-link relationships).
        /// </summary>
        public async Task ToggleFirstLevelLinkVisibilityAsync(
            ICanvasVisibilityHost host,
            CanvasLinkControlViewModel sourceItem,
            Selector? selector)
        {
            if (host == null)
            {
                throw new ArgumentNullException(nameof(host));
            }

            if (sourceItem == null)
            {
                throw new ArgumentNullException(nameof(sourceItem));
            }

            // For a link source the gathered list also includes links attached to its
            // CenterAnchor, which is where association lines connect.
            IList<CanvasLinkControlViewModel> existingLinkViewModels = GetLinksForSource(host, sourceItem);

            bool collapseFirstLevel = ShouldCollapseFirstLevel(sourceItem, existingLinkViewModels);
            LogToggleDecision("line", sourceItem, existingLinkViewModels, collapseFirstLevel, selector);

            if (collapseFirstLevel)
            {
                // Collapsing a link hides its shown associations and, where they have no other
                // visible links, the cards at their far ends.
                CollapseVisibleLinks(host, sourceItem, existingLinkViewModels);
            }
            else
            {
                // Expanding a link works from the qualified relationship's Object3 items rather
                // than from loaded relationships.
                await ExpandFromLinkAsync(host, sourceItem, selector);
            }

            // The association indicator on the clicked link is refreshed after the links around it
            // have been shown or hidden, and before the submit.
            sourceItem.RefreshHasAssociations();
            await host.SubmitChangesAsync();
            CanvasPropellerDiagnostics.Information(
                "Toggle line {0}: submit completed.",
                sourceItem.TypedWrappedObject?.ModelObject?.Id);
        }

        /// <summary>
        /// Hides links that do not have two visible card endpoints, together with association lines
        /// attached to hidden links.
        /// </summary>
        public void HideAssociationLinesOnHiddenParents(ICanvasVisibilityHost host)
        {
            if (host == null)
            {
                throw new ArgumentNullException(nameof(host));
            }

            // The sweep covers only non-association links, and ToList takes a snapshot so
            // SetVisible can change visibility during the loop. Association lines are reached
            // through HideAttachedAssociationLines of their parent link.
            foreach (CanvasLinkControlViewModel allLink in host.GetAllCanvasLinks()
                                                             .Where(item => item != null && !item.IsAssociationLine)
                                                             .ToList())
            {
                // Both ends must be cards that are shown, so a non-association link with a link
                // endpoint also fails this test and is hidden.
                if (!HasTwoVisibleCardEndpoints(allLink))
                {
                    CanvasPropellerDiagnostics.Information(
                        "Hide orphaned link {0}: Object1 visible={1}, Object2 visible={2}.",
                        allLink.TypedWrappedObject?.ModelObject?.Id,
                        (allLink.Object1 as CanvasItemControlViewModel)?.IsVisible == true,
                        (allLink.Object2 as CanvasItemControlViewModel)?.IsVisible == true);
                    // Hiding the link through SetVisible already cascades to its association
                    // lines, and the explicit call after it repeats that pass for this link.
                    SetVisible(host, allLink, false);
                    HideAttachedAssociationLines(host, allLink);
                    continue;
                }

                // A link whose two cards are shown, but which is not shown itself (flag off or
                // view collapsed), keeps its state while its association lines are still hidden.
                if (!IsShownOnCanvas(allLink))
                {
                    HideAttachedAssociationLines(host, allLink);
                }
            }
        }

        /// <summary>
        /// Returns true when both endpoints are visible card items.
        /// </summary>
        public static bool HasTwoVisibleCardEndpoints(CanvasLinkControlViewModel? link)
        {
            // Pattern matching fails for a null link or for any end that is not a card. For
            // example, when card1 is shown but card2 has IsVisible false, the result is false.
            return link?.Object1 is CanvasItemControlViewModel card1
                && link.Object2 is CanvasItemControlViewModel card2
                && IsShownOnCanvas(card1)
                && IsShownOnCanvas(card2);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Collects all links that start from or connect to the selected item.
        /// </summary>
        internal static IList<CanvasLinkControlViewModel> GetLinksForSource(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModelBase sourceItem)
        {
            // Starts with the host's direct links for the item, with null entries dropped.
            var links = host.GetCanvasLinks(sourceItem)
                            .Where(item => item != null)
                            .ToList();

            // Parent lines attach to link centers, not only the usual source object.
            if (sourceItem is CanvasLinkControlViewModel sourceLinkViewModel
                && sourceLinkViewModel.CenterAnchor != null)
            {
                // Links on the center anchor are added only if not already present, so a link
                // found both ways appears once.
                foreach (CanvasLinkControlViewModel centerLink in host.GetCanvasLinks(sourceLinkViewModel.CenterAnchor))
                {
                    if (centerLink != null && !links.Contains(centerLink))
                    {
                        links.Add(centerLink);
                    }
                }
            }

            // A null result from GetAllCanvasLinks is treated as empty. Each candidate costs a
            // linear Contains check, so the work grows with the total link count times the
            // gathered count.
            foreach (CanvasLinkControlViewModel linkViewModel in host.GetAllCanvasLinks() ?? Array.Empty<CanvasLinkControlViewModel>())
            {
                if (linkViewModel == null
                    || !linkViewModel.ConnectsTo(sourceItem)
                    || links.Contains(linkViewModel))
                {
                    continue;
                }

                links.Add(linkViewModel);
            }

            return links;
        }

        /// <summary>
        /// Determines whether any link for the source is currently shown on the diagram.
        /// </summary>
        internal static bool ShouldCollapseFirstLevel(
            CanvasItemControlViewModelBase sourceItem,
            IEnumerable<CanvasLinkControlViewModel> existingLinkViewModels)
        {
            // Any returns false for an empty list, so an item with no links always takes the
            // expand path.
            return existingLinkViewModels.Any(link => IsFirstLevelShown(sourceItem, link));
        }

        /// <summary>
        /// Returns true when the item is drawn on the canvas (hide flag and wired view).
        /// </summary>
        internal static bool IsShownOnCanvas(CanvasItemControlViewModelBase? item)
        {
            // The IsVisible flag is required first; an item whose flag is off is never counted as
            // shown, whatever its view says.
            if (item == null || !item.IsVisible)
            {
                return false;
            }

            // Cards, and links without a wired view, count as shown on the flag alone.
            if (item is not CanvasLinkControlViewModel link || link.View == null)
            {
                return true;
            }

            // A link with a view also needs WPF's IsVisible (false when an ancestor is hidden or
            // the element is not rendered) and its own Visibility to be Visible.
            return link.View.IsVisible && link.View.Visibility == Visibility.Visible;
        }

        /// <summary>
        /// Returns true when a first-level link is shown on the canvas.
        /// </summary>
        internal static bool IsFirstLevelShown(
            CanvasItemControlViewModelBase sourceItem,
            CanvasLinkControlViewModel link)
        {
            // Shown state is judged on the link itself, so a link whose flag is set but whose view
            // is collapsed counts as not shown.
            return IsShownOnCanvas(link);
        }

        /// <summary>
        /// Logs one summary line and then one line per link. The flag-visible count and the shown
        /// count are logged side by side, so links whose flag and view disagree stand out.
        /// </summary>
        private static void LogToggleDecision(
            string kind,
            CanvasItemControlViewModelBase sourceItem,
            IList<CanvasLinkControlViewModel> existingLinkViewModels,
            bool collapse,
            Selector? selector)
        {
            CanvasPropellerDiagnostics.Information(
                "Toggle {0} {1}: {2} link(s), {3} flag-visible, {4} shown, action={5}, selector={6}",
                kind,
                sourceItem.TypedWrappedObject?.ModelObject?.Id,
                existingLinkViewModels.Count,
                existingLinkViewModels.Count(item => item.IsVisible),
                existingLinkViewModels.Count(item => IsFirstLevelShown(sourceItem, item)),
                collapse ? "collapse" : "expand",
                selector == null ? "null" : selector.GetType().Name);

            foreach (CanvasLinkControlViewModel link in existingLinkViewModels)
            {
                // The other end is resolved relative to the source, through the center anchor when
                // the source is a link.
                CanvasItemControlViewModelBase? otherEnd = GetOtherEnd(sourceItem, link);
                CanvasPropellerDiagnostics.Information(
                    "  link {0}: flag={1} viewVisible={2} otherEnd={3} otherEndVisible={4} shown={5}",
                    link.TypedWrappedObject?.ModelObject?.Id,
                    link.IsVisible,
                    link.View == null ? "no-view" : link.View.IsVisible.ToString(),
                    otherEnd?.TypedWrappedObject?.ModelObject?.Id,
                    otherEnd?.IsVisible,
                    IsFirstLevelShown(sourceItem, link));
            }
        }

        /// <summary>
        /// For each shown link: hides it, then hides the card at its other end if no visible link
        /// remains there, then hides visible links attached to the hidden link itself.
        /// </summary>
        private void CollapseVisibleLinks(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModelBase sourceItem,
            IEnumerable<CanvasLinkControlViewModel> existingLinkViewModels)
        {
            // The Where filter is evaluated lazily over the list, so a later link that was hidden
            // as a secondary link earlier in this loop no longer passes it and is skipped.
            foreach (CanvasLinkControlViewModel? existingLinkViewModel in existingLinkViewModels.Where(item => IsFirstLevelShown(sourceItem, item)))
            {
                CanvasPropellerDiagnostics.Information(
                    "Collapse {0}: hide link {1}",
                    sourceItem.TypedWrappedObject?.ModelObject?.Id,
                    existingLinkViewModel.TypedWrappedObject?.ModelObject?.Id);
                // The link is hidden first, so the HasVisibleCanvasLinks check below no longer
                // counts it for the other end.
                SetVisible(host, existingLinkViewModel, false);

                // Only card ends can be hidden here; when the other end is a link or anchor, it is
                // left unchanged.
                if (GetOtherEnd(sourceItem, existingLinkViewModel) is CanvasItemControlViewModel otherEndCardViewModel)
                {
                    // For example, if card B is linked to A and to C, collapsing A hides A–B, but
                    // B stays visible because B–C is still flagged visible.
                    if (!HasVisibleCanvasLinks(host, otherEndCardViewModel))
                    {
                        CanvasPropellerDiagnostics.Information(
                            "Collapse {0}: hide card {1}",
                            sourceItem.TypedWrappedObject?.ModelObject?.Id,
                            otherEndCardViewModel.TypedWrappedObject?.ModelObject?.Id);
                        SetVisible(host, otherEndCardViewModel, false);
                    }
                    else
                    {
                        CanvasPropellerDiagnostics.Information(
                            "Collapse {0}: leave card {1} visible (other shown links remain)",
                            sourceItem.TypedWrappedObject?.ModelObject?.Id,
                            otherEndCardViewModel.TypedWrappedObject?.ModelObject?.Id);
                    }
                }

                // The secondary links are those attached to the just-hidden link, including those
                // on its center anchor. They are filtered by the IsVisible flag, so flag-set links
                // with collapsed views are hidden too.
                foreach (CanvasLinkControlViewModel secondaryLink in GetLinksForSource(host, existingLinkViewModel)
                    .Where(item => item.IsVisible))
                {
                    CanvasPropellerDiagnostics.Information(
                        "Collapse {0}: hide secondary link {1}",
                        sourceItem.TypedWrappedObject?.ModelObject?.Id,
                        secondaryLink.TypedWrappedObject?.ModelObject?.Id);
                    SetVisible(host, secondaryLink, false);
                }
            }
        }

        /// <summary>
        /// Expands a card in two passes. The first pass walks the relationships loaded for its
        /// model id, creating cards and links or restoring existing link view models. The second
        /// pass restores any gathered link still not shown, and then labels are refreshed.
        /// </summary>
        private async Task ExpandFromCardAsync(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModel sourceItem,
            Selector? selector)
        {
            // This id is used both for the host's relationship load and for checking which
            // endpoint of each relationship is the source card.
            var sourceItemModelId = sourceItem.TypedWrappedObject.ModelObject.Id;
            // A null result is logged as zero and treated as an empty collection in the loop
            // below.
            ICollection<IRelationship> relationships = await host.LoadRelationshipsAsync(sourceItemModelId);
            CanvasPropellerDiagnostics.Information(
                "Expand card {0}: loaded {1} relationship(s)",
                sourceItemModelId,
                relationships?.Count ?? 0);

            foreach (IRelationship candidateRelationship in relationships ?? Array.Empty<IRelationship>())
            {
                if (candidateRelationship == null)
                {
                    continue;
                }

                CanvasLinkControlViewModel? newLinkViewModel = null;
                // Whether the relationship already has a link view model decides between the
                // create path and the restore path.
                CanvasLinkControlViewModel? existingLinkViewModel = host.GetLinkViewModelFromRelationship(candidateRelationship);
                if (existingLinkViewModel == null)
                {
                    // This branch covers a qualified relationship whose two endpoints are both
                    // objects other than the source card. The source card is then attached to that
                    // relationship's link, not to either endpoint.
                    if (candidateRelationship is IQualifiedRelationship
                        && host.TryGetRelationshipEndpointId(candidateRelationship, isObject1: true, out Guid fromLinkId)
                        && host.TryGetRelationshipEndpointId(candidateRelationship, isObject1: false, out Guid fromLinkObject2Id)
                        && fromLinkId != sourceItemModelId
                        && fromLinkObject2Id != sourceItemModelId)
                    {
                        // Each endpoint card is found on the canvas and shown, or loaded and
                        // placed beside the source card.
                        CanvasItemControlViewModel? firstLinkEnd = await EnsureRelatedCardAsync(
                            host,
                            selector,
                            sourceItem,
                            fromLinkId,
                            candidateRelationship.Object1);
                        CanvasItemControlViewModel? secondLinkEnd = await EnsureRelatedCardAsync(
                            host,
                            selector,
                            sourceItem,
                            fromLinkObject2Id,
                            candidateRelationship.Object2);

                        // If either end card, or the model it wraps, is missing, the relationship
                        // is skipped and nothing is created for it.
                        if (firstLinkEnd?.TypedWrappedObject?.ModelObject == null
                            || secondLinkEnd?.TypedWrappedObject?.ModelObject == null)
                        {
                            continue;
                        }

                        // An existing link between the two end cards is reused. Only when none
                        // exists is one created and presented.
                        CanvasLinkControlViewModel? linkToLinkEnd = host.FindCanvasLinkByEndObjects(
                            firstLinkEnd.TypedWrappedObject.ModelObject,
                            secondLinkEnd.TypedWrappedObject.ModelObject);
                        if (linkToLinkEnd == null)
                        {
                            linkToLinkEnd = host.CreateRelationshipLink(
                                firstLinkEnd,
                                secondLinkEnd,
                                candidateRelationship,
                                RelationshipLinkZIndex);
                            await PresentNewLinkAsync(host, sourceItem, linkToLinkEnd);
                        }
                        else
                        {
                            // The SetVisible and SetLinkOnDiagram calls here are repeated
                            // unconditionally after the link-to-link is created below, so both
                            // branches leave the end link on the diagram.
                            SetVisible(host, linkToLinkEnd, isVisible: true);
                            host.SetLinkOnDiagram(linkToLinkEnd, isVisible: true);
                        }

                        // The link-to-link runs from the source card to the end link. It is
                        // presented by the shared newLinkViewModel check further down.
                        newLinkViewModel = host.CreateLinkToLink(sourceItem, linkToLinkEnd, LinkToLinkZIndex);
                        SetVisible(host, linkToLinkEnd, isVisible: true);
                        host.SetLinkOnDiagram(linkToLinkEnd, isVisible: true);
                    }
                    else
                    {
                        // On the plain path both endpoint ids are required; a relationship missing
                        // either is skipped.
                        if (!host.TryGetRelationshipEndpointId(candidateRelationship, isObject1: true, out Guid object1Id)
                            || !host.TryGetRelationshipEndpointId(candidateRelationship, isObject1: false, out Guid object2Id))
                        {
                            continue;
                        }

                        // The other end is picked by comparing Object1's id with the source. For
                        // example, if object1Id equals the source id, the candidate is object2Id;
                        // in every other case it is object1Id.
                        Guid candidateObjectId = object1Id == sourceItem.TypedWrappedObject.ModelObject.Id ? object2Id : object1Id;
                        // The object reference is taken from the same side as the chosen id, so
                        // the id and the object always describe the same endpoint.
                        IKeyedObjectBase? candidateObject = object1Id == candidateObjectId
                            ? candidateRelationship.Object1
                            : candidateRelationship.Object2;

                        // The related card is found and shown, or created 280 units to the right
                        // of the source card.
                        CanvasItemControlViewModel? linkTargetCanvasItem = await EnsureRelatedCardAsync(
                            host,
                            selector,
                            sourceItem,
                            candidateObjectId,
                            candidateObject);
                        if (linkTargetCanvasItem == null)
                        {
                            CanvasPropellerDiagnostics.Warning(
                                "Expand card {0}: skipped relationship, no card for {1}.",
                                sourceItemModelId,
                                candidateObjectId);
                            continue;
                        }

                        // The chosen end of the relationship is pointed at the model object
                        // wrapped by the card, so the relationship and the new link refer to that
                        // object.
                        if (object1Id == candidateObjectId)
                        {
                            candidateRelationship.Object1 = linkTargetCanvasItem.TypedWrappedObject.ModelObject;
                        }
                        else
                        {
                            candidateRelationship.Object2 = linkTargetCanvasItem.TypedWrappedObject.ModelObject;
                        }

                        // Plain relationship links get RelationshipLinkZIndex (-90), a higher
                        // value than the -100 used for link-to-link lines.
                        newLinkViewModel = host.CreateRelationshipLink(
                            sourceItem,
                            linkTargetCanvasItem,
                            candidateRelationship,
                            RelationshipLinkZIndex);
                    }

                    // A null result from either create call means nothing is presented for this
                    // relationship.
                    if (newLinkViewModel != null)
                    {
                        await PresentNewLinkAsync(host, sourceItem, newLinkViewModel);
                    }
                }
                else
                {
                    CanvasPropellerDiagnostics.Information(
                        "Expand card {0}: restore existing link {1}",
                        sourceItemModelId,
                        existingLinkViewModel.TypedWrappedObject?.ModelObject?.Id);
                    // Restoring shows both endpoints and the link, and it resolves and shows the
                    // qualifier card. The center refresh that follows recomputes where attached
                    // lines meet the link.
                    RestoreExistingLink(host, sourceItem, existingLinkViewModel, selector);
                    RefreshParentLineCenter(existingLinkViewModel);

                    // A link without a model id falls back to Guid.Empty, and the
                    // qualified-relationship load is then skipped.
                    Guid linkModelId = existingLinkViewModel.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
                    if (linkModelId != Guid.Empty)
                    {
                        await host.LoadQualifiedRelationshipAsync(linkModelId);
                    }

                    // Label and association flags are refreshed after the load has completed.
                    existingLinkViewModel.RefreshLinkLabelText();
                    existingLinkViewModel.RefreshHasAssociations();

                    // When the restored link is a qualified relationship, a hidden association
                    // between the source card and that relationship is shown again.
                    if (existingLinkViewModel.TypedWrappedObject?.ModelObject is IQualifiedRelationship qualifiedForLabel)
                    {
                        CanvasLinkControlViewModel? qualifierAssociation = host.FindCanvasLinkByEndObjects(
                            sourceItem.TypedWrappedObject.ModelObject,
                            qualifiedForLabel);
                        if (qualifierAssociation != null && !qualifierAssociation.IsVisible)
                        {
                            SetVisible(host, qualifierAssociation, isVisible: true);
                            host.SetLinkOnDiagram(qualifierAssociation, isVisible: true);
                        }
                    }
                }
            }

            // Parent line may exist in the graph (inspect) but not in the flag-based collapse list.
            foreach (CanvasLinkControlViewModel? existingLinkViewModel in GetLinksForSource(host, sourceItem))
            {
                // Every gathered link that is not shown is restored here, including links whose
                // relationship the load did not return.
                if (IsFirstLevelShown(sourceItem, existingLinkViewModel))
                {
                    continue;
                }

                CanvasPropellerDiagnostics.Information(
                    "Expand card {0}: restore graph link {1} (relationship load was empty or incomplete)",
                    sourceItemModelId,
                    existingLinkViewModel.TypedWrappedObject?.ModelObject?.Id);
                RestoreExistingLink(host, sourceItem, existingLinkViewModel, selector);
                RefreshParentLineCenter(existingLinkViewModel);

                Guid linkModelId = existingLinkViewModel.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
                if (linkModelId != Guid.Empty)
                {
                    await host.LoadQualifiedRelationshipAsync(linkModelId);
                }

                existingLinkViewModel.RefreshHasAssociations();
            }

            // Labels are refreshed last, after both passes have shown the card's links.
            await RefreshFirstLevelDefineLinkLabelsAsync(host, sourceItem);
        }

        /// <summary>
        /// For each shown, non-association link of the card: loads its qualified relationship when
        /// it has a model id, then refreshes label text, association flag and center position.
        /// ToList takes a snapshot of the links before the awaits.
        /// </summary>
        private async Task RefreshFirstLevelDefineLinkLabelsAsync(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModel sourceItem)
        {
            foreach (CanvasLinkControlViewModel link in GetLinksForSource(host, sourceItem)
                .Where(item => item != null
                    && !item.IsAssociationLine
                    && IsFirstLevelShown(sourceItem, item))
                .ToList())
            {
                Guid linkId = link.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
                if (linkId != Guid.Empty)
                {
                    await host.LoadQualifiedRelationshipAsync(linkId);
                }

                link.RefreshLinkLabelText();
                link.RefreshHasAssociations();
                link.RefreshCenterPosition();
            }
        }

        /// <summary>
        /// Expands a link by loading its qualified relationship and treating Object3 as the list of
        /// associated objects. For each keyed object it restores the existing association, or
        /// creates a card if needed and a link-to-link to this link. Gathered links still not shown
        /// are then restored.
        /// </summary>
        private async Task ExpandFromLinkAsync(
            ICanvasVisibilityHost host,
            CanvasLinkControlViewModel sourceItem,
            Selector? selector)
        {
            // The center position is refreshed before any link-to-link is attached to this link.
            RefreshParentLineCenter(sourceItem);
            IQualifiedRelationship? qualifiedRelationship = await host.LoadQualifiedRelationshipAsync(sourceItem.TypedWrappedObject.ModelObject.Id);
            // If Object3 is null or not enumerable, the list is empty, so nothing new is created
            // and only the fallback restore pass below acts.
            IEnumerable associated = qualifiedRelationship?.Object3 as IEnumerable
                ?? Enumerable.Empty<object>();
            // The items are copied into a list so they can be counted for the log and then
            // iterated.
            IList<object> associatedList = associated.Cast<object>().ToList();
            CanvasPropellerDiagnostics.Information(
                "Expand line {0}: qualifiedRelationship={1}, Object3 count={2}",
                sourceItem.TypedWrappedObject?.ModelObject?.Id,
                qualifiedRelationship == null ? "null" : qualifiedRelationship.GetType().Name,
                associatedList.Count);

            foreach (object associatedObject in associatedList)
            {
                // Entries that are not keyed objects are skipped without logging.
                if (!(associatedObject is IKeyedObjectBase candidateObject))
                {
                    continue;
                }

                // An existing association is looked up by its end objects: the qualified
                // relationship and the associated object.
                CanvasLinkControlViewModel? linkViewModel = host.FindCanvasLinkByEndObjects(
                    qualifiedRelationship,
                    candidateObject);
                if (linkViewModel == null)
                {
                    // The card is first looked up by id; if none is found, one is ensured from the
                    // Object3 object itself, and as a last resort from a fresh load by id.
                    CanvasItemControlViewModel? targetCanvasItem = host.FindCanvasItemByObject(candidateObject.Id) ?? host.EnsureCanvasCard(candidateObject);
                    if (targetCanvasItem == null)
                    {
                        IKeyedObjectBase? loaded = await host.LoadKeyedObjectAsync(candidateObject.Id);
                        CanvasPropellerDiagnostics.Information(
                            "Expand line {0}: Object3 {1} not on canvas, load={2}",
                            sourceItem.TypedWrappedObject?.ModelObject?.Id,
                            candidateObject.Id,
                            loaded == null ? "null" : loaded.GetType().Name);
                        if (loaded != null)
                        {
                            targetCanvasItem = host.EnsureCanvasCard(loaded);
                        }
                    }

                    if (targetCanvasItem == null)
                    {
                        CanvasPropellerDiagnostics.Warning(
                            "Expand line {0}: skipped link-to-link, no card for {1}.",
                            sourceItem.TypedWrappedObject?.ModelObject?.Id,
                            candidateObject.Id);
                        continue;
                    }

                    // The target card is shown before the link-to-link to it is created.
                    SetVisible(host, targetCanvasItem, isVisible: true);

                    // Link-to-link lines run from the target card to this link and use
                    // LinkToLinkZIndex (-100).
                    CanvasLinkControlViewModel linkQuealifiedViewModel = host.CreateLinkToLink(
                        targetCanvasItem,
                        sourceItem!,
                        LinkToLinkZIndex);
                    await PresentNewLinkAsync(host, sourceItem, linkQuealifiedViewModel);
                    // The association flag is refreshed after each new link, not once at the end.
                    sourceItem.RefreshHasAssociations();
                    CanvasPropellerDiagnostics.Information(
                        "Expand line {0}: created link-to-link for {1}, targetCard={2}",
                        sourceItem.TypedWrappedObject?.ModelObject?.Id,
                        candidateObject.Id,
                        targetCanvasItem?.TypedWrappedObject?.ModelObject?.Id);
                }
                else
                {
                    CanvasPropellerDiagnostics.Information(
                        "Expand line {0}: restore existing link {1}",
                        sourceItem.TypedWrappedObject?.ModelObject?.Id,
                        linkViewModel.TypedWrappedObject?.ModelObject?.Id);
                    // An existing association is restored together with its endpoints and
                    // qualifier card.
                    RestoreExistingLink(host, sourceItem, linkViewModel, selector);
                }
            }

            foreach (CanvasLinkControlViewModel existingLink in GetLinksForSource(host, sourceItem))
            {
                // Associations that are already shown are left as they are; the rest are restored,
                // even when Object3 did not list them.
                if (IsFirstLevelShown(sourceItem, existingLink))
                {
                    continue;
                }

                CanvasPropellerDiagnostics.Information(
                    "Expand line {0}: restore graph association {1} (Object3 was empty or incomplete)",
                    sourceItem.TypedWrappedObject?.ModelObject?.Id,
                    existingLink.TypedWrappedObject?.ModelObject?.Id);
                RestoreExistingLink(host, sourceItem, existingLink, selector);
            }

        }

        /// <summary>
        /// Adds a newly created link to the diagram, shows it and refreshes its label and associations.
        /// </summary>
        private async Task PresentNewLinkAsync(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModelBase sourceItem,
            CanvasLinkControlViewModel newLinkViewModel)
        {
            // A null link is ignored, so callers can pass create results straight in.
            if (newLinkViewModel == null)
            {
                return;
            }

            // The order is: register with the host, set the flag, put the link on the diagram,
            // then refresh its center, so the link is on the diagram before the center is
            // recomputed.
            host.AddViewModel(newLinkViewModel);
            SetVisible(host, newLinkViewModel, isVisible: true);
            host.SetLinkOnDiagram(newLinkViewModel, isVisible: true);
            RefreshParentLineCenter(newLinkViewModel);

            Guid relationshipId = newLinkViewModel.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
            // Association lines skip the qualified-relationship load, as does a link without a
            // model id.
            if (!newLinkViewModel.IsAssociationLine && relationshipId != Guid.Empty)
            {
                await host.LoadQualifiedRelationshipAsync(relationshipId);
            }

            newLinkViewModel.RefreshLinkLabelText();
            newLinkViewModel.RefreshHasAssociations();

            CanvasPropellerDiagnostics.Information(
                "Expand {0}: presented link {1}, hasAssociations={2}, label={3}",
                sourceItem.TypedWrappedObject?.ModelObject?.Id,
                relationshipId,
                newLinkViewModel.HasAssociations,
                newLinkViewModel.LinkLabelText);
        }

        /// <summary>
        /// Shows both endpoints and finds the qualifier card, showing it and rewiring the link to
        /// it when one is found. It then shows the link and asks the host to reconnect it. The
        /// source link's center is refreshed before and after, and this is a no-op when the source
        /// is a card.
        /// </summary>
        private void RestoreExistingLink(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModelBase sourceItem,
            CanvasLinkControlViewModel existingLinkViewModel,
            Selector? selector)
        {
            RestoreEndpoint(host, existingLinkViewModel.Object1, selector);
            RestoreEndpoint(host, existingLinkViewModel.Object2, selector);
            RefreshParentLineCenter(sourceItem as CanvasLinkControlViewModel);

            // When the source is a card, a plain link's other card resolves here too, which only
            // re-runs RestoreEndpoint on an already visible card.
            CanvasItemControlViewModel? qualifierCard = ResolveQualifierCard(host, sourceItem, existingLinkViewModel);
            if (qualifierCard != null)
            {
                RestoreEndpoint(host, qualifierCard, selector);
                RewireLinkToLinkEndpoints(sourceItem, existingLinkViewModel, qualifierCard);
                CanvasPropellerDiagnostics.Information(
                    "Restore link {0}: qualifier card {1} visible={2}",
                    existingLinkViewModel.TypedWrappedObject?.ModelObject?.Id,
                    qualifierCard.TypedWrappedObject?.ModelObject?.Id,
                    qualifierCard.IsVisible);
            }
            else
            {
                CanvasPropellerDiagnostics.Warning(
                    "Restore link {0}: no qualifier card found (Object1={1}, Object2={2}, QualifiedObject={3})",
                    existingLinkViewModel.TypedWrappedObject?.ModelObject?.Id,
                    existingLinkViewModel.Object1?.GetType().Name,
                    existingLinkViewModel.Object2?.GetType().Name,
                    (existingLinkViewModel.TypedWrappedObject as SolreTro.Project.UI.ViewModel.CanvasLinkToLinkViewModel)?.QualifiedObject?.Id);
            }

            // The link is shown only after its endpoints and qualifier, and it is reconnected
            // after being shown.
            SetVisible(host, existingLinkViewModel, isVisible: true);
            host.ReconnectLink(existingLinkViewModel);
            RefreshParentLineCenter(sourceItem as CanvasLinkControlViewModel);
        }

        /// <summary>
        /// Finds the qualifier card for a link-to-link (endpoints may still be wired to a dead center anchor).
        /// </summary>
        private static CanvasItemControlViewModel? ResolveQualifierCard(
            ICanvasVisibilityHost host,
            CanvasItemControlViewModelBase sourceItem,
            CanvasLinkControlViewModel link)
        {
            // The first card endpoint that is not the source is returned. For example, for a link
            // between source card A and card B this returns B, and when the source is a link, any
            // card endpoint qualifies.
            if (link.Object1 is CanvasItemControlViewModel card1 && card1 != sourceItem)
            {
                return card1;
            }

            if (link.Object2 is CanvasItemControlViewModel card2 && card2 != sourceItem)
            {
                return card2;
            }

            // When neither end is a usable card, the qualified object held by a link-to-link
            // wrapper is used; other wrapper types give null here.
            IKeyedObjectBase? qualifiedObject = (link.TypedWrappedObject as SolreTro.Project.UI.ViewModel.CanvasLinkToLinkViewModel)?.QualifiedObject;
            if (qualifiedObject == null)
            {
                return null;
            }

            // The qualifier card is found by id, or ensured from the qualified object.
            return host.FindCanvasItemByObject(qualifiedObject.Id) ?? host.EnsureCanvasCard(qualifiedObject);
        }

        /// <summary>
        /// Rewires a link-to-link so that it runs from the parent line's center anchor to the qualifier card.
        /// </summary>
        private static void RewireLinkToLinkEndpoints(
            CanvasItemControlViewModelBase sourceItem,
            CanvasLinkControlViewModel link,
            CanvasItemControlViewModel qualifier)
        {
            // Only a link source with a center anchor is rewired; for a card source the endpoints
            // are left as they are.
            if (sourceItem is not CanvasLinkControlViewModel parentLink || parentLink.CenterAnchor == null)
            {
                return;
            }

            // Both ends are overwritten whatever their previous order: Object1 becomes the
            // parent's center anchor and Object2 the qualifier card.
            link.Object1 = parentLink.CenterAnchor;
            link.Object2 = qualifier;
        }

        /// <summary>
        /// Returns a visible card for the object id. A card already on the canvas is shown and
        /// returned at its current position. Otherwise the model comes from knownObject or a load,
        /// and a new card is placed beside the source card.
        /// </summary>
        private async Task<CanvasItemControlViewModel?> EnsureRelatedCardAsync(
            ICanvasVisibilityHost host,
            Selector? selector,
            CanvasItemControlViewModel sourceItem,
            Guid objectId,
            IKeyedObjectBase? knownObject)
        {
            CanvasItemControlViewModel? existing = host.FindCanvasItemByObject(objectId);
            if (existing != null)
            {
                SetVisible(host, existing, true);
                return existing;
            }

            // knownObject is used only when its id matches. A null or mismatched object triggers a
            // load; for example, a null knownObject always loads.
            IKeyedObjectBase? obj = knownObject?.Id == objectId
                ? knownObject
                : await host.LoadKeyedObjectAsync(objectId);
            if (obj == null)
            {
                CanvasPropellerDiagnostics.Warning(
                    "Expand card {0}: no model for related object {1}.",
                    sourceItem.TypedWrappedObject?.ModelObject?.Id,
                    objectId);
                return null;
            }

            CanvasItemControlViewModel? card = host.EnsureCanvasCard(obj);
            if (card == null)
            {
                return null;
            }

            // The card is placed 280 units to the right at the same height. For example, a source
            // at (100, 50) gives (380, 50) before overlap resolution moves it.
            card.Position = new Point(sourceItem.Position.X + 280, sourceItem.Position.Y);
            // Without a selector no overlap resolution runs, and the card keeps the computed
            // position.
            if (selector != null)
            {
                host.ResolveOverlap(selector, card);
            }

            SetVisible(host, card, true);
            CanvasPropellerDiagnostics.Information(
                "Expand card {0}: created related card {1}.",
                sourceItem.TypedWrappedObject?.ModelObject?.Id,
                objectId);

            return card;
        }

        /// <summary>
        /// Acts only on hidden endpoints, so visible ones keep their position. A hidden card is
        /// shown and then moved by overlap resolution when a selector is available.
        /// </summary>
        private void RestoreEndpoint(ICanvasVisibilityHost host, CanvasItemControlViewModelBase? endpoint, Selector? selector)
        {
            if (endpoint == null || endpoint.IsVisible)
            {
                return;
            }

            SetVisible(host, endpoint, isVisible: true);
            if (endpoint is CanvasItemControlViewModel cardViewModel)
            {
                if (selector == null)
                {
                    CanvasPropellerDiagnostics.Warning(
                        "Skip ResolveOverlap for card {0}: selector is null.",
                        cardViewModel.TypedWrappedObject?.ModelObject?.Id);
                    // Without a selector the card is shown again at its last position.
                    return;
                }

                host.ResolveOverlap(selector, cardViewModel);
            }
        }

        /// <summary>
        /// When the source is a link with a center anchor, the ends are compared with the anchor's
        /// id first. Otherwise the source id is compared with Object1. For example, a source
        /// matching Object1 yields Object2, and any other case yields Object1, even when neither
        /// end matches.
        /// </summary>
        private static CanvasItemControlViewModelBase? GetOtherEnd(
            CanvasItemControlViewModelBase sourceItem,
            CanvasLinkControlViewModel linkViewModel)
        {
            if (sourceItem is CanvasLinkControlViewModel sourceLinkViewModel && sourceLinkViewModel.CenterAnchor != null)
            {
                if (linkViewModel.Object1?.Id == sourceLinkViewModel.CenterAnchor.Id)
                {
                    return linkViewModel.Object2;
                }

                if (linkViewModel.Object2?.Id == sourceLinkViewModel.CenterAnchor.Id)
                {
                    return linkViewModel.Object1;
                }
            }

            return sourceItem.Id == linkViewModel.Object1?.Id ? linkViewModel.Object2 : linkViewModel.Object1;
        }

        /// <summary>
        /// Counts links by their IsVisible flag, not by whether their view is actually shown.
        /// </summary>
        private bool HasVisibleCanvasLinks(ICanvasVisibilityHost host, CanvasItemControlViewModelBase viewModel)
        {
            return GetLinksForSource(host, viewModel).Any(item => item.IsVisible);
        }

        /// <summary>
        /// Single place where view-model visibility changes; the collapse, expand and restore paths
        /// all go through it.
        /// </summary>
        private void SetVisible(ICanvasVisibilityHost host, CanvasItemControlViewModelBase item, bool isVisible)
        {
            if (item == null)
            {
                return;
            }

            // The host update is queued only when the flag actually changes, so repeated calls
            // with the same value add nothing to the queue.
            if (item.IsVisible != isVisible)
            {
                item.IsVisible = isVisible;
                host.QueueVisibilityUpdate(item);
            }

            // Hiding always clears the selection, even for an item that was already hidden.
            if (!isVisible)
            {
                item.IsSelected = false;
                host.DeselectItem(item);
            }

            if (item is CanvasLinkControlViewModel linkViewModel)
            {
                // The center anchor follows the link's visibility, so lines attached to it hide
                // and show with the link.
                if (linkViewModel.CenterAnchor != null && linkViewModel.CenterAnchor.IsVisible != isVisible)
                {
                    linkViewModel.CenterAnchor.IsVisible = isVisible;
                }

                // The diagram state is set on every call, even when the flag did not change.
                host.SetLinkOnDiagram(linkViewModel, isVisible);
                CanvasPropellerDiagnostics.Information(
                    "{0} link {1}: flag={2}, connectionVisibility={3}, view={4}",
                    isVisible ? "Show" : "Hide",
                    linkViewModel.TypedWrappedObject?.ModelObject?.Id,
                    linkViewModel.IsVisible,
                    linkViewModel.ConnectionVisibility,
                    linkViewModel.View == null ? "null" : linkViewModel.View.Visibility.ToString());

                // Link endpoints are parent links of this one, so their association flags are
                // refreshed after it changes.
                if (linkViewModel.Object1 is CanvasLinkControlViewModel parentLink1)
                {
                    parentLink1.RefreshHasAssociations();
                }

                if (linkViewModel.Object2 is CanvasLinkControlViewModel parentLink2)
                {
                    parentLink2.RefreshHasAssociations();
                }

                if (linkViewModel.IsAssociationLine)
                {
                    linkViewModel.RefreshHasAssociations();
                }

                // Hiding a non-association link cascades to its association lines. Those are
                // hidden through this method again, but as association lines they do not cascade
                // further, which limits the recursion to one level.
                if (!isVisible && !linkViewModel.IsAssociationLine)
                {
                    HideAttachedAssociationLines(host, linkViewModel);
                }
                // A link being shown gets its center recomputed.
                if (isVisible)
                {
                    RefreshParentLineCenter(linkViewModel);
                }


            }
        }

        /// <summary>
        /// Association lines are skipped; only other links, including a null check, get their
        /// center position refreshed.
        /// </summary>
        private static void RefreshParentLineCenter(CanvasLinkControlViewModel? link)
        {
            if (link == null || link.IsAssociationLine)
            {
                return;
            }

            link.RefreshCenterPosition();
        }

        /// <summary>
        /// For each association line touching the parent link or its center anchor, hides the line.
        /// It then hides the card at the line's far end when that card has no flag-visible links
        /// left.
        /// </summary>
        private void HideAttachedAssociationLines(
            ICanvasVisibilityHost host,
            CanvasLinkControlViewModel parentLink)
        {
            foreach (CanvasLinkControlViewModel associationLink in GetLinksForSource(host, parentLink))
            {
                // Non-association links and the parent link itself are skipped, so only
                // association lines are affected.
                if (associationLink == null || associationLink == parentLink || !associationLink.IsAssociationLine)
                {
                    continue;
                }

                // Checking both the shown state and the flag means a line is hidden whether its
                // flag is set or its view is still displayed.
                if (IsShownOnCanvas(associationLink) || associationLink.IsVisible)
                {
                    CanvasPropellerDiagnostics.Information(
                        "Hide association {0} because parent line {1} is hidden.",
                        associationLink.TypedWrappedObject?.ModelObject?.Id,
                        parentLink.TypedWrappedObject?.ModelObject?.Id);
                    SetVisible(host, associationLink, false);
                }

                // The far end is resolved through the parent's center anchor. For example, a
                // qualifier card whose only link is this association ends up hidden, while a card
                // with another flag-visible link stays.
                if (GetOtherEnd(parentLink, associationLink) is CanvasItemControlViewModel otherEndCard
                    && !HasVisibleCanvasLinks(host, otherEndCard))
                {
                    SetVisible(host, otherEndCard, false);
                }
            }
        }

        #endregion
    }
}
