using System;
using System.Collections.Generic;
using System.Linq;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.GridView;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolreTro.Windows.GridView;

/// <summary>
/// This behavior will modfy the grid view behaviors to support excel-like editing
/// (editing by typing values and using the arrow keys, as well as ctrl+c and ctrl+v)
/// </summary>
public class ExcelEditingGridView : ViewModelBase
{
	private bool isEnabled;

	#region ctor
	public ExcelEditingGridView(RadGridView radGridView)
	{
		RadGridView = radGridView;
	}
	#endregion ctor

	#region Public Properties
		
	/// <summary>
	/// Gets or sets whether the behavior is enabled.
	/// </summary>
	public bool IsEnabled
	{
		get => this.isEnabled;
		// The PreviewKeyDown handler is attached or detached through OnPropertyChanged when this
		// value changes.
		set => this.ChangeProperty(ref this.isEnabled, value);
	}

	/// <summary>
	/// Gets the GridViewProvider and provides access to GridView.
	/// </summary>
	public RadGridView RadGridView { get; }
	#endregion


	#region Event Handlers
	public void IsEnabledChanged()
	{
		if (IsEnabled)
		{
			// Setting true twice attaches the handler twice, since it is only added when the
			// property changes.
			this.RadGridView.PreviewKeyDown += OnGridViewPreviewKeyDown;
		}
		else
		{
			this.RadGridView.PreviewKeyDown -= OnGridViewPreviewKeyDown;
		}
	}

	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		if (propertyName == nameof(IsEnabled))
		{
			IsEnabledChanged();
		}
	}

	private static void OnGridViewPreviewKeyDown(object sender, KeyEventArgs e)
	{
		var grid = sender as RadGridView;
		if (grid != null)
		{
			var commands = new List<System.Windows.Input.ICommand>();
			switch (e.Key)
			{
				case Key.C:
					// Ctrl must be the only modifier; Ctrl+Shift+C is not handled here.
					if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && ShouldHandleClipboard(grid))
					{
						GridViewCellClipboardOperations.CopyCurrentCellToClipboard(grid);
						e.Handled = true;
					}
					return;
				case Key.V:
					if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && ShouldHandleClipboard(grid))
					{
						GridViewCellClipboardOperations.PasteClipboardToCurrentCell(grid);
						e.Handled = true;
					}
					return;
				case Key.Right:
					commands.Add(RadGridViewCommands.MoveRight);
					break;
				case Key.Left:
					commands.Add(RadGridViewCommands.MoveLeft);
					break;
				case Key.Up:
					commands.Add(RadGridViewCommands.MoveUp);
					break;
				case Key.Down:
					commands.Add(RadGridViewCommands.MoveDown);
					break;
				case Key.OemQuotes:
					if (e.KeyboardDevice.Modifiers == ModifierKeys.Control)
					{
						CopyPreviousCellValue(grid);
						e.Handled = true;
					}
					return;
				default:
					return;
			}

			// Only act while a TextBox editor is active. If the caret is not at the end of the TextBox (moving right)
			// or not at its start (moving left), leave the key to the TextBox, else move to the next or prev cell.
			if (!grid.Items.IsEditingItem || grid.CurrentCell == null)
			{
				return;
			}

			var textBox = grid.CurrentCell.ChildrenOfType<TextBox>().FirstOrDefault();
			if (textBox == null ||
				(e.Key == Key.Right && textBox.CaretIndex != textBox.Text.Length) ||
				(e.Key == Key.Left && (textBox.CaretIndex != 0 || textBox.SelectionLength > 0)))
			{
				return;
			}

			// After the move, the new cell is selected and edited again, so arrow keys stay in
			// edit mode from cell to cell.
			commands.Add(RadGridViewCommands.SelectCurrentUnit);
			commands.Add(RadGridViewCommands.BeginEdit);
			grid.PendingCommands.AddRange(commands);
			grid.ExecutePendingCommand();
			e.Handled = true;
		}
	}

	private static bool ShouldHandleClipboard(RadGridView gridView)
	{
		// Columns using the object clipboard always handle copy and paste; others do so only when
		// no TextBox editor is open, so the TextBox keeps its own text copy and paste.
		if (GridViewCellClipboardOperations.UsesObjectClipboard(gridView?.CurrentCellInfo?.Column))
		{
			return true;
		}

		return !IsTextBoxEditing(gridView);
	}

	private static bool IsTextBoxEditing(RadGridView gridView)
	{
		if (!gridView.Items.IsEditingItem || gridView.CurrentCell == null)
		{
			return false;
		}

		return gridView.CurrentCell.ChildrenOfType<TextBox>().FirstOrDefault() != null;
	}

	private static void CopyPreviousCellValue(RadGridView gridView)
	{
		var info = gridView?.CurrentCellInfo;
		if (info?.Item == null || info.Column == null)
		{
			return;
		}

		// The first row, or an item not in Items (index -1), has no previous row to copy from.
		var currentIndex = gridView.Items.IndexOf(info.Item);
		if (currentIndex <= 0)
		{
			return;
		}

		var previousItem = gridView.Items[currentIndex - 1];
		GridViewCellValueUtility.CopyCellValue(previousItem, info.Item, info.Column);
	}
	#endregion Event Handlers
}
