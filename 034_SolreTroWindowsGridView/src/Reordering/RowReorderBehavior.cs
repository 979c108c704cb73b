using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.DragDrop;
using DragEventArgs = Telerik.Windows.DragDrop.DragEventArgs;

namespace SolreTro.Windows.GridView.Reordering
{
    /// <summary>
    /// Lets the user drag a grid row to a new place: dropped on the upper half of a row it goes
    /// before that row, on the lower half after it. The row is moved in the grid's items source,
    /// which must be a list.
    /// </summary>
    public static class RowReorderBehavior
    {
        /// <summary>
        /// The drop details travel in the drag payload under this key. Drag-over and drop read them
        /// back with the same key, so a drag that did not start here yields null and is ignored.
        /// </summary>
        private const string DropDetailsFormat = "DropDetails";

        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
            "IsEnabled", typeof(bool), typeof(RowReorderBehavior), new PropertyMetadata(false, OnIsEnabledChanged));

        public static bool GetIsEnabled(DependencyObject dependencyObject)
        {
            return (bool)dependencyObject.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject dependencyObject, bool value)
        {
            dependencyObject.SetValue(IsEnabledProperty, value);
        }

        private static void OnIsEnabledChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Only a RadGridView gets the drag handlers. On any other element the property has no
            // effect.
            if (dependencyObject is not RadGridView grid)
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                DragDropManager.AddDragInitializeHandler(grid, OnDragInitialize);
                DragDropManager.AddDragOverHandler(grid, OnDragOver);
                DragDropManager.AddDropHandler(grid, OnDrop);
            }
            else
            {
                DragDropManager.RemoveDragInitializeHandler(grid, OnDragInitialize);
                DragDropManager.RemoveDragOverHandler(grid, OnDragOver);
                DragDropManager.RemoveDropHandler(grid, OnDrop);
            }
        }

        private static void OnDragInitialize(object sender, DragInitializeEventArgs e)
        {
            var grid = (RadGridView)sender;
            // A drag that starts outside a row, such as on a header or on empty space, is not
            // started here.
            var row = GetRow(grid, e.OriginalSource as DependencyObject);
            if (row == null)
            {
                return;
            }

            var draggedItem = grid.ItemContainerGenerator.ItemFromContainer(row);
            var payload = DragDropPayloadManager.GeneratePayload(null);
            payload.SetData(DropDetailsFormat, new DropIndicationDetails { CurrentDraggedItem = draggedItem });

            e.Data = payload;
            e.DragVisual = new DragVisual { Content = draggedItem };
            e.AllowedEffects = DragDropEffects.Move;
            e.Handled = true;
        }

        private static void OnDragOver(object sender, DragEventArgs e)
        {
            var grid = (RadGridView)sender;
            var details = DragDropPayloadManager.GetDataFromObject(e.Data, DropDetailsFormat) as DropIndicationDetails;
            var row = GetRow(grid, e.OriginalSource as DependencyObject);
            if (details == null || row == null)
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                return;
            }

            var draggedOverItem = grid.ItemContainerGenerator.ItemFromContainer(row);
            details.CurrentDraggedOverItem = draggedOverItem;
            // The upper half of the hovered row means before and the lower half means after. On a
            // 30-pixel row, Y = 14 gives Before and Y = 15 gives After.
            details.CurrentDropPosition = e.GetPosition(row).Y < row.ActualHeight / 2 ? DropPosition.Before : DropPosition.After;
            // DropIndex is an index into the grid's Items. The drop itself recomputes its
            // positions in the items source.
            details.DropIndex = grid.Items.IndexOf(draggedOverItem) + (details.CurrentDropPosition == DropPosition.After ? 1 : 0);

            // A row dropped on itself stays where it is.
            e.Effects = ReferenceEquals(draggedOverItem, details.CurrentDraggedItem) ? DragDropEffects.None : DragDropEffects.Move;
            e.Handled = true;
        }

        private static void OnDrop(object sender, DragEventArgs e)
        {
            var grid = (RadGridView)sender;
            var details = DragDropPayloadManager.GetDataFromObject(e.Data, DropDetailsFormat) as DropIndicationDetails;
            // Rows can only be moved in a list items source. For anything else the drop is left
            // unhandled.
            if (details?.CurrentDraggedItem == null || details.CurrentDraggedOverItem == null || grid.ItemsSource is not IList source)
            {
                return;
            }

            var draggedItem = details.CurrentDraggedItem;
            var oldIndex = source.IndexOf(draggedItem);
            var targetIndex = source.IndexOf(details.CurrentDraggedOverItem);
            // An item that is not in the source is not moved.
            if (oldIndex < 0 || targetIndex < 0)
            {
                return;
            }

            // Source [A,B,C,D,E], with B (index 1) dropped on the lower half of D (index 3): 3 + 1
            // = 4, lowered to 3 below, and then removing B and inserting at 3 gives [A,C,D,B,E].
            var newIndex = targetIndex + (details.CurrentDropPosition == DropPosition.After ? 1 : 0);
            // Taking the row out first moves every later row up by one.
            if (oldIndex < newIndex)
            {
                newIndex--;
            }

            // Dropping B just above C gives 2 - 1 = 1, its own index, so the list is left
            // unchanged.
            if (newIndex != oldIndex)
            {
                source.RemoveAt(oldIndex);
                source.Insert(newIndex, draggedItem);
                // The selection follows the moved row.
                grid.SelectedItem = draggedItem;
            }

            e.Handled = true;
        }

        private static FrameworkElement GetRow(RadGridView grid, DependencyObject element)
        {
            // This gives the item container that holds the element, or null when the element is
            // not inside a row.
            return element == null ? null : ItemsControl.ContainerFromElement(grid, element) as FrameworkElement;
        }
    }
}
