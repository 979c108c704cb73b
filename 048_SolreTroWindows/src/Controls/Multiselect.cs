/*
 * A ListBox that lets users pick several items by typing into a filter box and choosing from a
 * drop-down popup. It keeps a second list, UnfilteredSelectedItems, of every chosen item, so picks
 * stay recorded even while the filter hides them. Typing refreshes the default view of ItemsSource
 * with a case-insensitive substring predicate, then re-selects whichever recorded items are
 * visible again. Selection changes made by the user are copied into UnfilteredSelectedItems, and
 * edits to that list are copied back into the ListBox selection. The IsFiltering flag is raised on
 * the second path so the two don't feed each other. Enter selects an exact match or adds a new
 * item, and the popup stays under the control, held open by mouse capture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using SolreTro.Windows.Input;
namespace SolreTro.Windows.Controls
{
	/// <summary>
	/// All three template parts are optional: each use checks for null, and features tied to a
	/// missing part simply don't run.
	/// </summary>
	[TemplatePart(Name = PopupPartName, Type = typeof(Popup))]
	[TemplatePart(Name = FilterTextBoxPartName, Type = typeof(TextBox))]
	[TemplatePart(Name = SelectedItemsPartName, Type = typeof(FrameworkElement))]
	public class Multiselect : ListBox
	{
		#region Constructors

		public Multiselect()
		{
			// The command can always execute; its parameter is the item to deselect.
			RemoveSelectedItemCommand = new RelayCommand(ExecuteRemoveSelectedItemCommand, o => { return true; });
			// Starting with an empty observable list runs the property-changed callback, which
			// subscribes to the list's change events. SetCurrentValue leaves the value source
			// alone, so a binding or value set later replaces this list.
			SetCurrentValue(UnfilteredSelectedItemsPropertyKey, new ObservableCollection<object>());
		}

		#endregion

		#region Constants

		const string PopupPartName = "PART_Popup";
		const string FilterTextBoxPartName = "PART_FilterTextBox";
		const string SelectedItemsPartName = "PART_SelectedItemsElement";

		#endregion

		#region Fields

		Popup popupPart;
		/// <summary>
		/// Screen position of the popup's target at the last check, used to tell whether the target
		/// has moved.
		/// </summary>
		Point popupTargetLocation;
		TextBox filterTextBoxPart;
		FrameworkElement selectedItemsPart;

		/// <summary>
		/// Cache from an item's runtime type to a compiled getter for FilterProperty; a null entry
		/// means the item's ToString is used. The cache is cleared whenever FilterProperty changes.
		/// </summary>
		readonly IDictionary<Type, Func<object, string>> getFilterPropertyExpressionMap = new Dictionary<Type, Func<object, string>>();

		#endregion
		
		#region Dependency Properties

		public static readonly DependencyProperty CreateNewItemDelegateProperty = DependencyProperty.Register("CreateNewItemDelegate", typeof (Func<string, object>), typeof(Multiselect));
		public static readonly DependencyProperty ItemEqualityDelegateProperty = DependencyProperty.Register("ItemEqualityDelegate", typeof(Func<object, object, bool>), typeof(Multiselect));
		public static readonly DependencyProperty IsFilteringProperty = DependencyProperty.Register("IsFiltering", typeof (bool), typeof(Multiselect));
		public static readonly DependencyProperty FilterPropertyProperty = DependencyProperty.Register("FilterProperty", typeof (string), typeof(Multiselect), new PropertyMetadata(OnFilterPropertyChanged));
		public static readonly DependencyProperty UnfilteredSelectedItemsPropertyKey = DependencyProperty.Register("UnfilteredSelectedItems", typeof(IList), typeof(Multiselect), new PropertyMetadata(null, OnUnfilteredSelectedItemsPropertyChanged));
		public static readonly DependencyProperty SelectedItemTemplatePropertyKey = DependencyProperty.Register("SelectedItemTemplate", typeof(DataTemplate), typeof(Multiselect), new PropertyMetadata(OnSelectedItemTemplateChanged));
		public static readonly DependencyProperty RemoveSelectedItemCommandProperty = DependencyProperty.Register("RemoveSelectedItemCommand", typeof(ICommand), typeof(Multiselect));
		public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(Multiselect), new PropertyMetadata(false, OnIsDropDownOpenChanged));
		/// <summary>
		/// Read-only to callers; only RefreshView sets it.
		/// </summary>
		static readonly DependencyPropertyKey HasFilteredItemsPropertyKey = DependencyProperty.RegisterReadOnly("HasFilteredItems", typeof(bool), typeof(Multiselect), new PropertyMetadata(false));
		public static readonly DependencyProperty HasFilteredItemsProperty = HasFilteredItemsPropertyKey.DependencyProperty;

		#endregion

		#region Public Properties

		public Func<string, object> CreateNewItemDelegate
		{
			get { return (Func<string, object>)GetValue(CreateNewItemDelegateProperty); }
			set { SetValue(CreateNewItemDelegateProperty, value); }
		}

		public Func<object, object, bool> ItemEqualityDelegate
		{
			get { return (Func<object, object, bool>)GetValue(ItemEqualityDelegateProperty); }
			set { SetValue(ItemEqualityDelegateProperty, value); }
		}

		public bool IsFiltering
		{
			get { return (bool)GetValue(IsFilteringProperty); }
			set { SetValue(IsFilteringProperty, value); }
		}

		public bool IsDropDownOpen
		{
			get { return (bool)GetValue(IsDropDownOpenProperty); }
			set { SetValue(IsDropDownOpenProperty, value); }
		}

		public string FilterProperty
		{
			get { return (string)GetValue(FilterPropertyProperty); }
			set { SetValue(FilterPropertyProperty, value); }
		}

		public bool HasFilteredItems
		{
			get { return (bool)GetValue(HasFilteredItemsProperty); }
			private set { SetValue(HasFilteredItemsPropertyKey, value); }
		}

		public IList UnfilteredSelectedItems
		{
			get { return (IList)GetValue(UnfilteredSelectedItemsPropertyKey); }
			set { SetValue(UnfilteredSelectedItemsPropertyKey, value); }
		}

		public DataTemplate SelectedItemTemplate
		{
			get { return (DataTemplate)GetValue(SelectedItemTemplatePropertyKey); }
			set
			{
				// The change callback also pushes the template to the part, which covers values
				// set through bindings that bypass this setter.
				SetValue(SelectedItemTemplatePropertyKey, value);

				var itemsControl = selectedItemsPart as ItemsControl;
				if (itemsControl != null)
				{
					itemsControl.ItemTemplate = value;
				}
			}
		}

		public ICommand RemoveSelectedItemCommand
		{
			get { return (ICommand)GetValue(RemoveSelectedItemCommandProperty); }
			set { SetValue(RemoveSelectedItemCommandProperty, value); }
		}

		#endregion

		#region Public Methods

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			#region Clean Up Previous Parts

			// Handlers are detached from the previous template's parts so those elements stop
			// calling into this control once a new template is applied.
			if (popupPart != null)
			{
				popupPart.CustomPopupPlacementCallback = null;
			}
			if (filterTextBoxPart != null)
			{
				filterTextBoxPart.TextChanged -= FilterTextBoxPartTextChanged;
				filterTextBoxPart.KeyDown -= FilterTextBoxPartKeyDown;
			}
			if (selectedItemsPart != null)
			{
				selectedItemsPart.SizeChanged -= SelectedItemsPartSizeChanged;
				selectedItemsPart.LayoutUpdated -= SelectedItemsPartLayoutUpdated;

				selectedItemsPart.PreviewMouseLeftButtonDown -= SelectedItemsPartPreviewMouseLeftButtonDown;
			}

			#endregion

			#region Link To Parts

			this.popupPart = GetTemplateChild(PopupPartName) as Popup;
			this.filterTextBoxPart = GetTemplateChild(FilterTextBoxPartName) as TextBox;
			this.selectedItemsPart = GetTemplateChild(SelectedItemsPartName) as FrameworkElement;

			#endregion

			#region Set Part Properties

			if (popupPart != null)
			{
				// Custom placement hands positioning to CustomPopupPlacementCallback, which puts
				// the popup directly below the control.
				popupPart.Placement = PlacementMode.Custom;
				popupPart.CustomPopupPlacementCallback = CustomPopupPlacementCallback;
			}

			if (filterTextBoxPart != null)
			{
				filterTextBoxPart.TextChanged += FilterTextBoxPartTextChanged;
				filterTextBoxPart.KeyDown += FilterTextBoxPartKeyDown;

				// The filter predicate is installed on the default view of ItemsSource only when a
				// filter box exists; with no ItemsSource there is no view to filter.
				var view = CollectionViewSource.GetDefaultView(ItemsSource);
				if (view != null)
				{
					view.Filter = ItemFilterPredicate;
				}
			}
			if (selectedItemsPart != null)
			{
				selectedItemsPart.SizeChanged += SelectedItemsPartSizeChanged;
				selectedItemsPart.LayoutUpdated += SelectedItemsPartLayoutUpdated;
				selectedItemsPart.PreviewMouseLeftButtonDown += SelectedItemsPartPreviewMouseLeftButtonDown;

				var itemsControl = selectedItemsPart as ItemsControl;
				if (itemsControl != null && SelectedItemTemplate != null)
				{
					itemsControl.ItemTemplate = SelectedItemTemplate;
				}
			}

			#endregion
			// Applies the filter to the new template's state and sets HasFilteredItems.
			RefreshView();
		}

		#endregion

		#region Protected Methods

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			if (e == null) throw new ArgumentNullException("e");

			base.OnSelectionChanged(e);

			// While IsFiltering is set, the selection is being changed by filtering or syncing
			// rather than by the user. Items that drop out because the filter hid them therefore
			// stay recorded in UnfilteredSelectedItems.
			if (IsFiltering || UnfilteredSelectedItems == null)
			{
				return;
			}

			// Each add raises CollectionChanged on an observable list. That handler clears the
			// filter text and runs with IsFiltering set, so it does not echo back into this
			// method.
			foreach (var item in e.AddedItems)
			{
				var sourceItem = FindSourceItem(UnfilteredSelectedItems, item);
				// Uses the matching entry already in UnfilteredSelectedItems when one exists,
				// otherwise the picked item itself; FindSourceItem returns null when nothing
				// matches, so then the item itself is added.
				UnfilteredSelectedItems.Add(sourceItem ?? item);
			}
			// Removal goes through the same comparer; an item with no recorded match is skipped.
			foreach (var item in e.RemovedItems)
			{
				var sourceItem = FindSourceItem(UnfilteredSelectedItems, item);
				if (sourceItem != null)
				{
					UnfilteredSelectedItems.Remove(sourceItem);
				}
			}
		}

		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnIsKeyboardFocusWithinChanged(e);

			// Closes the drop-down when keyboard focus leaves the control, unless focus has moved
			// into the popup.
			if (IsDropDownOpen && !(bool) e.NewValue)
			{
				if (!(popupPart?.IsKeyboardFocusWithin ?? false))
				{
					IsDropDownOpen = false;
				}
			}
		}

		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			if (e == null) throw new ArgumentNullException("e");

			if (IsDropDownOpen)
			{
				// While open, the control holds mouse capture, so clicks anywhere arrive here. A
				// null hit test at the click point means the click was outside this control, which
				// closes the drop-down.
				if (!(popupPart?.IsMouseOver ?? false))
				{
					var position = e.GetPosition(this);
					var elementAtPosition = InputHitTest(position);
					if (elementAtPosition == null)
					{
						IsDropDownOpen = false;
					}
				}
			}

			base.OnMouseLeftButtonDown(e);
		}

		protected override void OnLostMouseCapture(MouseEventArgs e)
		{
			if (e == null) throw new ArgumentNullException("e");

			if (IsDropDownOpen)
			{
				// If capture is lost while the pointer is still over the control or popup, capture
				// is taken back so later outside clicks are still seen. Otherwise the drop-down
				// closes.
				if (IsMouseOver || (popupPart?.IsMouseOver ?? false))
				{
					Mouse.Capture(this, CaptureMode.SubTree);
					e.Handled = true;
				}
				else
				{
					IsDropDownOpen = false;
				}
			}

			base.OnLostMouseCapture(e);
		}

		protected virtual bool DoesListSupportAdding()
		{
			// Adding is possible only when ItemsSource, or Items when no source is set, is a
			// writable IList.
			var list = ItemsSource ?? Items;
			var collectionList = list as IList;
			return collectionList != null && !collectionList.IsReadOnly;
		}

		protected virtual void AddNewItem<T>(T item)
		{
			// Read-only or non-IList sources are ignored without error.
			var list = ItemsSource ?? Items;
			var collectionList = list as IList;
			if (collectionList == null || collectionList.IsReadOnly)
			{
				return;
			}

			collectionList.Add(item);
		}

		#endregion

		#region Property Callbacks

		static void OnFilterPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
		{
			var multiselect = dependencyObject as Multiselect;
			if (multiselect == null)
			{
				return;
			}

			// Getters compiled for the old property name are dropped, and the view is re-filtered
			// with the new one.
			multiselect.getFilterPropertyExpressionMap.Clear();
			multiselect.RefreshView();
		}

		static void OnSelectedItemTemplateChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
		{
			var multiselect = dependencyObject as Multiselect;
			if (multiselect == null)
			{
				return;
			}

			var itemsControl = multiselect.selectedItemsPart as ItemsControl;
			if (itemsControl != null)
			{
				itemsControl.ItemTemplate = e.NewValue as DataTemplate;
			}
		}

		static void OnUnfilteredSelectedItemsPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
		{
			var multiselect = dependencyObject as Multiselect;
			if (multiselect == null)
			{
				return;
			}

			// The old list is unsubscribed so its later edits no longer change this control's
			// selection.
			var oldList = e.OldValue as INotifyCollectionChanged;
			if (oldList != null)
			{
				oldList.CollectionChanged -= multiselect.UnfilteredSelectedItemsNotifyCollectionChanged_CollectionChanged;
			}

			if (e.NewValue != null)
			{
				// The ListBox selection is rebuilt from the new list: first cleared, then each
				// entry that matches an ItemsSource item is selected.
				multiselect.SetSelectedItemsAsUnfilteredSelectedItems(true);

				var newList = e.NewValue as INotifyCollectionChanged;
				if (newList != null)
				{
					newList.CollectionChanged += multiselect.UnfilteredSelectedItemsNotifyCollectionChanged_CollectionChanged;
				}
			}
		}

		static void OnIsDropDownOpenChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
		{
			var multiselect = dependencyObject as Multiselect;
			if (multiselect == null)
			{
				return;
			}

			// Opening focuses the control and captures the mouse over its subtree, so clicks
			// outside reach OnMouseLeftButtonDown. Closing refocuses the control and releases the
			// capture.
			if ((bool)e.NewValue)
			{
				if (!multiselect.IsFocused)
				{
					multiselect.Focus();
				}
				Mouse.Capture(multiselect, CaptureMode.SubTree);
			}
			else
			{
				multiselect.Focus();
				multiselect.ReleaseMouseCapture();
			}
		}

		#endregion

		#region Event Handlers

		CustomPopupPlacement[] CustomPopupPlacementCallback(Size popupSize, Size targetSize, Point offset)
		{
			// Popup size is ignored. For example, a control 30 units high with a zero offset puts
			// the popup's top-left corner at (0, 30) relative to the target.
			return new[]
			{
				new CustomPopupPlacement(new Point(0.0 + offset.X, ActualHeight + offset.Y), PopupPrimaryAxis.Horizontal),
			};
		}

		void UnfilteredSelectedItemsNotifyCollectionChanged_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The previous IsFiltering value is restored afterwards, so a caller that had already
			// set it keeps it set.
			var isFilteringCopy = IsFiltering;
			try
			{
				IsFiltering = true;
				// Clearing a non-empty box fires TextChanged, which removes the filter, so every
				// item is back in the view before matching.
				filterTextBoxPart?.Clear();

				if (e.NewItems != null)
				{
					foreach (var item in e.NewItems)
					{
						// Entries are matched against ItemsSource; entries with no match, or a
						// null ItemsSource, select nothing.
						var sourceItem = FindSourceItem(ItemsSource, item);
						if (sourceItem != null)
						{
							SelectItem(sourceItem);
						}
					}
				}
				if (e.OldItems != null)
				{
					foreach (var item in e.OldItems)
					{
						var sourceItem = FindSourceItem(ItemsSource, item);
						if (sourceItem != null)
						{
							DeselectItem(sourceItem);
						}
					}
				}
			}
			finally
			{
				IsFiltering = isFilteringCopy;
			}
		}

		void SetSelectedItemsAsUnfilteredSelectedItems(bool shouldClearSelectedItems)
		{
			var isFilteringCopy = IsFiltering;
			try
			{
				IsFiltering = true;
				if (shouldClearSelectedItems)
				{
					// In single mode, SelectedItems can't be changed, so SelectedItem is cleared
					// instead.
					if (SelectionMode == SelectionMode.Single)
					{
						SelectedItem = null;
					}
					else
					{
						SelectedItems.Clear();
					}
				}
				if (UnfilteredSelectedItems != null)
				{
					foreach (var item in UnfilteredSelectedItems)
					{
						var sourceItem = FindSourceItem(ItemsSource, item);
						if (sourceItem != null)
						{
							SelectItem(sourceItem);
						}
					}
				}
			}
			finally
			{
				IsFiltering = isFilteringCopy;
			}
		}

		void SelectedItemsPartPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// A click on the selected-items area moves keyboard focus into the filter box so
			// typing can start at once.
			if (filterTextBoxPart != null && !filterTextBoxPart.IsKeyboardFocused)
			{
				filterTextBoxPart.Focus();
			}
		}

		void SelectedItemsPartSizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Both size and layout changes lead to RepositionPopup. LayoutUpdated fires on every
			// layout pass, so RepositionPopup acts only when the target has actually moved.
			RepositionPopup();
		}

		void SelectedItemsPartLayoutUpdated(object sender, EventArgs e)
		{
			RepositionPopup();
		}

		void FilterTextBoxPartTextChanged(object sender, TextChangedEventArgs e)
		{
			var isFilteringCopy = IsFiltering;
			try
			{
				IsFiltering = true;
				RefreshView();
				// After re-filtering, recorded items that are visible again are re-selected; false
				// keeps the current selection instead of clearing it first.
				SetSelectedItemsAsUnfilteredSelectedItems(false);
			}
			finally
			{
				IsFiltering = isFilteringCopy;
			}
		}

		void FilterTextBoxPartKeyDown(object sender, KeyEventArgs e)
		{
			var textBox = sender as TextBox;
			if (textBox == null)
			{
				throw new InvalidOperationException("The sender should be a TextBox!");
			}

			// Any key except Escape opens the drop-down, and Escape closes it.
			if (!IsDropDownOpen && e.Key != Key.Escape)
			{
				IsDropDownOpen = true;
				textBox.Focus();
			}
			else if (IsDropDownOpen && e.Key == Key.Escape)
			{
				IsDropDownOpen = false;
			}

			if (e.Key == Key.Enter)
			{
				e.Handled = true;

				// Enter compares the trimmed text, ignoring case, with the filter value of each
				// item in Items, which holds only items the filter lets through. For example, "
				// red " matches an item whose value is "Red".
				var text = textBox.Text?.Trim();
				if (string.IsNullOrWhiteSpace(text))
				{
					return;
				}

				foreach (var item in Items)
				{
					var filterableValue = GetItemFilterableValue(item);
					if (CultureInfo.CurrentUICulture.CompareInfo.Compare(filterableValue, text, CompareOptions.OrdinalIgnoreCase) == 0)
					{
						// Select item
						var listBoxItem = ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
						// ContainerFromItem returns null when the container is not generated yet,
						// then the item is selected through the selection properties instead.
						if (listBoxItem != null)
						{
							listBoxItem.IsSelected = true;
						}
						else
						{
							SelectItem(item);
						}
						textBox.Text = null;
						return;
					}
				}

				// With no exact match, a new item is created, provided the list accepts additions.
				if (DoesListSupportAdding())
				{
					object newObject = null;
					EventHandler eventHandler = null;
					// The new item's container does not exist right after adding it. This handler
					// waits until the generator reports its containers are generated, then
					// unsubscribes itself and selects the item.
					eventHandler = (changedSender, changedArgs) =>
					{
						if (ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated && newObject != null)
						{
							ItemContainerGenerator.StatusChanged -= eventHandler;
							var listBoxItem = ItemContainerGenerator.ContainerFromItem(newObject) as ListBoxItem;
							if (listBoxItem != null)
							{
								listBoxItem.IsSelected = true;
							}
						}
					};

					var createNewItem = CreateNewItemDelegate;
					if (createNewItem != null)
					{
						// The delegate receives the text as typed, not the trimmed value.
						newObject = createNewItem(textBox.Text);
					}
					else
					{
						var list = ItemsSource ?? Items;
						var type = list.GetType();
						// Without a delegate, the raw text becomes the item only when the list's
						// first generic argument is string. A List<string> qualifies; a list of
						// other objects adds nothing.
						if (type.IsGenericType && type.GetGenericArguments()[0] == typeof(string))
						{
							newObject = textBox.Text;
						}
					}

					if (newObject != null)
					{
						ItemContainerGenerator.StatusChanged += eventHandler;
						AddNewItem(newObject);
						// Clear text box
						textBox.Text = null;
					}
				}
			}
		}

		#endregion

		#region Implementation

		void RepositionPopup()
		{
			if (popupPart != null && popupPart.IsOpen)
			{
				// The popup is not moved when its target moves. Raising VerticalOffset by one and
				// lowering it again makes it recompute its placement, but only when the target's
				// screen position has changed since the last call.
				var target = popupPart.PlacementTarget ?? popupPart.Parent as UIElement;
				if (target != null)
				{
					Point currentLocation = target.PointToScreen(new Point(0.0, 0.0));
					if (currentLocation != popupTargetLocation)
					{
						popupPart.VerticalOffset += 1;
						popupPart.VerticalOffset -= 1;
					}
					popupTargetLocation = currentLocation;
				}
			}
		}

		bool ItemFilterPredicate(object item)
		{
			// With no filter box everything passes. Null items never pass, and blank text lets
			// every non-null item through.
			if (filterTextBoxPart == null)
			{
				return true;
			}
			if (item == null)
			{
				return false;
			}

			var text = filterTextBoxPart.Text?.Trim();
			if (string.IsNullOrWhiteSpace(text))
			{
				return true;
			}

			var itemValue = GetItemFilterableValue(item);
			// This is a substring test that ignores case: "ed" matches "Red".
			return CultureInfo.CurrentUICulture.CompareInfo.IndexOf(itemValue, text, CompareOptions.OrdinalIgnoreCase) != -1;
		}

		string GetItemFilterableValue(object item)
		{
			var getFilterablePropertyExpression = GetFilterPropertyExpression(item);
			// Without a getter for FilterProperty, the item's ToString is used.
			return getFilterablePropertyExpression != null ? getFilterablePropertyExpression(item) : item?.ToString();
		}

		void RefreshView()
		{
			var view = CollectionViewSource.GetDefaultView(ItemsSource);
			if (view != null)
			{
				view.Refresh();
			}

			// HasFilteredItems is true only when a view exists and at least one item passes the
			// filter.
			HasFilteredItems = !(view?.IsEmpty ?? true);
		}

		Func<object, string> GetFilterPropertyExpression(object item)
		{
			if (item == null)
			{
				return null;
			}

			var itemType = item.GetType();
			// Getters are cached per runtime type, so items of different types in one list each
			// get their own getter.
			if (getFilterPropertyExpressionMap.ContainsKey(itemType))
			{
				return getFilterPropertyExpressionMap[itemType];
			}

			var filterProperty = FilterProperty;
			if (!string.IsNullOrWhiteSpace(filterProperty))
			{
				// The built lambda is, in effect, o => ((ItemType)o).FilterProperty. The named
				// property must exist on the type and be of type string for the lambda to build.
				var propertyInfo = itemType.GetProperty(filterProperty);
				var typeParameter = System.Linq.Expressions.Expression.Parameter(typeof(object), "type");
				var propertyExpression = System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Convert(typeParameter, itemType), propertyInfo);
				getFilterPropertyExpressionMap[itemType] = System.Linq.Expressions.Expression.Lambda<Func<object, string>>(propertyExpression, typeParameter).Compile();
			}
			else
			{
				// A null entry is cached too, so types without a FilterProperty skip this lookup
				// next time.
				getFilterPropertyExpressionMap[itemType] = null;
			}

			return getFilterPropertyExpressionMap[itemType];
		}

		#endregion

		#region RemoveSelectedItemCommand

		void ExecuteRemoveSelectedItemCommand(object parameter)
		{
			if (parameter == null)
			{
				return;
			}
			// Deselecting triggers OnSelectionChanged, which removes the item from
			// UnfilteredSelectedItems unless filtering is in progress.
			var sourceItem = FindSourceItem(ItemsSource ?? Items, parameter);
			if (sourceItem != null)
			{
				DeselectItem(sourceItem);
			}
		}

		#endregion

		#region Selection

		// SelectedItems refuses changes in single mode, so there the item goes through SelectedItem.
		void SelectItem(object item)
		{
			if (SelectionMode == SelectionMode.Single)
			{
				SelectedItem = item;
			}
			else
			{
				SelectedItems.Add(item);
			}
		}

		void DeselectItem(object item)
		{
			// In single mode, the selection is cleared only if this very item is the one selected.
			if (SelectionMode == SelectionMode.Single)
			{
				if (Equals(SelectedItem, item))
				{
					SelectedItem = null;
				}
			}
			else
			{
				SelectedItems.Remove(item);
			}
		}

		#endregion

		#region Item Equality

		/// <summary>
		/// The default comparer uses object.Equals, so reference types without an Equals override
		/// match only the same instance.
		/// </summary>
		static readonly Func<object, object, bool> DefaultItemComparer = (o1, o2) => Equals(o1, o2);

		object FindSourceItem(IEnumerable sourceList, object targetItem)
		{
			// Returns the first source item that matches in list order, or null when the list is
			// null or nothing matches. For example, a delegate that compares Ids lets a copy with
			// Id 5 find the list's own instance with Id 5.
			var comparer = ItemEqualityDelegate ?? DefaultItemComparer;
			if (sourceList == null)
			{
				return null;
			}
			foreach (var sourceItem in sourceList)
			{
				if (comparer(sourceItem, targetItem))
				{
					return sourceItem;
				}
			}
			return null;
		}

		#endregion
	}
}
