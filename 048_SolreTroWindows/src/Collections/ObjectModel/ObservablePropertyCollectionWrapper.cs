using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace SolreTro.Windows.Collections.ObjectModel;

/// <summary>
/// Watches an <see cref="ObservableCollection{T}"/> and the property changes of every item in it, and
/// reports both: changes of the collection through <see cref="CollectionChanged"/>, changes of an
/// item's properties through <see cref="CollectionItemPropertyChanged"/>, and either of them through
/// <see cref="AnyChanged"/>. Items added to the collection are watched, removed items no longer.
/// </summary>
/// <typeparam name="T">The item type of the collection.</typeparam>
public class ObservablePropertyCollectionWrapper<T> : IDisposable
	where T : INotifyPropertyChanged
{
	private readonly List<T> watchedItems = new List<T>();
	private bool disposed;

	public ObservablePropertyCollectionWrapper(ObservableCollection<T> collection)
	{
		this.Collection = collection ?? throw new ArgumentNullException(nameof(collection));
		this.Collection.CollectionChanged += this.Collection_CollectionChanged;
		this.WatchItems(this.Collection);
	}

	/// <summary>
	/// Raised when items are added to, removed from, moved in or replaced in the collection, or when it is reset.
	/// </summary>
	public event EventHandler<NotifyCollectionChangedWrapperEventArgs> CollectionChanged;

	/// <summary>
	/// Raised when a property of an item in the collection changes.
	/// </summary>
	public event EventHandler<PropertyChangedWrapperEventArgs> CollectionItemPropertyChanged;

	/// <summary>
	/// Raised after <see cref="CollectionChanged"/> and after <see cref="CollectionItemPropertyChanged"/>.
	/// </summary>
	public event EventHandler<AnyChangedEventArgs> AnyChanged;

	/// <summary>
	/// Gets the wrapped collection.
	/// </summary>
	public ObservableCollection<T> Collection { get; }

	public void Dispose()
	{
		if (this.disposed)
		{
			return;
		}

		this.disposed = true;
		this.Collection.CollectionChanged -= this.Collection_CollectionChanged;
		this.UnwatchAllItems();
	}

	private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		if (e.Action == NotifyCollectionChangedAction.Reset)
		{
			// A reset does not name the removed items, so every watched item is released and the
			// current content is watched again.
			this.UnwatchAllItems();
			this.WatchItems(this.Collection);
		}
		else
		{
			if (e.OldItems != null)
			{
				foreach (T item in e.OldItems)
				{
					this.UnwatchItem(item);
				}
			}

			if (e.NewItems != null)
			{
				foreach (T item in e.NewItems)
				{
					this.WatchItem(item);
				}
			}
		}

		this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedWrapperEventArgs(sender, e));
		this.AnyChanged?.Invoke(this, new AnyChangedEventArgs(sender, e));
	}

	private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		this.CollectionItemPropertyChanged?.Invoke(this, new PropertyChangedWrapperEventArgs(sender, e));
		this.AnyChanged?.Invoke(this, new AnyChangedEventArgs(sender, e));
	}

	private void WatchItems(IEnumerable<T> items)
	{
		foreach (T item in items)
		{
			this.WatchItem(item);
		}
	}

	private void WatchItem(T item)
	{
		if (item == null)
		{
			return;
		}

		item.PropertyChanged += this.Item_PropertyChanged;
		this.watchedItems.Add(item);
	}

	private void UnwatchItem(T item)
	{
		if (item == null)
		{
			return;
		}

		item.PropertyChanged -= this.Item_PropertyChanged;
		this.watchedItems.Remove(item);
	}

	private void UnwatchAllItems()
	{
		foreach (T item in this.watchedItems)
		{
			item.PropertyChanged -= this.Item_PropertyChanged;
		}

		this.watchedItems.Clear();
	}
}
