using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.GridView;

/// <summary>
/// Combo box column whose editable list gains values typed by the user and drops values no row uses
/// any more.
/// </summary>
public class ExtendableGridViewComboBoxColumn : GridViewComboBoxColumn
{
	private GridViewDataControl previousGridViewDataControl;

	public ExtendableGridViewComboBoxColumn()
	{
	}

	public bool IsSortingEnabled { get; set; } = true;

	public ListSortDirection SortDirection { get; set; }

	protected override void OnPropertyChanged(PropertyChangedEventArgs args)
	{
		base.OnPropertyChanged(args);

		if (args.PropertyName == nameof(DataControl))
		{
			if (previousGridViewDataControl != null)
			{
				// A weak handler is used so the column does not keep a replaced grid alive; the
				// previous grid's handler is removed first to avoid double handling.
				WeakEventManager<GridViewDataControl, GridViewCellEditEndedEventArgs>.RemoveHandler(previousGridViewDataControl, "CellEditEnded", CellEditEndedHandler);
			}

			if (DataControl != null)
			{
				previousGridViewDataControl = DataControl;
				WeakEventManager<GridViewDataControl, GridViewCellEditEndedEventArgs>.AddHandler(DataControl, "CellEditEnded", CellEditEndedHandler);
			}
		}
	}

	private void CellEditEndedHandler(object sender, GridViewCellEditEndedEventArgs e)
	{
		// Every column of the grid gets this event, so only edits to this column are handled.
		if (e.Cell.Column != this)
		{
			return;
		}

		// If user cancelled the edit, do nothing.
		if (e.EditAction == GridViewEditAction.Cancel)
		{
			return;
		}

		// Stop if items source is not a list.
		var items = ItemsSource as IList;
		if (items != null)
		{
			// Assume the cell's editor is a radcombobox.
			var comboBoxEditor = e.Cell.ChildrenOfType<RadComboBox>().FirstOrDefault();
			if (comboBoxEditor != null)
			{
				var newValue = e.Cell.ChildrenOfType<RadComboBox>().First().Text;
				// Add the new value to the list if it's not already in the list.
				if (!items.Contains(newValue) && !string.IsNullOrWhiteSpace(newValue))
				{
					items.Add(newValue);

					//  Set the value in the DB.
					SetByBinding(e, newValue);
				}

				// Remove old value from the item source if:
				//   it is not empty
				//   it's in the items source
				//   no other row is referring to it
				var oldValue = e.OldData as string;
				if (oldValue != null && !string.IsNullOrWhiteSpace(oldValue) && items.Contains(oldValue))
				{
					// Bind the oldValue to each row in the RadGridView
					// and check if any row contains it.
					if (e.Cell.ParentDataControl.ItemsSource is IEnumerable dataSource)
					{
						// Each row's bound value is read through the column's binding path;
						// casting assumes every value is a string or null.
						var values = GetByBinding(e, dataSource).Cast<string>();
						if (!values.Contains(oldValue))
						{
							items.Remove(oldValue);
						}
					}
				}

				var col = e.Cell.Column as ExtendableGridViewComboBoxColumn;
				if (col != null && col.IsSortingEnabled)
				{
					// This might need to be in the on load event instead otherwise if a value
					// is deleted that is selected it will still be in the list.
					if (comboBoxEditor.Items.SortDescriptions.Count().Equals(0))
					{
						var dispMemberPath = col.DisplayMemberPath;
						if (!string.IsNullOrEmpty(dispMemberPath))
						{
							comboBoxEditor.Items.SortDescriptions.Add( new SortDescription(dispMemberPath, col.SortDirection));
						}
						else
						{
							comboBoxEditor.Items.SortDescriptions.Add( new SortDescription {Direction = col.SortDirection} );
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// The two-way binding writes the value into the row while the shim exists; disposing it ends
	/// the binding.
	/// </summary>
	private static void SetByBinding(GridViewCellEditEndedEventArgs e, string value)
	{
		var shim = new DependencyObjectShim(new Binding((e.Cell.DataColumn.DataMemberBinding.Path).Path)
		{
			Mode = BindingMode.TwoWay,
			Source = e.Cell.DataContext
		})
		{
			Value = value
		};

		using (shim)
		{
		}
	}

	private static object GetByBinding(GridViewCellEditEndedEventArgs e, object dataSource)
	{
		var oldBinding = new Binding((e.Cell.DataColumn.DataMemberBinding.Path).Path) { Mode = BindingMode.OneWay, Source = dataSource };
		using (var shim = new DependencyObjectShim(oldBinding))
		{
			return shim.Value;
		}
	}

	private static IEnumerable<object> GetByBinding(GridViewCellEditEndedEventArgs e, IEnumerable dataSource)
	{
		var result = new List<object>();
		foreach (var item in dataSource)
		{
			result.Add(GetByBinding(e, item));
		}

		return result;
	}
}
