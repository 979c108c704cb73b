/*
 * Keeps a Telerik grid's Columns collection in step with an observable list supplied through the
 * attached Columns property. Setting that property on a GridViewDataControl creates an instance
 * for that grid, stores it in a private attached property, copies the list into the grid and
 * listens for list changes. Setting it to a value that is not INotifyCollectionChanged detaches
 * that instance and clears the grid's columns. Each change handler drops its subscriptions,
 * rebuilds one side from the other with Transfer, then subscribes again, so the rebuild cannot
 * fire the opposite handler.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.GridView.Behaviors
{
    public class GridViewDataControlBindingBehavior
    {
        /// <summary>
        /// Accepts any INotifyCollectionChanged, but Attach and the handlers read it as an IList; a
        /// value that is not an IList is never copied.
        /// </summary>
        public static readonly DependencyProperty ColumnsProperty = DependencyProperty.RegisterAttached(
            "Columns", typeof(INotifyCollectionChanged), typeof(GridViewDataControlBindingBehavior),
            new PropertyMetadata(OnColumnCollectionPropertyChanged));

        /// <summary>
        /// Holds the instance created for a grid, so a later change of Columns can find it and
        /// detach it.
        /// </summary>
        private static readonly DependencyProperty GridViewDataControlBindingBehaviorProperty =
            DependencyProperty.RegisterAttached("GridViewDataControlBindingBehavior",
                typeof(GridViewDataControlBindingBehavior), typeof(GridViewDataControlBindingBehavior));

        private readonly GridViewDataControl grid;
        private readonly INotifyCollectionChanged source;

        public static void SetColumns(DependencyObject dependencyObject, INotifyCollectionChanged source)
        {
            dependencyObject.SetValue(ColumnsProperty, source);
        }

        public static INotifyCollectionChanged GetColumns(DependencyObject dependencyObject)
        {
            return (INotifyCollectionChanged)dependencyObject.GetValue(ColumnsProperty);
        }

        private static void SetGridViewDataControlBindingBehavior(DependencyObject dependencyObject,
            GridViewDataControlBindingBehavior source)
        {
            dependencyObject.SetValue(GridViewDataControlBindingBehaviorProperty, source);
        }

        private static GridViewDataControlBindingBehavior GetGridViewDataControlBindingBehavior(
            DependencyObject dependencyObject)
        {
            return (GridViewDataControlBindingBehavior)dependencyObject.GetValue(
                GridViewDataControlBindingBehaviorProperty);
        }

        /// <summary>
        /// Only GridViewDataControl targets are handled; on other objects the property is stored
        /// but has no effect.
        /// </summary>
        private static void OnColumnCollectionPropertyChanged(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject is GridViewDataControl grid &&
                e.NewValue is INotifyCollectionChanged source)
            {
                GridViewDataControlBindingBehavior behavior = new(grid, source);
                SetGridViewDataControlBindingBehavior(grid, behavior);
                behavior.Attach();
                return;
            }

            // Reached for null or any non-observable value; a grid that never had an instance
            // attached is left untouched.
            if (dependencyObject is GridViewDataControl gridToDetach &&
                e.NewValue is not INotifyCollectionChanged)
            {
                GridViewDataControlBindingBehavior
                    behavior = GetGridViewDataControlBindingBehavior(gridToDetach);
                if (behavior != null)
                {
                    SetGridViewDataControlBindingBehavior(gridToDetach, null);
                    behavior.Detach();
                }
            }
        }

        /// <summary>
        /// Clearing the grid's columns before unsubscribing means the detached list no longer
        /// drives the grid.
        /// </summary>
        private void Detach()
        {
            grid.Columns.Clear();
            source.CollectionChanged -= ContextColumns_CollectionChanged;
        }

        /// <summary>
        /// Subscribes only to the list here; the grid's own Columns handler is first added by
        /// SubscribeToEvents after the list raises a change.
        /// </summary>
        private void Attach()
        {
            Transfer(GetColumns(grid) as IList, grid.Columns);
            source.CollectionChanged += ContextColumns_CollectionChanged;
        }

        public GridViewDataControlBindingBehavior(GridViewDataControl grid, INotifyCollectionChanged source)
        {
            this.grid = grid;
            this.source = source;
        }

        /// <summary>
        /// The list changed, so the grid is rebuilt from it in full rather than by applying the
        /// individual change in e.
        /// </summary>
        private void ContextColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UnsubscribeFromEvents();
            Transfer(GetColumns(grid) as IList, grid.Columns);
            SubscribeToEvents();
        }

        /// <summary>
        /// The grid changed, so the list is overwritten with the grid's flat column order; any
        /// CollectionContainer entries it held are replaced by their columns.
        /// </summary>
        private void GridColumns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UnsubscribeFromEvents();
            Transfer(grid.Columns, GetColumns(grid) as IList);
            SubscribeToEvents();
        }

        private void SubscribeToEvents()
        {
            grid.Columns.CollectionChanged += GridColumns_CollectionChanged;
            if (GetColumns(grid) != null)
            {
                GetColumns(grid).CollectionChanged += ContextColumns_CollectionChanged;
            }
        }

        /// <summary>
        /// Transfer subscribes to every CollectionContainer it meets, so those handlers are removed
        /// here as well, which keeps one handler per container after each rebuild.
        /// </summary>
        private void UnsubscribeFromEvents()
        {
            grid.Columns.CollectionChanged -= GridColumns_CollectionChanged;
            INotifyCollectionChanged observable = GetColumns(grid);
            if (observable != null)
            {
                observable.CollectionChanged -= ContextColumns_CollectionChanged;

                if (observable is IEnumerable enumerable)
                {
                    foreach (object nested in enumerable)
                    {
                        if (nested is CollectionContainer container)
                        {
                            ((INotifyCollectionChanged)container).CollectionChanged -= ContextColumns_CollectionChanged;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Target is cleared and refilled in source order, flattening CollectionContainers.
        /// Example: source [A, container{B, C}, D] gives target [A, B, C, D] with DisplayIndex 0,
        /// 1, 2, 3.
        /// </summary>
        public void Transfer(IList source, IList target)
        {
            if (source == null || target == null)
            {
                return;
            }

            target.Clear();
            int displayIndex = 0;
            // Iterates a snapshot, because TransferColumn removes columns from their parent grid,
            // which can be the collection being read.
            foreach (object obj in new ArrayList(source))
            {
                // A container's own changes also trigger a grid rebuild; a null Collection
                // contributes no columns.
                if (obj is CollectionContainer container)
                {
                    ((INotifyCollectionChanged)container).CollectionChanged += ContextColumns_CollectionChanged;
                    if (container.Collection != null)
                    {
                        foreach (object nested in container.Collection)
                        {
                            displayIndex = TransferColumn(target, displayIndex, nested);
                        }
                    }

                    continue;
                }

                displayIndex = TransferColumn(target, displayIndex, obj);
            }
        }

        /// <summary>
        /// Returns the next display index; items that are not GridViewColumn are still added but do
        /// not advance it.
        /// </summary>
        private static int TransferColumn(IList target, int displayIndex, object obj)
        {
            if (obj is GridViewColumn column)
            {
                // Remove column from any parent
                if (column.Parent is GridViewDataControl parent)
                {
                    // A column can belong to only one grid, so it is removed from its current one
                    // before being added to target.
                    parent.Columns.Remove(column);
                }

                // Update display index
                column.DisplayIndex = displayIndex;
                displayIndex++;
            }

            // Add to target
            target.Add(obj);
            return displayIndex;
        }
    }
}
