using System;
using System.ComponentModel;

namespace SolreTro.Windows.Collections.ObjectModel;

/// <summary>
/// Provides data for <see cref="ObservablePropertyCollectionWrapper{T}.CollectionItemPropertyChanged"/>.
/// </summary>
public class PropertyChangedWrapperEventArgs : EventArgs
{
	public PropertyChangedWrapperEventArgs(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
	{
		this.Sender = sender;
		this.PropertyChangedEventArgs = propertyChangedEventArgs;
	}

	/// <summary>
	/// Gets the item whose property changed.
	/// </summary>
	public object Sender { get; }

	public PropertyChangedEventArgs PropertyChangedEventArgs { get; }
}
