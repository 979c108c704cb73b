using System;
using System.Collections.Specialized;

namespace SolreTro.Windows.Collections.ObjectModel;

/// <summary>
/// Provides data for <see cref="ObservablePropertyCollectionWrapper{T}.CollectionChanged"/>.
/// </summary>
public class NotifyCollectionChangedWrapperEventArgs : EventArgs
{
	public NotifyCollectionChangedWrapperEventArgs(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
	{
		this.Sender = sender;
		this.NotifyCollectionChangedEventArgs = notifyCollectionChangedEventArgs;
	}

	/// <summary>
	/// Gets the collection that changed.
	/// </summary>
	public object Sender { get; }

	public NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs { get; }
}
