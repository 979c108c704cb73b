/*
 * Keeps a RadMultiColumnComboBox's SelectedItems and a view-model IList in step through an
 * attached property. Setting that property on a combo creates a private SelectionBridge, stores it
 * in a second attached property and attaches it. Changing the property detaches the old bridge
 * first. The bridge copies combo selection changes into the list and, when the list raises
 * CollectionChanged, copies the list back into the combo. One isUpdating flag keeps either write
 * from echoing back.
 */
using System.Collections;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace SolreTro.Windows.Controls.Behaviors;

/// <summary>
/// Attached behavior that bridges RadMultiColumnComboBox.SelectedItems with the
/// view model's list, keeping both in sync bidirectionally.
///
/// WPF widget: RadMultiColumnComboBox.
/// Abstraction: SelectedItems / SelectedItemsProperty in <see cref="SelectedItemsBehavior"/>.
/// </summary>
public class SelectedItemsBehavior
{
    /// <summary>
    /// Registered as an IList with a null default; all work happens in the change callback, which
    /// ignores any element that is not a RadMultiColumnComboBox.
    /// </summary>
    public static readonly DependencyProperty SelectedItemsProperty =
        DependencyProperty.RegisterAttached(
            "SelectedItems",
            typeof(IList),
            typeof(SelectedItemsBehavior),
            new PropertyMetadata(null, OnSelectedItemsPropertyChanged));

    /// <summary>
    /// Private slot holding the combo's current SelectionBridge, so later property changes and
    /// FlushToViewModel can find it to detach or flush it.
    /// </summary>
    private static readonly DependencyProperty BridgeProperty =
        DependencyProperty.RegisterAttached(
            "Bridge",
            typeof(SelectionBridge),
            typeof(SelectedItemsBehavior));

    public static void SetSelectedItems(DependencyObject dependencyObject, IList? value)
    {
        dependencyObject.SetValue(SelectedItemsProperty, value);
    }

    public static IList? GetSelectedItems(DependencyObject dependencyObject)
    {
        return (IList?)dependencyObject.GetValue(SelectedItemsProperty);
    }

    /// <summary>
    /// Synchronizes the combo-box's current selection to the bound view-model collection
    /// synchronously. This bypasses Telerik's async SelectionChanged delivery which can race
    /// with column-level edit-commit handlers. Call explicitly from
    /// BeginningEdit / BeginningCellEdit / CurrentCellEditEnded on the owning DataGrid.
    /// </summary>
    public static void FlushToViewModel(RadMultiColumnComboBox comboBox)
    {
        // If the combo has no bridge, or comboBox is null, the null-conditional calls make this a
        // no-op.
        var bridge = ((DependencyObject?)comboBox)?.GetValue(BridgeProperty) as SelectionBridge;
        bridge?.FlushComboToViewModel();
    }

    private static void OnSelectedItemsPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        if (dependencyObject is not RadMultiColumnComboBox comboBox)
        {
            return;
        }

        var currentBridge = comboBox.GetValue(BridgeProperty) as SelectionBridge;
        // Re-setting the same list instance keeps the existing bridge instead of detaching and
        // attaching again, which would repeat the initial sync.
        if (currentBridge != null && ReferenceEquals(currentBridge.ViewModelItems, e.NewValue))
        {
            return;
        }

        // The old bridge is unsubscribed first, so it stops writing into its former list even when
        // the new value is null.
        currentBridge?.Detach();

        // A null or non-IList value removes the bridge slot entirely, leaving the combo
        // unsynchronized.
        if (e.NewValue is not IList viewModelItems)
        {
            comboBox.ClearValue(BridgeProperty);
            return;
        }

        var bridge = new SelectionBridge(comboBox, viewModelItems);
        comboBox.SetValue(BridgeProperty, bridge);
        // Attach does its initial sync before subscribing, so the writes it makes raise no handler
        // of this bridge.
        bridge.Attach();
    }

    /// <summary>
    /// Links one combo to one list instance for its whole lifetime, so a different list always gets
    /// a new bridge.
    /// </summary>
    private sealed class SelectionBridge
    {
        private readonly RadMultiColumnComboBox comboBox;
        private readonly IList viewModelItems;
        /// <summary>
        /// Re-entrancy guard shared by the three sync paths: while one path writes, events caused
        /// by those writes on the other side are ignored.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// Makes Attach and Detach idempotent, so handlers are never subscribed twice or removed
        /// when absent.
        /// </summary>
        private bool isAttached;

        public SelectionBridge(RadMultiColumnComboBox comboBox, IList viewModelItems)
        {
            this.comboBox = comboBox;
            this.viewModelItems = viewModelItems;
        }

        public IList ViewModelItems => this.viewModelItems;

        public void Attach()
        {
            if (this.isAttached)
            {
                return;
            }

            this.isAttached = true;

            // The view model is authoritative. When it has seeded an existing selection, push that
            // onto the combo. Only fall back to flushing the combo -> VM when the VM side is empty
            // but the combo has selections (lets the user populate their selection interactively
            // without losing it through a premature view-to-model flush on load).
            if (this.viewModelItems.Count > 0)
            {
                // Transfer clears the combo first, so a combo pre-selection is replaced: combo {A}
                // with list {B, C} ends as {B, C}.
                this.Transfer(this.viewModelItems, this.comboBox.SelectedItems);
            }
            else if (this.comboBox.SelectedItems != null && this.comboBox.SelectedItems.Count > 0)
            {
                this.FlushComboToViewModel();
            }

            this.comboBox.SelectionChanged += this.OnComboSelectionChanged;

            // A list without change notification only receives combo-to-list updates; later edits
            // to it never reach the combo.
            if (this.viewModelItems is System.Collections.Specialized.INotifyCollectionChanged collection)
            {
                collection.CollectionChanged += this.OnViewModelCollectionChanged;
            }
        }

        public void Detach()
        {
            if (!this.isAttached)
            {
                return;
            }

            this.isAttached = false;

            this.comboBox.SelectionChanged -= this.OnComboSelectionChanged;

            if (this.viewModelItems is System.Collections.Specialized.INotifyCollectionChanged collection)
            {
                collection.CollectionChanged -= this.OnViewModelCollectionChanged;
            }
        }

        public void FlushComboToViewModel()
        {
            if (this.isUpdating || this.viewModelItems == null || this.comboBox.SelectedItems == null)
            {
                return;
            }

            this.isUpdating = true;

            try
            {
                // Adds missing combo items first, then removes list entries that are no longer
                // selected. For example, combo {A, B} with list {B, C} becomes {B, C, A}, then {B,
                // A}.
                foreach (var item in this.comboBox.SelectedItems)
                {
                    if (item != null && !this.viewModelItems.Contains(item))
                    {
                        this.viewModelItems.Add(item);
                    }
                }

                // Walks backwards so RemoveAt does not shift indices still to be visited; null
                // entries in the list are removed too.
                for (var i = this.viewModelItems.Count - 1; i >= 0; i--)
                {
                    var item = this.viewModelItems[i];

                    if (item == null || !this.comboBox.SelectedItems.Contains(item))
                    {
                        this.viewModelItems.RemoveAt(i);
                    }
                }
            }
            finally
            {
                this.isUpdating = false;
            }
        }

        private void OnComboSelectionChanged(object? sender, SelectionChangeEventArgs e)
        {
            if (this.isUpdating || this.viewModelItems == null)
            {
                return;
            }

            this.isUpdating = true;
            try
            {
                // Applies the event's delta: added items are appended if absent and removed items
                // are dropped if present, with nulls skipped on both sides.
                if (e.AddedItems != null)
                {
                    foreach (var item in e.AddedItems)
                    {
                        if (item != null && !this.viewModelItems.Contains(item))
                        {
                            this.viewModelItems.Add(item);
                        }
                    }
                }

                if (e.RemovedItems != null)
                {
                    foreach (var item in e.RemovedItems)
                    {
                        if (item != null && this.viewModelItems.Contains(item))
                        {
                            this.viewModelItems.Remove(item);
                        }
                    }
                }

                // Safety fallback: on any edit-commit path where the ItemCollection has
                // transiently reset (e.g. Telerik cell enter-edit on dictionary-template
                // columns racing with our CollectionChanged subscriber), reconcile the
                // remaining combo selection into the VM collection directly. Additive only,
                // never removes.
                if (this.comboBox.SelectedItems != null)
                {
                    foreach (var item in this.comboBox.SelectedItems)
                    {
                        if (item != null && !this.viewModelItems.Contains(item))
                        {
                            this.viewModelItems.Add(item);
                        }
                    }
                }
            }
            finally
            {
                this.isUpdating = false;
            }
        }

        private void OnViewModelCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.isUpdating)
            {
                return;
            }

            this.isUpdating = true;
            try
            {
                // Every list change, whatever its Action, rebuilds the combo's whole selection
                // from the list rather than applying the delta.
                this.Transfer(this.viewModelItems, this.comboBox.SelectedItems);
            }
            finally
            {
                this.isUpdating = false;
            }
        }

        /// <summary>
        /// Replaces target's contents with source's non-null items in source order; a null on
        /// either side leaves target untouched.
        /// </summary>
        private void Transfer(IList source, IList target)
        {
            if (source == null || target == null)
            {
                return;
            }

            target.Clear();

            foreach (var item in source)
            {
                if (item != null)
                {
                    target.Add(item);
                }
            }
        }
    }
}
