using System;
using System.Windows;
using System.Windows.Media;
using SolreTro.Messaging;

namespace SolreTro.Windows;

/// <summary>
/// <see cref="RecommendDragPreviewEvent"/> recommended event arguments.
/// </summary>
public class RecommendDragPreviewEventArgs : EventArgs
{
	/// <summary>
	/// Gets or sets the custom size of the drag preview.
	/// </summary>
	/// <value>
	/// The <see cref="Size"/>.
	/// </value>
	public Size Size
	{
		// Until set, this is the default struct value, width 0 by height 0.
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the custom brush to source as a drag preview.
	/// </summary>
	/// <value>
	/// The <see cref="Brush"/>.
	/// </value>
	public Brush ImageBrush
	{
		// Null until a brush is assigned.
		get;
		set;
	}
}
