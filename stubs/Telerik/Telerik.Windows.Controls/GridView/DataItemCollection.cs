// Stand-in for Telerik UI for WPF: the grid's item collection, a view over the WPF items control's items
// that shows its edit state (editing, adding) and its collection changes publicly.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls;

namespace Telerik.Windows.Data
{
    /// <summary>The rows of a grid; every call goes to the grid's WPF item collection.</summary>
    public sealed class DataItemCollection : IList, INotifyCollectionChanged
    {
        private readonly ItemCollection items;

        internal DataItemCollection(ItemCollection items)
        {
            this.items = items;
            ((INotifyCollectionChanged)items).CollectionChanged += (sender, e) => CollectionChanged?.Invoke(this, e);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private IEditableCollectionView Editable => items;

        public int Count => items.Count;

        public bool IsEmpty => items.IsEmpty;

        public bool IsEditingItem => Editable.IsEditingItem;

        public bool IsAddingNew => Editable.IsAddingNew;

        public object this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        public int Add(object value) => items.Add(value);

        public void Clear() => items.Clear();

        public bool Contains(object value) => items.Contains(value);

        public int IndexOf(object value) => items.IndexOf(value);

        public void Insert(int index, object value) => items.Insert(index, value);

        public void Remove(object value) => items.Remove(value);

        public void RemoveAt(int index) => items.RemoveAt(index);

        /// <summary>Reads the items again from the source.</summary>
        public void Refresh() => items.Refresh();

        public void EditItem(object item) => Editable.EditItem(item);

        public void CommitEdit() => Editable.CommitEdit();

        public void CancelEdit() => Editable.CancelEdit();

        public void CommitNew() => Editable.CommitNew();

        public IEnumerator GetEnumerator() => ((IEnumerable)items).GetEnumerator();

        bool IList.IsFixedSize => false;

        bool IList.IsReadOnly => ((IList)items).IsReadOnly;

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => this;

        void ICollection.CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
    }
}
