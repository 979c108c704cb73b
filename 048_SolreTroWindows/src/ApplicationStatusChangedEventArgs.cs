using System;

namespace SolreTro.Windows;

/// <summary>
/// Provides data for <see cref="BusyIndicatorService.ApplicationStatusChanged"/>.
/// </summary>
public class ApplicationStatusChangedEventArgs : EventArgs
{
	/// <summary>
	/// Gets or sets the status message associated with the event.
	/// </summary>
	/// <value>
	/// The status message.
	/// </value>
	public string StatusMessage
	{
		// Null until assigned. The setter is public, so any code holding the args can change the
		// message.
		get;
		set;
	}
}
