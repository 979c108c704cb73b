/*
 * Keeps one observable copy of a bound source list and keeps the two in step in both directions.
 * Convert detaches from any earlier source, copies the current items into the shared translated
 * collection, and subscribes to the new source through the weak CollectionChangedEventManager.
 * Changes raised by the source are replayed onto the copy, and changes made to the copy, for
 * example by a control editing its selected items, are pushed back into the source. Removals going
 * back are matched by Id through IKeyedObjectBase. The isTransferring flag is shared by both
 * handlers, so a write made by one is not echoed back by the other.
 */
using SolreTro.DataTypes;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Data;

namespace Obnonor.UIModule.Converters
{
    /// <summary>
    /// This converter is needed to replicate the "Validates On Target Updated" behavior of bindings when binding to a RadComboBox due to its peculiar 'SelectedItems' behavior.
    /// </summary>
    public class LinksToMetadataSynchronizingMultiValueConverter : IMultiValueConverter
    {

        /// <summary>
        /// The list that arrived as values[0] on the last Convert. It is null when that value was
        /// unset or not an IList.
        /// </summary>
        private IList sourceList;
        /// <summary>
        /// Element type reported by TypeSystem.GetElementType for the source list's runtime type.
        /// Write-back to the source happens only while this is non-null.
        /// </summary>
        private Type sourceListLinkType;
        /// <summary>
        /// Set while either side is being written, so the handler on the other side returns at once
        /// instead of copying the change back.
        /// </summary>
        private bool isTransferring;
        /// <summary>
        /// The same instance is returned from every successful Convert, so the target keeps one
        /// collection object across rebindings.
        /// </summary>
        private readonly ObservableCollection<object> translatedCollection = new();

        public LinksToMetadataSynchronizingMultiValueConverter()
        {
            // Subscribed once for the converter's lifetime; only the source subscription changes
            // between conversions.
            CollectionChangedEventManager.AddHandler(this.translatedCollection, OnTranslatedCollectionChanged);
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Detaching first means an early return below never leaves a handler on a source that
            // is no longer bound.
            this.ClearSourceList();

            // Exactly two values are required; only the first is read, the second only has to be
            // present.
            if (values.Length != 2)
                return Binding.DoNothing;

            this.sourceList = values[0] as IList;

            // Unset or non-list inputs pass through unchanged and no source is tracked, so later
            // edits to the copy are not written anywhere.
            if (values[0] == DependencyProperty.UnsetValue || this.sourceList == null)
                return values[0];

            this.CacheSourceListTypeInformation();

            try
            {
                // Raised before Clear and Add so OnTranslatedCollectionChanged ignores this refill
                // and does not add the items back into the source.
                this.isTransferring = true;
                if (this.translatedCollection.Count != 0)
                {
                    this.translatedCollection.Clear();
                }

                foreach (var sourceItem in this.sourceList)
                {
                    this.translatedCollection.Add(sourceItem);
                }
            }
            finally
            {
                this.isTransferring = false;
            }

            // Subscribed only after the copy is filled, so the copy starts as an exact snapshot of
            // the source.
            INotifyCollectionChanged notifier = this.sourceList as INotifyCollectionChanged;
            if (notifier != null)
            {
                CollectionChangedEventManager.AddHandler(notifier, this.OnSourceCollectionChanged);
            }

            return this.translatedCollection;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        private void ClearSourceList()
        {
            if (this.sourceList != null)
            {
                INotifyCollectionChanged notifier = sourceList as INotifyCollectionChanged;
                if (notifier != null)
                    CollectionChangedEventManager.RemoveHandler(notifier, this.OnSourceCollectionChanged);
            }
            this.sourceList = null;
            this.sourceListLinkType = null;
        }

        private void CacheSourceListTypeInformation()
        {
            this.sourceListLinkType = null;
            if (this.sourceList == null)
                return;

            this.sourceListLinkType = TypeSystem.GetElementType(this.sourceList.GetType());
        }

        /// <summary>
        /// Replays source changes onto the copy. A Replace event carries both NewItems and
        /// OldItems, so the new item is appended at the end and the old one then removed, rather
        /// than swapped in place.
        /// </summary>
        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            // Skips events caused by this converter writing back to the source.
            if (this.isTransferring)
                return;

            try
            {
                this.isTransferring = true;

                if (e.Action == NotifyCollectionChangedAction.Reset && this.sourceList != null)
                {
                    this.translatedCollection.Clear();
                    foreach (var sourceItem in this.sourceList)
                    {
                        this.translatedCollection.Add(sourceItem);
                    }
                }

                if (e.NewItems != null)
                {
                    // Null items are skipped. Reset events carry no items, so the translated list
                    // is rebuilt from the source above.
                    foreach (var newItem in e.NewItems)
                    {
                        if (newItem != null)
                            this.translatedCollection.Add(newItem);
                    }
                }

                if (e.OldItems != null)
                {
                    // ObservableCollection.Remove drops only the first equal item, so if an item
                    // appears twice, one copy stays.
                    foreach (var oldItem in e.OldItems)
                    {
                        if (oldItem != null)
                            this.translatedCollection.Remove(oldItem);
                    }
                }
            }
            finally
            {
                this.isTransferring = false;
            }

        }

        /// <summary>
        /// Pushes edits made on the copy back into the source list, one item at a time.
        /// </summary>
        private void OnTranslatedCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            if (this.isTransferring)
                return;

            try
            {
                this.isTransferring = true;

                if (this.sourceList != null && this.sourceListLinkType != null)
                {
                    if (this.sourceList == null)
                        return;

                    if (e.NewItems != null)
                    {
                        // Added items are appended to the source with IList.Add, so their position
                        // in the copy is not kept.
                        for (int i = 0; i < e.NewItems.Count; i++)
                        {
                            this.sourceList.Add(e.NewItems[i]);
                        }
                    }

                    if (e.OldItems != null)
                    {
                        // Removed items are matched to source links by Id, not by reference, so an
                        // equal-keyed item that is a different object still removes the source
                        // entry. Each old item must implement IKeyedObjectBase, as must each
                        // non-null source entry.
                        foreach (IKeyedObjectBase oldItem in e.OldItems)
                        {
                            foreach (IKeyedObjectBase link in this.sourceList)
                            {
                                if (link != null && link.Id == oldItem.Id)
                                {
                                    this.sourceList.Remove(link);
                                    // Leaving right after Remove keeps the enumerator from moving
                                    // on over a list it has just changed; only the first link with
                                    // that Id is removed.
                                    break;
                                }
                            }
                        }
                    }

                }
            }
            finally
            {
                this.isTransferring = false;
            }

        }
    }
}
