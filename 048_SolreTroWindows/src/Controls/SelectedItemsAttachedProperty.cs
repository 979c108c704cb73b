/*
 * Mirrors a ListBox's selection with a bound IList in both directions. Setting the SelectedItems
 * attached property creates a SourceCollectionHandler and stores it on the list box in a private
 * attached property, after cleaning up the previous handler so that only the newest list is
 * tracked. Bind seeds the selection from the list, then listens to the list's collection changes,
 * if it raises them, and to the list box's selection changes. Each side adds or removes items on
 * the other, and Contains checks keep duplicates out and stop changes from echoing back and forth.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// http://stackoverflow.com/questions/774944/wpf-databinding-to-a-listbox
    /// </summary>
    public static class SelectedItemsAttachedProperty
    {
        /// <summary>
        /// Remembers the handler bound to a list box so that the next change of SelectedItems can
        /// unsubscribe it.
        /// </summary>
        private static readonly DependencyProperty SourceCollectionHandlerProperty =
            DependencyProperty.RegisterAttached("SourceCollectionHandler", typeof(SourceCollectionHandler), typeof(SelectedItemsAttachedProperty));

        /// <summary>
        /// A null value still creates a handler; it subscribes only to selection changes, which it
        /// then ignores.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.RegisterAttached("SelectedItems", typeof(IList), typeof(SelectedItemsAttachedProperty),
                                                new PropertyMetadata(null, SelectedItemsDependencyPropertyChangedHandler));

        public static IList GetSelectedItems(DependencyObject dependencyObject)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException(nameof(dependencyObject));
            }

            return (IList)dependencyObject.GetValue(SelectedItemsProperty);
        }

        public static void SetSelectedItems(DependencyObject dependencyObject, IList value)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException(nameof(dependencyObject));
            }

            dependencyObject.SetValue(SelectedItemsProperty, value);
        }

        private static SourceCollectionHandler GetSourceCollectionHandler(DependencyObject obj)
        {
            return (SourceCollectionHandler)obj.GetValue(SourceCollectionHandlerProperty);
        }

        private static void SetSourceCollectionHandler(DependencyObject obj, SourceCollectionHandler value)
        {
            obj.SetValue(SourceCollectionHandlerProperty, value);
        }

        private static void SelectedItemsDependencyPropertyChangedHandler(DependencyObject dependencyObject,
                                                                          DependencyPropertyChangedEventArgs e)
        {
            // For elements other than a ListBox the value is stored but has no effect.
            if (!(dependencyObject is ListBox listBox)) return;

            var oldHandler = GetSourceCollectionHandler(listBox);
            if (oldHandler != null)
            {
                oldHandler.Cleanup();
            }

            var handler = new SourceCollectionHandler
                              {
                                  ListBox = listBox,
                                  SourceCollection = e.NewValue as IList
                              };

            SetSourceCollectionHandler(listBox, handler);
            handler.Bind();
        }

        private class SourceCollectionHandler
        {
            public ListBox ListBox { get; set; }

            public IList SourceCollection { get; set; }

            public void Bind()
            {
                if (SourceCollection is INotifyCollectionChanged notifyCollectionChanged)
                {
                    notifyCollectionChanged.CollectionChanged += SourceCollectionChangedHandler;
                }

                // The selection is replaced only when the list has items, so an empty or null list
                // leaves the current selection as it is; the Contains check skips repeated
                // entries.
                if (SourceCollection?.Count > 0 == true)
                {
                    if (ListBox.SelectedItems.Count > 0)
                    {
                        ListBox.SelectedItems.Clear();
                    }
                    foreach (var item in SourceCollection)
                    {
                        if (!ListBox.SelectedItems.Contains(item))
                        {
                            ListBox.SelectedItems.Add(item);
                        }
                    }
                }

                // Subscribed only after seeding, so the Clear and Add calls above are not copied
                // back into SourceCollection.
                ListBox.SelectionChanged += ListBoxSelectionChangedHandler;
            }

            public void Cleanup()
            {
                ListBox.SelectionChanged -= ListBoxSelectionChangedHandler;

                if (SourceCollection is INotifyCollectionChanged notifyCollectionChanged)
                {
                    notifyCollectionChanged.CollectionChanged -= SourceCollectionChangedHandler;
                }
            }

            /// <summary>
            /// Collection changes may be raised on another thread; the handler then re-runs itself
            /// on the list box's dispatcher and waits for it to finish.
            /// </summary>
            public void SourceCollectionChangedHandler(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (!ListBox.Dispatcher.CheckAccess())
                {
                    ListBox.Dispatcher.Invoke(() => SourceCollectionChangedHandler(sender, e));
                    return;
                }

                // Removed items are deselected. A Reset carries no OldItems, so it clears the
                // whole selection instead; a Replace has both OldItems and NewItems and so
                // deselects the old items and then selects the new ones.
                if (e.OldItems != null)
                {
                    foreach (var item in e.OldItems)
                    {
                        ListBox.SelectedItems.Remove(item);
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    if (ListBox?.SelectedItems?.Count > 0 == true)
                    {
                        ListBox.SelectedItems.Clear();
                    }
                }

                if (e.NewItems != null)
                {
                    foreach (var item in e.NewItems)
                    {
                        if (!ListBox.SelectedItems.Contains(item))
                        {
                            ListBox.SelectedItems.Add(item);
                        }
                    }
                }
            }

            /// <summary>
            /// Changing SelectedItems from SourceCollectionChangedHandler raises this handler too;
            /// by then the list already matches, so the Contains checks turn those writes into
            /// no-ops and nothing loops. Example: adding Y to the list selects Y, the event reports
            /// Y as added, and Y is already in the list.
            /// </summary>
            private void ListBoxSelectionChangedHandler(object sender, SelectionChangedEventArgs e)
            {
                if (SourceCollection == null) return;

                if (e.RemovedItems != null)
                {
                    foreach (var item in e.RemovedItems)
                    {
                        if (SourceCollection.Contains(item))
                        {
                            SourceCollection.Remove(item);
                        }
                    }
                }

                if (e.AddedItems != null)
                {
                    foreach (var item in e.AddedItems)
                    {
                        if (!SourceCollection.Contains(item))
                        {
                            SourceCollection.Add(item);
                        }
                    }
                }
            }
        }
    }
}
