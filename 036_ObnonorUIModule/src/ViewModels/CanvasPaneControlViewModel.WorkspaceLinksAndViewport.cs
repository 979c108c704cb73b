/*
 * Restores a canvas's persisted links after its cards have loaded, reports card visibility to
 * table views through the event aggregator, saves the viewport with a debounce, handles Delete
 * keys and answers questions about which links touch an item. Link hydration tries cheap local
 * sources first: known model objects, the loaded card collections, and then an inverted
 * object-relationship query. Only links still unresolved after that are fetched through
 * viewModelLoader. Fetched relationships are then given their endpoints, wired, and made visible.
 * The link queries read both ViewModels and canvasGraphSource.CanvasLinks, so a link held in
 * either place is found.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;
using Obnonor.UIModule.Diagnostics;
using Obnonor.UIModule.Input;
using Obnonor.UIModule.Properties;
using Obnonor.UIModule.Utilities;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Messaging;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Threading;
using Telerik.Windows.Diagrams.Core;

namespace Obnonor.UIModule.ViewModels;

public partial class CanvasPaneControlViewModel : WrappedUIViewModel, ICanvas, ICanvasDefineLinkHost, ICanvasVisibilityHost
{
	/// <summary>
	/// Steps run from cheapest to costliest, so each remote load only sees links the earlier steps
	/// could not resolve. Wiring and painting happen twice: once for links that resolved locally
	/// and again after the remote loads.
	/// </summary>
	private async Task HydrateWorkspaceLinksAsync(WorkspaceHydrateProgress hydrateProgress, ICollection<CanvasLinkViewModel> deferredLinks, ICollection<CanvasLinkToLinkViewModel> deferredLinksToLinks, IEnumerable<object> canvasItemModelObjects, Stopwatch workspaceWave)
	{
		ChooserCatalogTracing.Verbose("Workspace links hydrate start. Links={0} LinkToLinks={1} ElapsedMs={2}", deferredLinks.Count, deferredLinksToLinks.Count, workspaceWave.ElapsedMilliseconds);
		Dispatcher dispatcher = GetWorkspaceDispatcher();
		// Shared map from relationship id to the card ids that touch it. It is filled from card
		// collections and from the invert query, and AssignMissingLinkEndpoints reads it to set
		// link ends.
		Dictionary<Guid, HashSet<Guid>> incidentCardsByRelationshipId = new Dictionary<Guid, HashSet<Guid>>();
		Dictionary<Guid, IKeyedObjectBase> canvasCardsById = BuildCanvasCardModelsById(canvasItemModelObjects);
		int knownModels = ApplyKnownLinkModelObjects(deferredLinks);
		int fromCollections = ApplyRelationshipsFromLoadedCardCollections(canvasItemModelObjects, deferredLinks, incidentCardsByRelationshipId);
		AssignMissingLinkEndpoints(deferredLinks, canvasCardsById, incidentCardsByRelationshipId);
		WirePersistedCanvasLinks(deferredLinks);
		// Draws links that already have a model object before any remote work starts. The last
		// argument counts links plus link-to-links, which is the progress total used throughout
		// this method.
		await PaintResolvedWorkspaceLinksAsync(hydrateProgress, deferredLinks, deferredLinks.Count((CanvasLinkViewModel link) => !CanvasPersistedLinkWiring.NeedsModelObject(link)), deferredLinks.Count + deferredLinksToLinks.Count);
		int unresolvedBeforeInvert = deferredLinks.Count(CanvasPersistedLinkWiring.NeedsCardRelationshipInvert);
		// The invert query only runs when some link still needs a card relationship inverted.
		if (unresolvedBeforeInvert > 0)
		{
			LogWorkspaceHydrateTiming(hydrateProgress, "InvertObjectRelationshipsStart", $"Cards={canvasCardsById.Count} UnresolvedLinks={unresolvedBeforeInvert}");
			// A failure here is traced and swallowed. Links it would have resolved are still
			// caught by the LoadRelatedAsync pass below.
			try
			{
				await ApplyRelationshipsFromObjectRelationshipsAsync(deferredLinks, canvasCardsById, incidentCardsByRelationshipId);
				// Runs a second time because the invert query has just added entries to
				// incidentCardsByRelationshipId.
				AssignMissingLinkEndpoints(deferredLinks, canvasCardsById, incidentCardsByRelationshipId);
			}
			catch (Exception ex)
			{
				CanvasTracing.Warning("Invert GetObjectRelationships failed; falling back to GetRelated. {0}", ex.Message);
			}
		}
		else
		{
			LogWorkspaceHydrateTiming(hydrateProgress, "InvertObjectRelationshipsSkipped", $"IdentityLinks={deferredLinks.Count(CanvasPersistedLinkWiring.CanLoadRelationshipByIdentity)}");
		}
		LogWorkspaceHydrateTiming(hydrateProgress, "ResolveLinkEndpointsLocally", $"KnownModels={knownModels} FromCollections={fromCollections} UnresolvedBeforeInvert={unresolvedBeforeInvert}");
		// Persisted stubs are fetched again even though ModelObject is set, because they are not
		// full objects.
		IList<CanvasLinkViewModel> linksNeedingModelObject = deferredLinks.Where((CanvasLinkViewModel link) => CanvasPersistedLinkWiring.NeedsModelObject(link) || CanvasPersistedLinkWiring.IsPersistedStub(link?.ModelObject)).ToList();
		IList<CanvasLinkToLinkViewModel> linksNeedingQualifiedObject = deferredLinksToLinks.Where(CanvasPersistedLinkWiring.NeedsQualifiedObject).ToList();
		// Lets progress start from the work already done. For example, with 10 links of which 3
		// need fetching and 2 link-to-links, progress starts at 7 of 12.
		int loadLinkArtifactsAlreadyResolvedCount = deferredLinks.Count - linksNeedingModelObject.Count;
		System.IProgress<RelatedLoadProgress> linkProgress = CreateWorkspaceLinkProgress(dispatcher, hydrateProgress, deferredLinks, loadLinkArtifactsAlreadyResolvedCount, deferredLinks.Count + deferredLinksToLinks.Count);
		if (linksNeedingModelObject.Count > 0)
		{
			await viewModelLoader.LoadRelatedAsync(linksNeedingModelObject, "ModelObject", linkProgress);
		}
		if (linksNeedingQualifiedObject.Count > 0)
		{
			await viewModelLoader.LoadRelatedAsync(linksNeedingQualifiedObject, "QualifiedObject", linkProgress);
		}
		LogWorkspaceHydrateTiming(hydrateProgress, "LoadLinkModelObjects", $"Links={deferredLinks.Count} Fetched={linksNeedingModelObject.Count} LinkToLinks={deferredLinksToLinks.Count} FetchedQualified={linksNeedingQualifiedObject.Count}");
		// Fetched model objects are replaced by their view-model form before endpoint checks and
		// wiring read them.
		foreach (CanvasLinkViewModel item in deferredLinks)
		{
			IKeyedObjectBase modelObject = item.ModelObject;
			if (modelObject != null)
			{
				item.ModelObject = CoerceModelObjectToViewModel(modelObject);
			}
		}
		// Picks relationships that lack the id of either endpoint. Non-relationship model objects
		// are skipped.
		object[] relationshipsNeedingEndpoints = (from item in deferredLinks.Select((CanvasLinkViewModel item) => item.ModelObject).Where(delegate(IKeyedObjectBase item)
			{
				IRelationship relationship = item as IRelationship;
				return relationship != null && (!TryGetRelationshipEndpointId(relationship, isObject1: true, out var _) || !TryGetRelationshipEndpointId(relationship, isObject1: false, out var _));
			})
			select item).ToArray();
		foreach (object endpointRelationship in relationshipsNeedingEndpoints)
		{
			// Endpoint links are set up for each relationship before the batch load runs, so the
			// loader has them to fill.
			EnsureRelationshipEndpointLinks(endpointRelationship);
		}
		if (relationshipsNeedingEndpoints.Length != 0)
		{
			CanvasTracing.Verbose("Loading endpoint objects for {0} persisted canvas link relationship(s).", relationshipsNeedingEndpoints.Length);
			await viewModelLoader.LoadRelationshipEndpointsAsync(relationshipsNeedingEndpoints, CreateExtraRelatedProgress(dispatcher, hydrateProgress));
			LogWorkspaceHydrateTiming(hydrateProgress, "LoadRelationshipEndpoints", $"Relationships={relationshipsNeedingEndpoints.Length}");
		}
		else
		{
			LogWorkspaceHydrateTiming(hydrateProgress, "LoadRelationshipEndpoints", "Relationships=0 Skipped=alreadyResolved");
		}
		// Async wiring runs after endpoints load, so links whose ends were missing can now attach.
		await WirePersistedCanvasLinksAsync(deferredLinks);
		WirePersistedLinkToLinks(deferredLinksToLinks, logSkips: true);
		LogWorkspaceHydrateTiming(hydrateProgress, "WirePersistedLinks", $"Links={deferredLinks.Count}");
		RestorePersistedVisibleLinks(deferredLinks);
		// A second pass gives link-to-links another chance once visible links have been restored.
		// It does not log skips again.
		WirePersistedLinkToLinks(deferredLinksToLinks, logSkips: false);
		await ShowRelationshipsForVisibleCardsAsync();
		RefreshPropellerVisibility();
		canvasVisibilityService.HideAssociationLinesOnHiddenParents(this);
		LogCanvasBuild("persisted graph ready");
		// Centre positions are refreshed last, after all wiring and visibility changes have
		// settled.
		RefreshLinkCenterPositions();
		LogRelationshipHydrateVisualization(workspaceWave.ElapsedMilliseconds);
		ChooserCatalogTracing.Verbose("Workspace links hydrate complete. Links={0} ElapsedMs={1} Fetches={2} CacheHits={3} Qualified={4} SkippedNonQualified={5} PrefetchMs={6}", deferredLinks.Count, workspaceWave.ElapsedMilliseconds, objectRelationshipsFetches, objectRelationshipsCacheHits, qualifiedParentLinesHydrated, nonQualifiedParentLinesSkipped, objectRelationshipsPrefetchMs);
	}

	private void CanvasItemsSyncRequestedHandler(EventData eventData)
	{
		PublishCanvasItemsToTables();
	}

	/// <summary>
	/// Queued at Loaded priority, so publishing runs after pending layout and render work on the UI
	/// dispatcher.
	/// </summary>
	private void SchedulePublishCanvasItemsToTables()
	{
		uiDispatcherObject.Dispatcher.InvokeAsync(PublishCanvasItemsToTables, DispatcherPriority.Loaded);
	}

	/// <summary>
	/// A zoom of zero or less counts as no saved viewport. Only zoom raises a change notification;
	/// the X and Y fields are set directly.
	/// </summary>
	private void ApplySavedViewportFromPane(CanvasPaneViewModel pane)
	{
		if (pane != null && pane.ZoomAmount > 0.0)
		{
			ChangeProperty(ref zoomAmount, pane.ZoomAmount, "ZoomAmount");
			viewportX = pane.ViewportX;
			viewportY = pane.ViewportY;
		}
	}

	/// <summary>
	/// Created lazily and then reused, so repeated viewport changes feed the same debounce. The
	/// dispatcher may be null when there is no UI dispatcher object.
	/// </summary>
	private DebouncedDispatcherAction EnsureViewportPersist()
	{
		if (viewportPersist == null)
		{
			viewportPersist = new DebouncedDispatcherAction(TimeSpan.FromMilliseconds(ViewportPersistDelayMilliseconds), PersistViewportToStore, uiDispatcherObject?.Dispatcher);
		}
		return viewportPersist;
	}

	/// <summary>
	/// Only a wrapped CanvasPaneViewModel is saved. The submit is started but not awaited.
	/// </summary>
	private void PersistViewportToStore()
	{
		if (base.WrappedObject is CanvasPaneViewModel canvasPaneViewModel)
		{
			eventSourcingRequestManager.AddUpdateModel(canvasPaneViewModel);
			SubmitChangesWithNotificationsAsync();
		}
	}

	/// <summary>
	/// Does nothing if no viewport change has created the debouncer yet.
	/// </summary>
	public void FlushPendingViewportUpdate()
	{
		viewportPersist?.Flush();
	}

	/// <summary>
	/// The handler is copied to a local first, so a subscriber removed meanwhile cannot cause a
	/// null call. With a dispatcher it is raised later at Loaded priority; without one it is raised
	/// at once.
	/// </summary>
	private void RaiseContentLoaded()
	{
		EventHandler handler = ContentLoaded;
		if (handler == null)
		{
			return;
		}
		Dispatcher dispatcher = uiDispatcherObject?.Dispatcher;
		if (dispatcher != null)
		{
			dispatcher.InvokeAsync(delegate
			{
				handler(this, EventArgs.Empty);
			}, DispatcherPriority.Loaded);
		}
		else
		{
			handler(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Only cards backed by a non-relationship model object are reported. A visible card is sent as
	/// added, and a hidden one is sent as removed by model id.
	/// </summary>
	private void PublishCanvasCardVisibilityToTables(CanvasItemControlViewModelBase item)
	{
		if (!(item is CanvasItemControlViewModel canvasItemControlViewModel))
		{
			return;
		}
		IKeyedObjectBase modelObject = canvasItemControlViewModel.TypedWrappedObject?.ModelObject;
		if (modelObject == null || modelObject is IRelationship)
		{
			return;
		}
		if (canvasItemControlViewModel.IsVisible)
		{
			eventAggregator.FireAndForget(new EventData
			{
				EventId = "SolreTro.Windows.Canvas.ItemAdded",
				Sender = this,
				SenderScope = EventSenderScope.Canvas.ToString(),
				EventArguments = new CanvasItemsAddedEventArgs(canvasItemControlViewModel)
			});
		}
		else
		{
			eventAggregator.FireAndForget(new EventData
			{
				EventId = "SolreTro.Windows.Canvas.ItemRemoved",
				Sender = this,
				SenderScope = EventSenderScope.Canvas.ToString(),
				EventArguments = new ItemsRemovedEventArgs(modelObject.Id)
			});
		}
	}

	/// <summary>
	/// Sends all visible cards in one added event. Nothing is sent when none are visible.
	/// </summary>
	private void PublishCanvasItemsToTables()
	{
		IList<CanvasItemControlViewModelBase> visibleCards = canvasGraphSource.CanvasItems.OfType<CanvasItemControlViewModel>().Where((CanvasItemControlViewModel item) => item.IsVisible).Cast<CanvasItemControlViewModelBase>().ToList();
		if (visibleCards.Count != 0)
		{
			eventAggregator.FireAndForget(new EventData
			{
				EventId = "SolreTro.Windows.Canvas.ItemAdded",
				Sender = this,
				SenderScope = EventSenderScope.Canvas.ToString(),
				EventArguments = new CanvasItemsAddedEventArgs(visibleCards)
			});
		}
	}

	private void RefreshLinkCenterPositions()
	{
		foreach (CanvasLinkControlViewModel item in canvasGraphSource.CanvasLinks.OfType<CanvasLinkControlViewModel>())
		{
			item.RefreshCenterPosition();
		}
	}

	/// <summary>
	/// Shift+Delete asks for confirmation, soft-deletes the model objects, and removes the items.
	/// Plain Delete only removes the items from the canvas and from the selection. Links are
	/// handled before cards. Changes are submitted for any key released while something is
	/// selected.
	/// </summary>
	public async void OnPreviewKeyUp(object sender, KeyEventArgs e)
	{
		if (e == null)
		{
			throw new ArgumentNullException("e");
		}
		// With no selection the key is ignored and nothing is submitted.
		if (SelectedItems == null || SelectedItems.Count == 0)
		{
			return;
		}
		bool selectionChanged = false;
		if (e.Key == Key.Delete && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
		{
			// Only a true result goes ahead. False or null leaves the selection untouched.
			if (In8AlertDialog.Alert(UIModuleResources.ConfirmDeleteObjectText, UIModuleResources.NoText, UIModuleResources.YesText) == true)
			{
				selectionChanged = true;
				List<CanvasItemControlViewModelBase> selectedLinks = SelectedItems.Where((CanvasItemControlViewModelBase x) => x is CanvasLinkControlViewModel).ToList();
				IEnumerable<CanvasItemControlViewModelBase> selectedCards = selectedItems.Where((CanvasItemControlViewModelBase x) => x is CanvasItemControlViewModel).ToList();
				foreach (CanvasItemControlViewModelBase viewModel in selectedLinks)
				{
					CanvasLinkControlViewModel canvasLinkControlViewModel = viewModel as CanvasLinkControlViewModel;
					if (canvasLinkControlViewModel == null)
					{
						continue;
					}
					// A link whose second end is another link is a link-to-link, so it goes
					// through DeleteLinkToLink rather than being soft-deleted here.
					if (canvasLinkControlViewModel.Object2 is CanvasLinkControlViewModel canvasLinkToLink)
					{
						DeleteLinkToLink(canvasLinkControlViewModel, canvasLinkToLink);
						continue;
					}
					IKeyedObjectBase modelObject = viewModel.TypedWrappedObject.ModelObject;
					if (modelObject != null)
					{
						UIFactory.SoftDelete(modelObject, eventSourcingRequestManager);
					}
					RemoveItem(viewModel);
				}
				foreach (CanvasItemControlViewModelBase card in selectedCards)
				{
					IKeyedObjectBase cardModelObject = card.TypedWrappedObject.ModelObject;
					if (cardModelObject != null)
					{
						UIFactory.SoftDelete(cardModelObject, eventSourcingRequestManager);
					}
					RemoveItem(card);
				}
			}
		}
		else if (e.Key == Key.Delete)
		{
			selectionChanged = true;
			List<CanvasItemControlViewModelBase> selectedLinks = SelectedItems.Where((CanvasItemControlViewModelBase x) => x is CanvasLinkControlViewModel).ToList();
			IEnumerable<CanvasItemControlViewModelBase> selectedCards = selectedItems.Where((CanvasItemControlViewModelBase x) => x is CanvasItemControlViewModel).ToList();
			foreach (CanvasItemControlViewModelBase link in selectedLinks)
			{
				RemoveItem(link);
				SelectedItems.Remove(link);
			}
			foreach (CanvasItemControlViewModelBase card in selectedCards)
			{
				RemoveItem(card);
				SelectedItems.Remove(card);
			}
		}
		if (selectionChanged)
		{
			ExecuteSelectionChanged(SelectedItems);
		}
		try
		{
			await SubmitChangesWithNotificationsAsync();
		}
		catch (Exception)
		{
			// The submit method has already traced the failure; an async void handler must
			// not let it reach the dispatcher.
		}
	}

	/// <summary>
	/// Collects matching links from both ViewModels and the graph source. Distinct drops references
	/// present in both. The result is lazy, so it reflects the collections when it is enumerated.
	/// </summary>
	public IEnumerable<CanvasLinkControlViewModel> GetCanvasLinks(CanvasItemControlViewModelBase viewModel)
	{
		if (viewModel == null)
		{
			return Array.Empty<CanvasLinkControlViewModel>();
		}
		IEnumerable<CanvasLinkControlViewModel> first = ViewModels.OfType<CanvasLinkControlViewModel>().Where((CanvasLinkControlViewModel linkViewModel) => linkViewModel.ConnectsTo(viewModel));
		if (canvasGraphSource?.CanvasLinks == null)
		{
			return first;
		}
		IEnumerable<CanvasLinkControlViewModel> second = canvasGraphSource.CanvasLinks.OfType<CanvasLinkControlViewModel>().Where((CanvasLinkControlViewModel linkViewModel) => linkViewModel.ConnectsTo(viewModel));
		return first.Concat(second).Distinct();
	}

	public IEnumerable<CanvasLinkControlViewModel> GetAllCanvasLinks()
	{
		IEnumerable<CanvasLinkControlViewModel> first = ViewModels.OfType<CanvasLinkControlViewModel>();
		if (canvasGraphSource?.CanvasLinks == null)
		{
			return first;
		}
		return first.Concat(canvasGraphSource.CanvasLinks).Distinct();
	}

	/// <summary>
	/// Checks in order: association lines never count; object-3 qualifiers count straight away; an
	/// unsaved relationship with an empty id is judged only by neighbouring association links.
	/// Otherwise a saved id is searched for among association links in ViewModels, graph links and
	/// link-to-link items, before the neighbour check.
	/// </summary>
	public bool HasDefinedAssociations(CanvasLinkControlViewModel link)
	{
		if (link == null || link.IsAssociationLine)
		{
			return false;
		}
		if (CanvasLinkControlViewModel.HasObject3Qualifiers(link.TypedWrappedObject?.ModelObject as IQualifiedRelationship))
		{
			return true;
		}
		Guid relationshipId = link.TypedWrappedObject?.ModelObject?.Id ?? Guid.Empty;
		if (relationshipId == Guid.Empty)
		{
			// Neighbours are links touching this link. If there are none, the links touching its
			// centre anchor are checked instead.
			if (!GetCanvasLinks(link).Any(IsAssociationLink))
			{
				if (link.CenterAnchor != null)
				{
					return GetCanvasLinks(link.CenterAnchor).Any(IsAssociationLink);
				}
				return false;
			}
			return true;
		}
		if (ViewModels.OfType<CanvasLinkControlViewModel>().Any((CanvasLinkControlViewModel item) => IsAssociationForRelationship(item, relationshipId)))
		{
			return true;
		}
		if (canvasGraphSource?.CanvasLinks != null && canvasGraphSource.CanvasLinks.Any((CanvasLinkControlViewModel item) => IsAssociationForRelationship(item, relationshipId)))
		{
			return true;
		}
		if (Items.OfType<CanvasLinkToLinkViewModel>().Any((CanvasLinkToLinkViewModel item) => item.ModelObject?.Id == relationshipId))
		{
			return true;
		}
		if (!GetCanvasLinks(link).Any(IsAssociationLink))
		{
			if (link.CenterAnchor != null)
			{
				return GetCanvasLinks(link.CenterAnchor).Any(IsAssociationLink);
			}
			return false;
		}
		return true;
	}

	/// <summary>
	/// A candidate counts if it wraps a link-to-link or is a qualified link control. Null never
	/// counts.
	/// </summary>
	private static bool IsAssociationLink(CanvasLinkControlViewModel candidate)
	{
		if (candidate != null)
		{
			if (!(candidate.TypedWrappedObject is CanvasLinkToLinkViewModel))
			{
				return candidate is QualifiedLinkControlViewModel;
			}
			return true;
		}
		return false;
	}
}
