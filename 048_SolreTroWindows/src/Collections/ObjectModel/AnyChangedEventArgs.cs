using System;

namespace SolreTro.Windows.Collections.ObjectModel;

/// <summary>
/// Provides data for <see cref="ObservablePropertyCollectionWrapper{T}.AnyChanged"/>: the object that
/// changed (the collection or one of its items) and the arguments of its own change event.
/// </summary>
public class AnyChangedEventArgs : EventArgs
{
	public AnyChangedEventArgs(object sender, EventArgs eventsArgs)
	{
		this.Sender = sender;
		this.EventsArgs = eventsArgs;
	}

	/// <summary>
	/// Gets the collection or the item that raised the change.
	/// </summary>
	public object Sender { get; }

	/// <summary>
	/// Gets the arguments of the change: <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/>
	/// for a change of the collection, <see cref="System.ComponentModel.PropertyChangedEventArgs"/> for a change of an item.
	/// </summary>
	public EventArgs EventsArgs { get; }
}
