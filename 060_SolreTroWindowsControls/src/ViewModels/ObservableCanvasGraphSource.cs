/*
 * Acts as the Telerik diagram's graph source, keeping items and links in two observable
 * collections. Removing a canvas item cascades: links connected to it go, along with their center
 * anchors and any links attached to those anchors. Changes to canvasItems are watched so each
 * item's PropertyChanged is subscribed through the weak event manager. A "Position" change on an
 * item is re-raised as ItemPositionChanged. subscribedItems records every live subscription so a
 * Reset can undo them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using PropertyChangedEventManager = System.ComponentModel.PropertyChangedEventManager;
using System.Linq;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Controls.Input;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls.ViewModels;

/// <summary>
/// Builds a link that starts at the center anchor of an existing link and ends at a canvas item.
/// </summary>
public class QualifiedLinkControlViewModel : CanvasLinkControlViewModel
{
	public QualifiedLinkControlViewModel(CanvasLinkControlViewModel canvasLinkControlViewModel,
		CanvasItemControlViewModel canvasItemControlViewModel)
	{
		// Swap Center Anchor for Association point to canvas item
		Object1 = canvasLinkControlViewModel.CenterAnchor;
		Object2 = canvasItemControlViewModel;
	}
}

/// <summary>
/// A cut in behaviour that maintains an <see cref="ObservableCollection{T}"/> of <see cref="CanvasItemControlViewModelBase"/>
/// as the source for a canvas widget
/// </summary>
public class ObservableCanvasGraphSource : ViewModelBase, IObservableGraphSource
{
	private readonly ObservableCollection<CanvasItemControlViewModelBase> canvasItems = new();
	private readonly ObservableCollection<CanvasLinkControlViewModel> canvasLinks = new();
	/// <summary>
	/// Needed because a Reset notification carries no OldItems, so the items that must be
	/// unsubscribed have to be remembered here.
	/// </summary>
	private readonly HashSet<INotifyPropertyChanged> subscribedItems = new();

	public ObservableCanvasGraphSource()
	{
		CollectionChangedEventManager.AddHandler(canvasItems, CanvasItemsCollectionChangedHandler);
	}

	public event EventHandler<CanvasItemPositionChangedEventArgs>? ItemPositionChanged;

	public ObservableCollection<CanvasItemControlViewModelBase> CanvasItems
	{
		get { return canvasItems; }
	}

	public ObservableCollection<CanvasLinkControlViewModel> CanvasLinks
	{
		get { return canvasLinks; }
	}

	public IEnumerable<ILink> Links
	{
		get { return CanvasLinks; }
	}

	public IEnumerable Items
	{
		get { return CanvasItems; }
	}

	/// <summary>
	/// Links of any other ILink type are ignored without error.
	/// </summary>
	public void AddLink(ILink link)
	{
		if (link is CanvasLinkControlViewModel canvasLinkControlViewModel)
		{
			CanvasLinks.Add(canvasLinkControlViewModel);
		}
	}

	/// <summary>
	/// Only canvas items and anchors are accepted; any other node object is ignored.
	/// </summary>
	public void AddNode(object node)
	{
		if (node is CanvasItemControlViewModel or CanvasAnchorControlViewModel)
			CanvasItems.Add((CanvasItemControlViewModelBase)node);
	}

	/// <summary>
	/// The new link is added to CanvasLinks before it is returned. Null is returned when either end
	/// is not a CanvasItemControlViewModel, for example an anchor.
	/// </summary>
	public ILink CreateLink(object source, object target)
	{
		if (source is CanvasItemControlViewModel sourceCanvasItemControlViewModel
		    && target is CanvasItemControlViewModel targetCanvasItemControlViewModel)
		{
			var canvasLinkControlViewModel = new CanvasLinkControlViewModel
			{
				Object1 = sourceCanvasItemControlViewModel,
				Object2 = targetCanvasItemControlViewModel
			};
			AddLink(canvasLinkControlViewModel);
			return canvasLinkControlViewModel;
		}

		return null;
	}

	/// <summary>
	/// No node is ever built from a shape: RadDiagramItem shapes give null, and every other shape
	/// throws NotSupportedException.
	/// </summary>
	public object CreateNode(IShape shape)
	{
		if (shape is RadDiagramItem) return null;
		throw new NotSupportedException();
	}

	public bool RemoveLink(ILink link)
	{
		if (link is CanvasLinkControlViewModel canvasLinkControlViewModel)
			return CanvasLinks.Remove(canvasLinkControlViewModel);

		return false;
	}

	/// <summary>
	/// A canvas item goes through the full cascade, and true means the item itself appeared among
	/// the removed objects. An anchor is removed directly and its links are left in place.
	/// </summary>
	public bool RemoveNode(object node)
	{
		if (node is CanvasItemControlViewModel canvasItemControlViewModel)
			return RemoveFromWorkspace(canvasItemControlViewModel).Contains(canvasItemControlViewModel);

		if (node is CanvasAnchorControlViewModel canvasAnchorControlViewModel)
		{
			return canvasItems.Remove(canvasAnchorControlViewModel);
		}

		return false;
	}

	/// <summary>
	/// Returns everything removed, links and the item, in removal order; a null item gives an empty
	/// list. An anchor passed here loses its connected links but stays in canvasItems, since
	/// neither branch below matches it.
	/// </summary>
	public IList<CanvasItemControlViewModelBase> RemoveFromWorkspace(CanvasItemControlViewModelBase item)
	{
		var removed = new List<CanvasItemControlViewModelBase>();

		if (item == null) return removed;

		foreach (var link in GetLinksConnectedTo(item))
		{
			RemoveLinkAndAssociations(link, removed);
		}

		if (item is CanvasLinkControlViewModel canvasLinkControlViewModel
		    && !removed.Contains(canvasLinkControlViewModel))
		{
			RemoveLinkAndAssociations(canvasLinkControlViewModel, removed);
		}
		else if (item is CanvasItemControlViewModel && canvasItems.Remove(item))
		{
			removed.Add(item);
		}

		return removed;
	}

	/// <summary>
	/// Example: link L joins A and B, has center anchor C, and link Q runs from C to D. Removing A
	/// reaches L; Q is removed first, then L, then C. The result of RemoveFromWorkspace is [Q, L,
	/// A], and C is not recorded in it.
	/// </summary>
	private void RemoveLinkAndAssociations(CanvasLinkControlViewModel link,
		IList<CanvasItemControlViewModelBase> removed)
	{
		// Stops a link already handled in this cascade from being processed a second time.
		if (link is null || removed.Contains(link)) return;

		// Remove the link between the object and its anchor
		var links = GetLinksConnectedTo(link);

		// Remove the link connections to the center anchor
		if (link.CenterAnchor is not null)
		{
			foreach (var centerLink in GetLinksConnectedTo(link.CenterAnchor))
			{
				if (!links.Contains(centerLink))
					links.Add(centerLink);
			}
		}

		// Remove attached links
		foreach (var atLink in links)
		{
			// Skips the link itself here so it is removed only after everything attached to it.
			if (ReferenceEquals(atLink, link)) continue;
			if (RemoveLink(atLink))
			{
				if (!removed.Contains(atLink))
					removed.Add(atLink);
			}
		}

		// Remove link association
		if (RemoveLink(link))
		{
			if (!removed.Contains(link))
				removed.Add(link);
		}

		// Remove center anchor
		if (link.CenterAnchor is not null)
		{
			// The anchor leaves canvasItems but is not added to removed.
			canvasItems.Remove(link.CenterAnchor);
		}
	}

	/// <summary>
	/// Matches endpoints by reference, or by Id when the Id is not Guid.Empty. Excluding the empty
	/// Guid stops every item with an unassigned Id from matching every other one.
	/// </summary>
	private List<CanvasLinkControlViewModel> GetLinksConnectedTo(CanvasItemControlViewModelBase item)
	{
		if (item == null)
			return new List<CanvasLinkControlViewModel>();

		var itemId = item.Id;
		return canvasLinks
			.Where(link => link.Object1 == item
			               || link.Object2 == item
			               || (itemId != Guid.Empty
			                   && ((link.Object1?.Id == itemId)
			                       || (link.Object2?.Id == itemId))))
			.ToList();
	}

	/// <summary>
	/// Direction does not matter: a link from target to source also counts.
	/// </summary>
	public bool HasLink(CanvasItemControlViewModel source, CanvasItemControlViewModel target)
	{
		return Links.Any(link => link.Source == source && link.Target == target ||
		                         link.Source == target && link.Target == source);
	}

	/// <summary>
	/// Replace supplies both NewItems and OldItems, so it subscribes the new items and unsubscribes
	/// the old ones. Reset drops every tracked subscription and resubscribes to whatever
	/// canvasItems now holds. Move changes no membership and falls through both branches.
	/// </summary>
	private void CanvasItemsCollectionChangedHandler(object sender, NotifyCollectionChangedEventArgs e)
	{
		if (e.Action == NotifyCollectionChangedAction.Add ||
		    e.Action == NotifyCollectionChangedAction.Remove ||
		    e.Action == NotifyCollectionChangedAction.Replace)
		{
			// Items added
			if (e.NewItems?.Count > 0)
			{
				foreach (var newItem in e.NewItems)
				{
					if (newItem is INotifyPropertyChanged notifyPropertyChanged)
					{
						// An empty property name makes the weak event manager deliver changes for
						// every property.
						PropertyChangedEventManager.AddHandler(notifyPropertyChanged,
							CanvasItemPropertyChanged,
							string.Empty);
						subscribedItems.Add(notifyPropertyChanged);
					}
				}
			}

			// Items removed
			if (e.OldItems?.Count > 0)
			{
				foreach (var oldItem in e.OldItems)
				{
					if (oldItem is INotifyPropertyChanged notifyPropertyChanged)
					{
						PropertyChangedEventManager.RemoveHandler(notifyPropertyChanged,
							CanvasItemPropertyChanged,
							string.Empty);
						subscribedItems.Remove(notifyPropertyChanged);
					}
				}
			}
		}
		else if (e.Action == NotifyCollectionChangedAction.Reset)
		{
			// Unsubscribe from items
			foreach (var item in subscribedItems)
			{
				PropertyChangedEventManager.RemoveHandler(item,
					CanvasItemPropertyChanged,
					string.Empty);
			}

			subscribedItems.Clear();
			foreach (var newItem in canvasItems)
			{
				if (newItem is INotifyPropertyChanged notifyPropertyChanged)
				{
					PropertyChangedEventManager.AddHandler(notifyPropertyChanged,
						CanvasItemPropertyChanged,
						string.Empty);
					subscribedItems.Add(notifyPropertyChanged);
				}
			}
		}
	}

	private void CanvasItemPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		if (sender is not CanvasItemControlViewModelBase)
			return;

		// Only "Position" changes are forwarded; every other property change is ignored.
		if (e.PropertyName == "Position")
		{
			ItemPositionChanged?.Invoke(this,
				new CanvasItemPositionChangedEventArgs(sender as CanvasItemControlViewModelBase));
		}
	}
}
