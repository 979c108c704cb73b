/*
 * Makes a Selector scroll its newly selected item into view and give that item focus. Changing
 * SelectionBringsIntoView subscribes Selector_SelectionChanged, which finds the container
 * generated for the first added item and calls BringIntoView and then Focus on it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SolreTro.Windows.Controls
{
    public static class SelectorAttachedProperties
    {
        public static readonly DependencyProperty SelectionBringsIntoViewProperty =
            DependencyProperty.RegisterAttached("SelectionBringsIntoView", typeof(bool), typeof(SelectorAttachedProperties), new PropertyMetadata(OnSelectionBringsIntoViewChanged));

        public static bool GetSelectionBringsIntoView(DependencyObject dependencyObject)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException(nameof(dependencyObject));
            }

            return (bool)dependencyObject.GetValue(SelectionBringsIntoViewProperty);
        }

        public static void SetSelectionBringsIntoView(DependencyObject dependencyObject, bool value)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException(nameof(dependencyObject));
            }

            dependencyObject.SetValue(SelectionBringsIntoViewProperty, value);
        }

        private static void OnSelectionBringsIntoViewChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (!(dependencyObject is Selector selector)) return;
            selector.SelectionChanged += Selector_SelectionChanged;
        }

        private static void Selector_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles, so events raised by selectors nested inside the items are
            // skipped by comparing Source with sender; a change that only removes items is skipped
            // as well.
            if (e.Source != sender || e.AddedItems.Count == 0)
            {
                return;
            }
            // Only the first added item is used. The container is null when none is generated for
            // that item, and then nothing happens.
            var container = (sender as Selector).ItemContainerGenerator.ContainerFromItem(e.AddedItems[0]) as FrameworkElement;

            container?.BringIntoView();
            container?.Focus();
        }
    }
}
