/*
 * Supplies a ListBox whose item containers hold a reference to it and listen to its GotFocus and
 * LostFocus events. They mirror those events into a read-only DoesParentContainFocus property.
 * Each container subscribes on construction and on Loaded and unsubscribes on Unloaded. A left
 * click on an already selected item is consumed, so it leaves the selection as it is, except that
 * Ctrl-click deselects the item.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;


/**********************************************************************************************************************
 *
 *	Namespace
 *
 **********************************************************************************************************************/

#region Namespace

namespace SolreTro.Windows.Controls;

#endregion
/**********************************************************************************************************************
 *
 *	Class Implementation
 *
 **********************************************************************************************************************/

#region Class DragEnabledListBox

public class DragEnabledListBox : ListBox
{
	protected override DependencyObject GetContainerForItemOverride()
	{
		// Passing this list box lets each container subscribe to its focus events.
		return new DragEnabledListBoxItem(this);
	}
}

#endregion
#region Class DragEnabledListBoxItem

public class DragEnabledListBoxItem : ListBoxItem
{
	private DragEnabledListBox ParentListBox {get; set;}

	/// <summary>
	/// The key stays private, so only the container itself can set the value, through SetValue with
	/// the key.
	/// </summary>
	private static readonly DependencyPropertyKey DoesParentContainFocusPropertyKey = DependencyProperty.RegisterReadOnly(
		"DoesParentContainFocus",
		typeof(bool),
		typeof(DragEnabledListBoxItem),
		new PropertyMetadata(false)
	);

	public static readonly DependencyProperty DoesParentContainFocusProperty = DoesParentContainFocusPropertyKey.DependencyProperty;

	public static bool GetDoesParentContainFocus(DependencyObject dependencyObject)
	{
		if(dependencyObject is null)
		{
			throw new ArgumentNullException("dependencyObject");
		}

		return (bool) dependencyObject.GetValue(DoesParentContainFocusProperty);
	}

	public DragEnabledListBoxItem(DragEnabledListBox parent)
	{
		ParentListBox = parent;

		// The check runs before any subscription, so a null parent throws ArgumentNullException
		// before a handler is attached.
		if (ParentListBox is null)
		{
			throw new ArgumentNullException("parent");
		}

		// These subscriptions are removed when the container is unloaded and added again when it
		// is loaded, so the list box does not keep containers it no longer shows.
		ParentListBox.GotFocus += ParentListBoxGotFocusHandler;
		ParentListBox.LostFocus += ParentListBoxLostFocusHandler;
		Loaded += ItemLoadedHandler;
		Unloaded += ItemUnloadedHandler;
	}

	private void ItemLoadedHandler(object sender, RoutedEventArgs e)
	{
		// Removing before adding keeps a single subscription of each handler, since the
		// constructor already added them before the first Loaded.
		ParentListBox.GotFocus -= ParentListBoxGotFocusHandler;
		ParentListBox.LostFocus -= ParentListBoxLostFocusHandler;
		ParentListBox.GotFocus += ParentListBoxGotFocusHandler;
		ParentListBox.LostFocus += ParentListBoxLostFocusHandler;
	}

	private void ItemUnloadedHandler(object sender, RoutedEventArgs e)
	{
		ParentListBox.GotFocus -= ParentListBoxGotFocusHandler;
		ParentListBox.LostFocus -= ParentListBoxLostFocusHandler;
	}

	protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
	{

		if (e is not null)
		{
			// An unselected item gets the normal ListBoxItem handling, which selects it.
			if(!IsSelected)
			{
				base.OnPreviewMouseLeftButtonDown(e);
				return;
			}
			else if(IsSelected && IsMouseOver)
			{
				// Ctrl-click on a selected item deselects it.
				if(Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
				{
					IsSelected = false;
				}
			}

			// Setting Handled, even without Ctrl, keeps the later mouse-down handling from
			// changing the selection of a selected item.
			e.Handled = true;
		}
	}

	private void ParentListBoxLostFocusHandler(object sender, RoutedEventArgs e)
	{
		OnParentFocusChanged(sender, e, false);
	}

	private void ParentListBoxGotFocusHandler(object sender, RoutedEventArgs e)
	{
		OnParentFocusChanged(sender, e, true);
	}

	private void OnParentFocusChanged(object sender, RoutedEventArgs e, bool receivedFocus)
	{
		if(sender is null)
		{
			return;
		}

		if (e is null)
		{
			return;
		}

		if(sender is DragEnabledListBox)
		{
			// GotFocus and LostFocus are routed events, so this also runs when focus moves to or
			// from an element inside the list box.
			SetValue(DoesParentContainFocusPropertyKey, receivedFocus);
		}
	}
}

#endregion
