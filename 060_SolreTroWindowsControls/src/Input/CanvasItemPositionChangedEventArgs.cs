/*
 * Event data naming the canvas item view model whose position changed.
 */
using SolreTro.Windows.Controls.ViewModels;
using System;

namespace SolreTro.Windows.Controls.Input
{
	public class CanvasItemPositionChangedEventArgs : EventArgs
	{
		private readonly CanvasItemControlViewModelBase item;

		public CanvasItemPositionChangedEventArgs(CanvasItemControlViewModelBase canvasItemControlViewModelBase)
		{
			// Rejecting null here means Item is never null.
			this.item = canvasItemControlViewModelBase ?? throw new ArgumentNullException(nameof(canvasItemControlViewModelBase));
		}

		public CanvasItemControlViewModelBase Item { get { return this.item; } }
	}
}
