using System;
using System.Windows;

namespace SolreTro.Windows;

/// <summary>
/// What a drag source started by <see cref="Controls.ElementDragDropSourceAttachedProperty"/> carries in the
/// Serializable data format: the dragged data, where it was grabbed and how large its preview is.
/// A drop target may note itself and whether it blocks the drop.
/// </summary>
public class UIDragDropSourceContext
{
	/// <summary>
	/// Gets or sets the dragged data.
	/// </summary>
	public object Data
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the press position relative to the drag source.
	/// </summary>
	public Point OriginOffset
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the size of the drag preview; empty when no preview was shown.
	/// </summary>
	public Size PreviewSize
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the object currently under the drag that acts as its target.
	/// </summary>
	public object TargetObject
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets a value indicating whether the target object asked to block the drop.
	/// </summary>
	public bool IsBlockRequestedByTargetObject
	{
		get;
		set;
	}
}
