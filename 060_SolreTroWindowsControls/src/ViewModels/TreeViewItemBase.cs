/*
 * Base for tree view items, holding selection and expansion state as change-notifying properties.
 * Each instance gets a fresh Guid at construction, and that Guid can be overwritten afterwards.
 */
using System;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Controls.ViewModels;

public class TreeViewItemBase : ViewModelBase
{
	public TreeViewItemBase()
	{
		Guid = System.Guid.NewGuid();
	}

	public System.Guid Guid
	{
		get => guid;
		set => this.ChangeProperty(ref guid, value);
	}

	/// <summary>Gets or sets a value indicating whether this item is currently selected.</summary>
	public bool IsSelected
	{
		get => isSelected;
		set => this.ChangeProperty(ref isSelected, value);
	}

	public bool IsExpanded
	{
		get => isExpanded;
		set => this.ChangeProperty(ref isExpanded, value);
	}

	private bool isSelected;
	private bool isExpanded;
	private Guid guid;
}
